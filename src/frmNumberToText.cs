/*
 * A Windows Forms window that turns numbers into words, one line at a time. Text typed or imported
 * into the upper box is read line by line, and each line that
 * AppNumberToStringOperations.LineIsNumber accepts is passed to ConvertNumber and appended to the
 * lower box. InitializeForm fills both separator combo boxes. Unless the user types a separator,
 * it has to run before Start, because the Start handler reads their text and stops when the
 * decimal separator is not one character. The conversion loop runs on the UI thread and shares the
 * continueProcessing flag with the Stop handler. Application.DoEvents is what lets a Stop click be
 * handled while the loop runs. The import, export and reset buttons move text between files and
 * either box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
    /// <summary>
    /// The error, toolTip1 and imgListGeneral2020 members used below are not declared in this
    /// class, so they come from AppGeneralForm.
    /// </summary>
    public class frmNumberToText : AppGeneralForm
    {
       
	    /// <summary>
	    /// Set true when a conversion starts, and cleared by the Stop button or by the finally
	    /// block. The loop checks it before reading each line, so clearing it ends the run after
	    /// the current line.
	    /// </summary>
	    private bool continueProcessing;
	    /// <summary>
	    /// Disposed in Dispose only when it is not null.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpControlPanelResult;
        private System.Windows.Forms.Panel pnlIEResult;
        private System.Windows.Forms.GroupBox grpControlPanelNumbers;
        private System.Windows.Forms.Panel pnlImportExportCommand;
        private System.Windows.Forms.Panel pnlStartTransform;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.Button btnResultReset;
        private System.Windows.Forms.Button btnResultExport;
        private System.Windows.Forms.Button btnResultImport;
        private System.Windows.Forms.GroupBox grpNumbers;
        private System.Windows.Forms.Panel pnlTopNumbers;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnStopTransform;
        private System.Windows.Forms.Button btnStartTransform;
        private System.Windows.Forms.Panel pnlShowCountProgress;
        private System.Windows.Forms.CheckBox chkShowProgress;
        private System.Windows.Forms.ProgressBar progressCounting;
        private System.Windows.Forms.TextBox txtCurrentText;
        private System.Windows.Forms.ComboBox cmbSeparator;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.CheckBox chkShowTextResultOnly;
        private System.Windows.Forms.Panel pnlResultSeparator;
        private System.Windows.Forms.Label lblResultSeparator;
        private System.Windows.Forms.ComboBox cmbResultSeparator;
        private System.Windows.Forms.RichTextBox txtNumbersText;
        private System.Windows.Forms.RichTextBox txtNumbersText2;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private ucPanel ucExit;
        private System.Windows.Forms.Button btnNumbersInfo;

        /// <summary>
        /// Instantiate the form
        /// </summary>
        public frmNumberToText()
        {
            //Window Initialization
            InitializeComponent();
            //Variables initialization
            continueProcessing = false;
        }
        /// <summary>
        /// The method is used to load needed items
        /// </summary>
        public bool InitializeForm()
        {
            // Returns false on failure and leaves the details in the inherited error field for the
            // caller to report; unlike the button handlers, it does not show the error itself.
            try
            {
                // The candidate decimal separators are "." and ",", plus the current culture's
                // separator when it is neither. For en-US the separator is ".", so the list stays
                // [".", ","] and index 0 is selected; for de-DE it is ",", so index 1 is selected.
                ArrayList list = new ArrayList();
                string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                list.Add(".");
                list.Add(",");
                if (!list.Contains(separator))
                {
                    list.Add(separator);
                }
                // Starting the counter at -1 gives the first added item position 0. This matches
                // the combo index only while the box starts empty; a second call would append
                // duplicates, and the index would point into the first copy.
                int found = -1;
                int foundPosition = -1;
                foreach(string item in list)
                {
                    this.cmbSeparator.Items.Add(item);
                    found++;
                    if(item.Equals(separator))
                    {
                        foundPosition = found;
                    }
                }
                // The culture separator is always in the list, so foundPosition is set in
                // practice; the check only avoids assigning -1.
                if(this.cmbSeparator.Items.Count > 0 && foundPosition != -1)
                {
                    this.cmbSeparator.SelectedIndex = foundPosition;
                }
                // These strings are placed between the original number and its words. With " -> "
                // and the line "12", a result line starts with "12 -> " followed by the converted
                // text.
                cmbResultSeparator.Items.Add(" -> ");
                cmbResultSeparator.Items.Add(" , ");
                cmbResultSeparator.Items.Add(" . ");
                cmbResultSeparator.Items.Add(" - ");
                cmbResultSeparator.Items.Add(" goes to ");
                cmbResultSeparator.Items.Add(" is ");
                cmbResultSeparator.Items.Add("   ");
                cmbResultSeparator.SelectedIndex = 0;
            }
            catch(Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW, 
                    AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW_TEXT);
                return false;
            }
            return true;
        }


        #region Overridden Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Overridden Methods

        #region Private methods

        #region Event handlers
        private void btnStartTransform_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The 25-character trial limit counts the whole box, across all lines and
                // including line breaks, not a single number. Two 12-digit lines already give 25
                // characters, so adding one more digit triggers the notice when no license key is
                // set.
                if(txtNumbersText.Text.Length > 25 && AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                {
                    AppError appError = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE, 
                        AppDefs.ERROR_TYPE_INFO, 
                        AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS, 
                        AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS, 
                        AppDefs.ERROR_GUI_TRIAL_MODE_TEXT);
                    appError.HandleError(true, false);
                    return;
                }
                // The 66-character limit is also measured on the whole text, so several short
                // numbers together can exceed it.
                if(txtNumbersText.Text.Length > 66)
                {
                    AppError appError = new AppError(AppDefs.ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66,
                        AppDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66_DETAILS, 
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66_DETAILS,
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66_TEXT);
                    appError.HandleError(true, false);
                    return;
                }
                // The flag and the button states are set before the separator check. An early
                // return at that check still passes through finally, which restores the buttons.
                this.continueProcessing = true;
                btnStartTransform.Enabled = false;
                btnStopTransform.Enabled = true;
                string numbersText = txtNumbersText.Text;
                string separator = this.cmbSeparator.Text;
                string resultSeparator = this.cmbResultSeparator.Text;
                bool showProgress = chkShowProgress.Checked;
                // The separator combo is editable, so the user can clear it or type several
                // characters. Only a single character is passed on as the decimal separator.
                if(separator.Length != 1)
                {
                    //We need the separator to be one char long
                    this.error = new AppError(AppDefs.ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1, 
                        AppDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1_DETAILS,
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1_DETAILS,
                        AppDefs.ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
			    // The text is copied into numbersText before reading starts. Edits made to the box
			    // during DoEvents therefore do not change the lines being processed.
			    TextReader txtReader = new StringReader(numbersText);
			    string text = "";
                bool showOnlyText = this.chkShowTextResultOnly.Checked;
                //Process while we read the text
			    while((text=txtReader.ReadLine())!=null && this.continueProcessing==true)
			    {
                    // Pumping messages here lets the Stop button's Click handler run between
                    // lines. The Start button is disabled before the loop, which keeps a second
                    // run from starting while this one is in progress.
                    Application.DoEvents();
                    if (showProgress == true)
                    {
                        // The bar cycles rather than measuring real progress. With the designer's
                        // Maximum of 1000, reaching 1000 resets it to the minimum; this keeps
                        // Value from going above Maximum, which would throw.
                        if (this.progressCounting.Value >= this.progressCounting.Maximum)
                            this.progressCounting.Value = this.progressCounting.Minimum;
                        else
                            this.progressCounting.Value += 1;
                    }
                    // Lines that are not numbers, including blank ones, are skipped. They are
                    // reported only in the status box, and only when progress display is on.
                    if (AppNumberToStringOperations.LineIsNumber(text, separator))
                    {
                        if (showProgress == true)
                            this.txtCurrentText.Text = "Processing line: " + text;
                        //If it is a number we call the appropriate function
                        string convertedNumber = AppNumberToStringOperations.ConvertNumber(text, separator);
                        if (showOnlyText == false)
                        {
                            // In full mode the original line is kept in front of the words. For
                            // "12" with " -> ", the result is "12 -> " followed by the converted
                            // words.
                            convertedNumber = text + resultSeparator + convertedNumber;
                        }
                        // Results are appended to whatever the result box already holds. Each line
                        // rebuilds the box's whole text, so use Reset first for a clean output.
                        txtNumbersText2.Text = txtNumbersText2.Text + convertedNumber + Environment.NewLine;
                    }
                    else
                    {
                        if (showProgress == true)
                            this.txtCurrentText.Text = "Ignoring line: " + text;
                    }
                }
            }
            catch(Exception ex)
            {
                // An exception stops all remaining lines, but results already appended stay in the
                // result box.
                this.error = new AppError(AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT,
                    AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT_TEXT);
                this.error.HandleError(true, false);
            }
            finally
            {
                
                // This block runs on every exit, including the validation returns, so the buttons
                // and the flag always end in the idle state.
                this.continueProcessing = false;
                btnStartTransform.Enabled = true;
                btnStopTransform.Enabled = false;
                // Resets the cycling bar so the next run starts from the minimum.
                this.progressCounting.Value = this.progressCounting.Minimum;
            }
        }

        /// <summary>
        /// Text-only output ignores the result separator, so its panel is disabled while that mode
        /// is checked.
        /// </summary>
        private void chkShowTextResultOnly_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chkShowTextResultOnly.Checked == true)
                {
                    pnlResultSeparator.Enabled = false;
                }
                else
                {
                    pnlResultSeparator.Enabled = true;
                }
            }
            catch
            { 
            }
        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears only the input box; the results are kept.
                this.txtNumbersText.Text = "";
            }
            catch
            {
            }
        }

        private void btnResultReset_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears only the result box; the input is kept.
                this.txtNumbersText2.Text = "";
            }
            catch
            {
            }
        }

        private void btnStopTransform_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only lowers the flag. The running loop notices it at its next condition check,
                // after the line it is working on.
                this.continueProcessing = false;
            }
            catch
            {
            }
        }
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string file = "";
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Select the file from which to import!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;
                // Cancelling the dialog returns without touching the input box.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
                // A name typed into the dialog might not exist, so a missing file raises a warning
                // instead of an exception.
                if (System.IO.File.Exists(file))
                {
                    // The whole file replaces the input box content rather than being appended to
                    // it.
                    StreamReader reader = new StreamReader(file);
                    string data = reader.ReadToEnd();
                    reader.Close();
                    txtNumbersText.Text = data;
                }
                else
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                        AppDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                    this.error.HandleError(true, false);
                }
            }
            catch(Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Export uses an open dialog, so the target file must already exist; the dialog title asks
        /// the user to create it first.
        /// </summary>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string file = "";
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Create and then select the file in which to save the original numbers!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
                // Only an existing file is written; a missing one gives the same warning that
                // import uses.
                if (System.IO.File.Exists(file))
                {
                    // StreamWriter with only a path overwrites the file, so its previous content
                    // is lost and replaced by the input box text.
                    TextWriter txtWriter = new StreamWriter(file);
                    txtWriter.Write(this.txtNumbersText.Text);
                    txtWriter.Close();
                }
                else
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                    this.error.HandleError(true, false);
                }
            }
            catch(Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL, 
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Same steps as the input import, but the file content replaces the result box.
        /// </summary>
        private void btnResultImport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string file = "";
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Select the file from which to import!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
                if (System.IO.File.Exists(file))
                {
                    StreamReader reader = new StreamReader(file);
                    string data = reader.ReadToEnd();
                    reader.Close();
                    // Imported text replaces the results; a later Start appends new lines after
                    // it.
                    txtNumbersText2.Text = data;
                }
                else
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST, 
                        AppDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                    this.error.HandleError(true, false);
                }
            }
            catch(Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL, 
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same steps as the input export, but it saves the result box. The chosen file must
        /// already exist and is overwritten.
        /// </summary>
        private void btnResultExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string file = "";
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Create and then select the file in which to save the result!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
                if (System.IO.File.Exists(file))
                {
                    TextWriter txtWriter = new StreamWriter(file);
                    // Writes exactly what the result box shows, including any imported text and
                    // the trailing line break added after each result.
                    txtWriter.Write(this.txtNumbersText2.Text);
                    txtWriter.Close();
                }
                else
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                        AppDefs.ERROR_TYPE_WARNING, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS, 
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                    this.error.HandleError(true, false);
                }
            }
            catch(Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL, 
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS, 
                    ex.StackTrace + " " + ex.Message, 
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        #region Button Controls Events
        /// <summary>
        /// The exit panel's ClickedUp event closes this window.
        /// </summary>
        private void ucExit_ClickedUp(System.Object sender, System.EventArgs args, Object Param3)
        {
            this.Close();
        }
        #endregion Button Controls Events

        private void btnNumbersInfo_Click(object sender, System.EventArgs e)
        {
            // The message repeats the 66-figure limit that the Start handler enforces.
            string text = "Enter a number (66 figures maximum) in the text area below and then press the 'Start' button to transform it into english words. The separator used is the one in the combo list to the left.";
            // The tooltip is shown through the shared application context, anchored to the info
            // button.
            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, text, this.btnNumbersInfo);
        }
        #endregion Event handlers
        #endregion Private methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNumberToText));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpControlPanelResult = new System.Windows.Forms.GroupBox();
            this.pnlIEResult = new System.Windows.Forms.Panel();
            this.btnResultReset = new System.Windows.Forms.Button();
            this.btnResultImport = new System.Windows.Forms.Button();
            this.btnResultExport = new System.Windows.Forms.Button();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.txtNumbersText2 = new System.Windows.Forms.RichTextBox();
            this.grpControlPanelNumbers = new System.Windows.Forms.GroupBox();
            this.pnlShowCountProgress = new System.Windows.Forms.Panel();
            this.pnlResultSeparator = new System.Windows.Forms.Panel();
            this.cmbResultSeparator = new System.Windows.Forms.ComboBox();
            this.lblResultSeparator = new System.Windows.Forms.Label();
            this.chkShowTextResultOnly = new System.Windows.Forms.CheckBox();
            this.chkShowProgress = new System.Windows.Forms.CheckBox();
            this.progressCounting = new System.Windows.Forms.ProgressBar();
            this.txtCurrentText = new System.Windows.Forms.TextBox();
            this.pnlImportExportCommand = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlStartTransform = new System.Windows.Forms.Panel();
            this.btnStopTransform = new System.Windows.Forms.Button();
            this.btnStartTransform = new System.Windows.Forms.Button();
            this.grpNumbers = new System.Windows.Forms.GroupBox();
            this.txtNumbersText = new System.Windows.Forms.RichTextBox();
            this.pnlTopNumbers = new System.Windows.Forms.Panel();
            this.btnNumbersInfo = new System.Windows.Forms.Button();
            this.cmbSeparator = new System.Windows.Forms.ComboBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.Numbers.ucPanel();
            this.pnlMain.SuspendLayout();
            this.grpControlPanelResult.SuspendLayout();
            this.pnlIEResult.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.grpControlPanelNumbers.SuspendLayout();
            this.pnlShowCountProgress.SuspendLayout();
            this.pnlResultSeparator.SuspendLayout();
            this.pnlImportExportCommand.SuspendLayout();
            this.pnlStartTransform.SuspendLayout();
            this.grpNumbers.SuspendLayout();
            this.pnlTopNumbers.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpControlPanelResult);
            this.pnlMain.Controls.Add(this.grpResult);
            this.pnlMain.Controls.Add(this.grpControlPanelNumbers);
            this.pnlMain.Controls.Add(this.grpNumbers);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(775, 574);
            this.pnlMain.TabIndex = 0;
            // 
            // grpControlPanelResult
            // 
            this.grpControlPanelResult.Controls.Add(this.pnlIEResult);
            this.grpControlPanelResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpControlPanelResult.Location = new System.Drawing.Point(0, 536);
            this.grpControlPanelResult.Name = "grpControlPanelResult";
            this.grpControlPanelResult.Size = new System.Drawing.Size(775, 48);
            this.grpControlPanelResult.TabIndex = 4;
            this.grpControlPanelResult.TabStop = false;
            this.grpControlPanelResult.Text = "Control Panel Result";
            // 
            // pnlIEResult
            // 
            this.pnlIEResult.Controls.Add(this.btnResultReset);
            this.pnlIEResult.Controls.Add(this.btnResultImport);
            this.pnlIEResult.Controls.Add(this.btnResultExport);
            this.pnlIEResult.Location = new System.Drawing.Point(6, 13);
            this.pnlIEResult.Name = "pnlIEResult";
            this.pnlIEResult.Size = new System.Drawing.Size(324, 29);
            this.pnlIEResult.TabIndex = 1;
            // 
            // btnResultReset
            // 
            this.btnResultReset.Location = new System.Drawing.Point(215, 3);
            this.btnResultReset.Name = "btnResultReset";
            this.btnResultReset.Size = new System.Drawing.Size(100, 22);
            this.btnResultReset.TabIndex = 2;
            this.btnResultReset.Text = "Reset";
            this.btnResultReset.UseVisualStyleBackColor = true;
            this.btnResultReset.Click += new System.EventHandler(this.btnResultReset_Click);
            // 
            // btnResultImport
            // 
            this.btnResultImport.Location = new System.Drawing.Point(5, 3);
            this.btnResultImport.Name = "btnResultImport";
            this.btnResultImport.Size = new System.Drawing.Size(100, 22);
            this.btnResultImport.TabIndex = 0;
            this.btnResultImport.Text = "Import";
            this.btnResultImport.UseVisualStyleBackColor = true;
            this.btnResultImport.Click += new System.EventHandler(this.btnResultImport_Click);
            // 
            // btnResultExport
            // 
            this.btnResultExport.Location = new System.Drawing.Point(109, 3);
            this.btnResultExport.Name = "btnResultExport";
            this.btnResultExport.Size = new System.Drawing.Size(100, 22);
            this.btnResultExport.TabIndex = 1;
            this.btnResultExport.Text = "Export";
            this.btnResultExport.UseVisualStyleBackColor = true;
            this.btnResultExport.Click += new System.EventHandler(this.btnResultExport_Click);
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.txtNumbersText2);
            this.grpResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpResult.Location = new System.Drawing.Point(0, 371);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(775, 165);
            this.grpResult.TabIndex = 3;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Result";
            // 
            // txtNumbersText2
            // 
            this.txtNumbersText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumbersText2.Location = new System.Drawing.Point(3, 16);
            this.txtNumbersText2.Name = "txtNumbersText";
            this.txtNumbersText2.Size = new System.Drawing.Size(769, 146);
            this.txtNumbersText2.TabIndex = 0;
            this.txtNumbersText2.Text = "";
            // 
            // grpControlPanelNumbers
            // 
            this.grpControlPanelNumbers.Controls.Add(this.pnlShowCountProgress);
            this.grpControlPanelNumbers.Controls.Add(this.pnlImportExportCommand);
            this.grpControlPanelNumbers.Controls.Add(this.pnlStartTransform);
            this.grpControlPanelNumbers.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpControlPanelNumbers.Location = new System.Drawing.Point(0, 239);
            this.grpControlPanelNumbers.Name = "grpControlPanelNumbers";
            this.grpControlPanelNumbers.Size = new System.Drawing.Size(775, 132);
            this.grpControlPanelNumbers.TabIndex = 2;
            this.grpControlPanelNumbers.TabStop = false;
            this.grpControlPanelNumbers.Text = "Control Panel Numbers";
            // 
            // pnlShowCountProgress
            // 
            this.pnlShowCountProgress.Controls.Add(this.pnlResultSeparator);
            this.pnlShowCountProgress.Controls.Add(this.chkShowTextResultOnly);
            this.pnlShowCountProgress.Controls.Add(this.chkShowProgress);
            this.pnlShowCountProgress.Controls.Add(this.progressCounting);
            this.pnlShowCountProgress.Controls.Add(this.txtCurrentText);
            this.pnlShowCountProgress.Location = new System.Drawing.Point(7, 44);
            this.pnlShowCountProgress.Name = "pnlShowCountProgress";
            this.pnlShowCountProgress.Size = new System.Drawing.Size(766, 82);
            this.pnlShowCountProgress.TabIndex = 26;
            // 
            // pnlResultSeparator
            // 
            this.pnlResultSeparator.Controls.Add(this.cmbResultSeparator);
            this.pnlResultSeparator.Controls.Add(this.lblResultSeparator);
            this.pnlResultSeparator.Location = new System.Drawing.Point(108, 1);
            this.pnlResultSeparator.Name = "pnlResultSeparator";
            this.pnlResultSeparator.Size = new System.Drawing.Size(426, 30);
            this.pnlResultSeparator.TabIndex = 2;
            // 
            // cmbResultSeparator
            // 
            this.cmbResultSeparator.FormattingEnabled = true;
            this.cmbResultSeparator.Location = new System.Drawing.Point(109, 1);
            this.cmbResultSeparator.Name = "cmbResultSeparator";
            this.cmbResultSeparator.Size = new System.Drawing.Size(100, 21);
            this.cmbResultSeparator.TabIndex = 1;
            // 
            // lblResultSeparator
            // 
            this.lblResultSeparator.AutoSize = true;
            this.lblResultSeparator.Location = new System.Drawing.Point(13, 3);
            this.lblResultSeparator.Name = "lblResultSeparator";
            this.lblResultSeparator.Size = new System.Drawing.Size(87, 13);
            this.lblResultSeparator.TabIndex = 0;
            this.lblResultSeparator.Text = "Result separator:";
            // 
            // chkShowTextResultOnly
            // 
            this.chkShowTextResultOnly.AutoSize = true;
            this.chkShowTextResultOnly.Location = new System.Drawing.Point(4, 2);
            this.chkShowTextResultOnly.Name = "chkShowTextResultOnly";
            this.chkShowTextResultOnly.Size = new System.Drawing.Size(101, 17);
            this.chkShowTextResultOnly.TabIndex = 0;
            this.chkShowTextResultOnly.Text = "Show Text Only";
            this.chkShowTextResultOnly.UseVisualStyleBackColor = true;
            this.chkShowTextResultOnly.CheckedChanged += new System.EventHandler(this.chkShowTextResultOnly_CheckedChanged);
            // 
            // chkShowProgress
            // 
            this.chkShowProgress.AutoSize = true;
            this.chkShowProgress.Location = new System.Drawing.Point(4, 21);
            this.chkShowProgress.Name = "chkShowProgress";
            this.chkShowProgress.Size = new System.Drawing.Size(97, 17);
            this.chkShowProgress.TabIndex = 1;
            this.chkShowProgress.Text = "Show Progress";
            this.chkShowProgress.UseVisualStyleBackColor = true;
            // 
            // progressCounting
            // 
            this.progressCounting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressCounting.Location = new System.Drawing.Point(0, 42);
            this.progressCounting.Maximum = 1000;
            this.progressCounting.Name = "progressCounting";
            this.progressCounting.Size = new System.Drawing.Size(766, 20);
            this.progressCounting.TabIndex = 3;
            // 
            // txtCurrentText
            // 
            this.txtCurrentText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCurrentText.Location = new System.Drawing.Point(0, 62);
            this.txtCurrentText.Name = "txtCurrentText";
            this.txtCurrentText.Size = new System.Drawing.Size(766, 20);
            this.txtCurrentText.TabIndex = 4;
            // 
            // pnlImportExportCommand
            // 
            this.pnlImportExportCommand.Controls.Add(this.btnReset);
            this.pnlImportExportCommand.Controls.Add(this.btnImport);
            this.pnlImportExportCommand.Controls.Add(this.btnExport);
            this.pnlImportExportCommand.Location = new System.Drawing.Point(221, 15);
            this.pnlImportExportCommand.Name = "pnlImportExportCommand";
            this.pnlImportExportCommand.Size = new System.Drawing.Size(320, 29);
            this.pnlImportExportCommand.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(215, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 22);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 22);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(109, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 22);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlStartTransform
            // 
            this.pnlStartTransform.Controls.Add(this.btnStopTransform);
            this.pnlStartTransform.Controls.Add(this.btnStartTransform);
            this.pnlStartTransform.Location = new System.Drawing.Point(6, 16);
            this.pnlStartTransform.Name = "pnlStartTransform";
            this.pnlStartTransform.Size = new System.Drawing.Size(212, 29);
            this.pnlStartTransform.TabIndex = 0;
            // 
            // btnStopTransform
            // 
            this.btnStopTransform.Location = new System.Drawing.Point(109, 3);
            this.btnStopTransform.Name = "btnStopTransform";
            this.btnStopTransform.Size = new System.Drawing.Size(100, 22);
            this.btnStopTransform.TabIndex = 1;
            this.btnStopTransform.Text = "Stop";
            this.btnStopTransform.UseVisualStyleBackColor = true;
            this.btnStopTransform.Click += new System.EventHandler(this.btnStopTransform_Click);
            // 
            // btnStartTransform
            // 
            this.btnStartTransform.Location = new System.Drawing.Point(3, 3);
            this.btnStartTransform.Name = "btnStartTransform";
            this.btnStartTransform.Size = new System.Drawing.Size(100, 22);
            this.btnStartTransform.TabIndex = 0;
            this.btnStartTransform.Text = "Start";
            this.btnStartTransform.UseVisualStyleBackColor = true;
            this.btnStartTransform.Click += new System.EventHandler(this.btnStartTransform_Click);
            // 
            // grpNumbers
            // 
            this.grpNumbers.Controls.Add(this.txtNumbersText);
            this.grpNumbers.Controls.Add(this.pnlTopNumbers);
            this.grpNumbers.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpNumbers.Location = new System.Drawing.Point(0, 40);
            this.grpNumbers.Name = "grpNumbers";
            this.grpNumbers.Size = new System.Drawing.Size(775, 199);
            this.grpNumbers.TabIndex = 1;
            this.grpNumbers.TabStop = false;
            this.grpNumbers.Text = "Numbers";
            // 
            // txtNumbersText
            // 
            this.txtNumbersText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumbersText.Location = new System.Drawing.Point(3, 43);
            this.txtNumbersText.Name = "txtNumbers";
            this.txtNumbersText.Size = new System.Drawing.Size(769, 153);
            this.txtNumbersText.TabIndex = 1;
            this.txtNumbersText.Text = "";
            // 
            // pnlTopNumbers
            // 
            this.pnlTopNumbers.Controls.Add(this.btnNumbersInfo);
            this.pnlTopNumbers.Controls.Add(this.cmbSeparator);
            this.pnlTopNumbers.Controls.Add(this.lblSeparator);
            this.pnlTopNumbers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopNumbers.Location = new System.Drawing.Point(3, 16);
            this.pnlTopNumbers.Name = "pnlTopNumbers";
            this.pnlTopNumbers.Size = new System.Drawing.Size(769, 27);
            this.pnlTopNumbers.TabIndex = 0;
            // 
            // btnNumbersInfo
            // 
            this.btnNumbersInfo.ImageIndex = 0;
            this.btnNumbersInfo.ImageList = this.imgListGeneral2020;
            this.btnNumbersInfo.Location = new System.Drawing.Point(195, 0);
            this.btnNumbersInfo.Name = "btnNumbersInfo";
            this.btnNumbersInfo.Size = new System.Drawing.Size(28, 28);
            this.btnNumbersInfo.TabIndex = 2;
            this.btnNumbersInfo.UseVisualStyleBackColor = true;
            this.btnNumbersInfo.Click += new System.EventHandler(this.btnNumbersInfo_Click);
            // 
            // cmbSeparator
            // 
            this.cmbSeparator.FormattingEnabled = true;
            this.cmbSeparator.Location = new System.Drawing.Point(91, 2);
            this.cmbSeparator.Name = "cmbSeparator";
            this.cmbSeparator.Size = new System.Drawing.Size(101, 21);
            this.cmbSeparator.TabIndex = 1;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new System.Drawing.Point(4, 5);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(81, 13);
            this.lblSeparator.TabIndex = 0;
            this.lblSeparator.Text = "Separator Used";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(775, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(735, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(40, 40);
            this.pnlFirstCommand.TabIndex = 3;
            // 
            // ucExit
            // 
            this.ucExit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(40, 40);
            this.ucExit.SizeX = 40;
            this.ucExit.SizeY = 40;
            this.ucExit.TabIndex = 1;
            this.ucExit.ToolTip = "Default ToolTip";
            this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // frmNumberToText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 574);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MinimizeBox = false;
            this.Name = "frmNumberToText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Numbers Transformations - Number to Text";
            this.pnlMain.ResumeLayout(false);
            this.grpControlPanelResult.ResumeLayout(false);
            this.pnlIEResult.ResumeLayout(false);
            this.grpResult.ResumeLayout(false);
            this.grpControlPanelNumbers.ResumeLayout(false);
            this.pnlShowCountProgress.ResumeLayout(false);
            this.pnlShowCountProgress.PerformLayout();
            this.pnlResultSeparator.ResumeLayout(false);
            this.pnlResultSeparator.PerformLayout();
            this.pnlImportExportCommand.ResumeLayout(false);
            this.pnlStartTransform.ResumeLayout(false);
            this.grpNumbers.ResumeLayout(false);
            this.pnlTopNumbers.ResumeLayout(false);
            this.pnlTopNumbers.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
