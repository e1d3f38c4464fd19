/*
 * Encrypts and decrypts the upper text box with Triple-DES and writes the Base64 or plain-text
 * result into the lower box. InitializeForm must run before either button is used, because it
 * creates the AppTripleDesOperations object from the fixed key and IV. Each button handler checks
 * for empty input first, then wraps the call in a try block so that any exception becomes an
 * AppError shown at once through HandleError. Import and Export go through PickExistingFile, which
 * returns null both on cancel and, after its own warning, on a missing file, so its callers only
 * test for null.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
    /// <summary>
    /// Encrypts the text box with Triple-DES into a Base64 string, and decrypts such a string
    /// back to text. Both read the text box and write the result box.
    /// </summary>
    public class frmTextToTripleDES : AppGeneralForm
    {
        // The key and IV are fixed in the program, so a text encrypted in one run decrypts in the
        // next, on any machine running it.
        private static readonly byte[] TripleDesKey = {
            0x3C, 0x93, 0x69, 0x68, 0xF6, 0x5F, 0x5A, 0x85,
            0x10, 0xAF, 0x5D, 0xC5, 0x75, 0xFE, 0x3B, 0xF6,
            0x7A, 0xB4, 0x5C, 0x5C, 0xC4, 0x53, 0x9F, 0x06 };
        /// <summary>
        /// The key holds 24 bytes, three DES keys of 8 each, and the IV holds 8 bytes, the 64-bit
        /// Triple-DES block size.
        /// </summary>
        private static readonly byte[] TripleDesIv = {
            0x92, 0x4E, 0x1B, 0xD7, 0x65, 0xA8, 0x3C, 0xF0 };

        /// <summary>
        /// Set once by InitializeForm and reused by every Encrypt and Decrypt click.
        /// </summary>
        private AppTripleDesOperations tripleDes;

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private ucPanel ucExit;
        private System.Windows.Forms.GroupBox grpText;
        private System.Windows.Forms.RichTextBox txtText;
        private System.Windows.Forms.GroupBox grpControlPanel;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.Button btnDecrypt;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.RichTextBox txtResult;

        public frmTextToTripleDES()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the Triple-DES operations with the form's key and IV. Returns false, with the
        /// error stored on the form, if that fails.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.tripleDes = new AppTripleDesOperations(TripleDesKey, TripleDesIv);
            }
            catch (Exception ex)
            {
                // As in the other forms, the failure is stored on the form rather than shown here;
                // the caller reads error after the false return.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // The empty check runs outside the try and shows its own warning, so an empty box
            // never reaches AppTripleDesOperations.
            if (InputIsEmpty())
                return;
            try
            {
                // The result box is assigned only after Encrypt returns, so on failure it keeps
                // its previous content. The input box is never changed.
                this.txtResult.Text = this.tripleDes.Encrypt(this.txtText.Text);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ENCRYPT,
                    AppDefs.ERROR_GUI_COULD_NOT_ENCRYPT_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_ENCRYPT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// A text that is not Base64, or not a Triple-DES result of this key, throws in
        /// AppTripleDesOperations and ends in the could-not-decrypt message.
        /// </summary>
        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            if (InputIsEmpty())
                return;
            try
            {
                // As with Encrypt, a failed decryption leaves the old result visible, because the
                // assignment never happens.
                this.txtResult.Text = this.tripleDes.Decrypt(this.txtText.Text);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DECRYPT,
                    AppDefs.ERROR_GUI_COULD_NOT_DECRYPT_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_DECRYPT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows the empty-field warning and returns true when the text box is empty.
        /// </summary>
        private bool InputIsEmpty()
        {
            // Only a zero-length text counts as empty; a text of spaces or newlines passes this
            // check and is processed as it is.
            if (this.txtText.Text.Length > 0)
                return false;
            // Built with an explicit warning type, unlike the exception handlers, which use the
            // four-argument AppError without one.
            this.error = new AppError(AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY,
                AppDefs.ERROR_TYPE_WARNING,
                AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_DETAILS,
                AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_DETAILS,
                AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_TEXT);
            this.error.HandleError(true, false);
            // True tells the caller to stop. The warning has already been shown, so the caller
            // only returns.
            return true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears both boxes but keeps tripleDes, so no new InitializeForm call is
            // needed.
            this.txtText.Text = "";
            this.txtResult.Text = "";
        }

        /// <summary>
        /// Replaces the text box content with the whole text of the chosen file.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                string file = PickExistingFile("Select the file from which to import!");
                // A null here means the dialog was cancelled or the file was missing, and any
                // warning has already been shown; the text box then stays as it was.
                if (file != null)
                    this.txtText.Text = File.ReadAllText(file);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// An open-file dialog is used, as in the sibling windows, so the target file must already
        /// exist. Its content is overwritten with the result box text.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                string file = PickExistingFile("Create and then select the file in which to save the result!");
                // WriteAllText replaces the whole file, so an empty result box leaves an empty
                // file.
                if (file != null)
                    File.WriteAllText(file, this.txtResult.Text);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Lets the user pick a text file. Returns null when the dialog is cancelled, or, after the
        /// file-does-not-exist warning, when the chosen file does not exist.
        /// </summary>
        private string PickExistingFile(string title)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDialog.Title = title;
            openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = false;
            // Any result but OK, such as Cancel or closing the dialog, returns null without a
            // message.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return null;
            // The path is checked again after the dialog returns, and a missing file gives the
            // warning and null instead of a path.
            if (File.Exists(openFileDialog.FileName))
                return openFileDialog.FileName;

            this.error = new AppError(AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                AppDefs.ERROR_TYPE_WARNING,
                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
            this.error.HandleError(true, false);
            return null;
        }

        /// <summary>
        /// The signature matches the ucPanel.FunctionToHandle delegate that ClickedUp takes;
        /// closing the form is its only action.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs args, object extra)
        {
            this.Close();
        }

        /// <summary>
        /// The layout fits the 775 by 574 client area. The Top-docked parts take 40, 220 and 48
        /// pixels, 308 in all, and the Result group fills the remaining 574 - 308 = 266.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.Numbers.ucPanel();
            this.grpText = new System.Windows.Forms.GroupBox();
            this.txtText = new System.Windows.Forms.RichTextBox();
            this.grpControlPanel = new System.Windows.Forms.GroupBox();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.txtResult = new System.Windows.Forms.RichTextBox();
            this.pnlTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.grpText.SuspendLayout();
            this.grpControlPanel.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlFirstCommand.TabIndex = 0;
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
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Default ToolTip";
            this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // grpText
            // 
            this.grpText.Controls.Add(this.txtText);
            this.grpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpText.Location = new System.Drawing.Point(0, 40);
            this.grpText.Name = "grpText";
            this.grpText.Size = new System.Drawing.Size(775, 220);
            this.grpText.TabIndex = 1;
            this.grpText.TabStop = false;
            this.grpText.Text = "Text";
            // 
            // txtText
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Location = new System.Drawing.Point(3, 16);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(769, 201);
            this.txtText.TabIndex = 0;
            this.txtText.Text = "";
            // 
            // grpControlPanel
            // 
            this.grpControlPanel.Controls.Add(this.btnEncrypt);
            this.grpControlPanel.Controls.Add(this.btnDecrypt);
            this.grpControlPanel.Controls.Add(this.btnImport);
            this.grpControlPanel.Controls.Add(this.btnExport);
            this.grpControlPanel.Controls.Add(this.btnReset);
            this.grpControlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpControlPanel.Location = new System.Drawing.Point(0, 260);
            this.grpControlPanel.Name = "grpControlPanel";
            this.grpControlPanel.Size = new System.Drawing.Size(775, 48);
            this.grpControlPanel.TabIndex = 2;
            this.grpControlPanel.TabStop = false;
            this.grpControlPanel.Text = "Control Panel";
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Location = new System.Drawing.Point(9, 17);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(100, 22);
            this.btnEncrypt.TabIndex = 0;
            this.btnEncrypt.Text = "Encrypt";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Location = new System.Drawing.Point(115, 17);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(100, 22);
            this.btnDecrypt.TabIndex = 1;
            this.btnDecrypt.Text = "Decrypt";
            this.btnDecrypt.UseVisualStyleBackColor = true;
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(227, 17);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 22);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(333, 17);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 22);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(439, 17);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 22);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.txtResult);
            this.grpResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpResult.Location = new System.Drawing.Point(0, 308);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(775, 266);
            this.grpResult.TabIndex = 3;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Result";
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Location = new System.Drawing.Point(3, 16);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(769, 247);
            this.txtResult.TabIndex = 0;
            this.txtResult.Text = "";
            // 
            // frmTextToTripleDES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 574);
            // The Fill group is added first so that the Top panels above it are docked before it.
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpControlPanel);
            this.Controls.Add(this.grpText);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MinimizeBox = false;
            this.Name = "frmTextToTripleDES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text Transformations - Triple Des";
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.grpText.ResumeLayout(false);
            this.grpControlPanel.ResumeLayout(false);
            this.grpResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
