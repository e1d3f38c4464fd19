/*
 * Counts lines, words and the occurrences of a chosen string in text that the user types or
 * imports, then lists the figures in a report list view and can write them to a file.
 * InitializeForm must run first to fill the separator and search-string combo boxes that the count
 * reads. A count runs on the UI thread: btnStartCount_Click sets the shared counting flag,
 * disables the panels that could start another run, and loops with Application.DoEvents so the
 * Stop button can clear the flag. Its finally block restores the flag, the panels and the progress
 * bar. The remaining handlers import and export the text, pick or open the report file, and export
 * the list's rows.
 */
using System.IO;
using System.Text;
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace GarmeDor.Numbers
{
    public partial class frmWordCount : AppGeneralForm
    {
        /// <summary>
        /// Set true by the Start click before its loop, and cleared either by the Stop click or by
        /// the Start click's finally block. The loop tests it before each character, so clearing it
        /// ends the count after the current step.
        /// </summary>
        private bool counting;

        /// <summary>
        /// Only builds the controls; both combo boxes stay empty until InitializeForm is called.
        /// </summary>
        public frmWordCount()
        {
            InitializeComponent();
            this.counting = false;
        }

        /// <summary>
        /// Fills both combo boxes and selects their first entries, SPACE and the letter a. Items
        /// are appended, so a second call would list every entry twice. On an exception it stores
        /// the error in this.error without calling HandleError and returns false; true means both
        /// lists were filled.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.cmbSeparator.Items.Add("SPACE");
                this.cmbSeparator.Items.Add(",");
                this.cmbSeparator.Items.Add(".");
                this.cmbSeparator.Items.Add(";");
                this.cmbSeparator.Items.Add(":");
                // Added as a char rather than a string. Its displayed text is the single
                // double-quote character, so it still passes the one-character separator check in
                // btnStartCount_Click.
                this.cmbSeparator.Items.Add('"');
                this.cmbSeparator.Items.Add("\'");

                this.cmbSeparator.SelectedIndex = 0;

                // Adds the 26 lowercase letters as char items. The count reads the combo box's
                // Text, so a typed string of any length can also be searched for.
                for (char c = 'a'; c <= 'z'; c++)
                {
                    this.cmbCountLetters.Items.Add(c);
                }

                this.cmbCountLetters.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW_DETAILS,
                    exc.StackTrace + " " + exc.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW_TEXT);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Counts lines, words and occurrences of the chosen string in txtText, adds a block of
        /// rows to the report list, and optionally writes the same figures to a file. Every exit
        /// path, including the early returns and every catch, passes through the finally block,
        /// which clears counting and re-enables the panels.
        /// </summary>
        private void btnStartCount_Click(object sender, EventArgs e)
        {
            try
            {
                //creating all the variables in which we will record some information that we need
                //about the number of lines, words, combinations searched etc
                int textLength = this.txtText.Text.Length,
                    lines = 0,
                    words = 0,
                    nrOfCombinations = 0;

                // The limit counts every character in txtText, newlines included: a text of 99
                // characters passes and one of 100 is refused.
                if (this.txtText.Text.Length >= 100 
                    && AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                {
                    //limit the text for 100 characters (by counting the length of the text in the 
                    //text box) in Trial Mode
                    AppError trialError = new AppError(
                     AppDefs.ERROR_GUI_TRIAL_MODE,
                     AppDefs.ERROR_TYPE_INFO,
                     AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                     AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                     AppDefs.ERROR_GUI_TRIAL_MODE_TEXT);
                    //user feedback only
                    trialError.HandleError(true, false);
                    // Returning here still runs the finally block below, which re-enables panels
                    // that were never disabled and resets the progress bar.
                    return;

                }
                //dissable some navigation in the form
                this.counting = true;
                // With the Start and import/export/reset panels disabled, the DoEvents calls in
                // the loop cannot start a second count or replace the text mid-run. Only the Stop
                // panel accepts clicks while counting.
                this.pnlIEText.Enabled = false;
                this.pnlStopCounting.Enabled = true;
                this.pnlCountingText.Enabled = false;

                // When unchecked, each run appends its rows below those of earlier runs.
                if (this.chkResetEachStartCount.Checked)
                {
                    this.listViewReporting.Items.Clear();
                }

                char separator = ' ',
                     currentChr = '\0',
                     newLine = '\n';
                // textLength and this copy are both taken before the loop, so typing into txtText
                // while DoEvents runs cannot shift the indexes being read.
                StringBuilder newText = new StringBuilder(this.txtText.Text),
                              currentString = new StringBuilder("");

                bool separatorError = false;

                //check - the separator must be exactly 1 char long
                string separatorString = this.cmbSeparator.Text,
                       combination = this.cmbCountLetters.Text;

                // An empty search string is replaced by a, both in the combo box and for this
                // run's count and report.
                if (combination.Equals(""))
                {
                    this.cmbCountLetters.Text = "a";
                    combination = "a";
                }

                //get the separator char
                if (separatorString.Equals("SPACE"))
                {
                    // The SPACE entry maps to the blank character. Any other text must be exactly
                    // one character long and is converted with char.Parse.
                    separator = ' ';
                }
                else if (separatorString.Length != 1)
                {
                    // A longer separator, or an empty one, is shown as a warning and sets
                    // separatorError, which keeps the counting loop from running at all.
                    this.error = new AppError(
                        AppDefs.ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_DETAILS,
                        AppDefs.ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_DETAILS,
                        AppDefs.ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_TEXT);
                    this.error.HandleError(true, false);
                    separatorError = true;
                }
                else
                {
                    separator = char.Parse(separatorString);
                }

                int i = 0;
                lines = 0;
                nrOfCombinations = 0;
                words = 0;

                //cicle the text
                while (i < textLength && this.counting == true && !separatorError)
                {
                    // Lets the Stop button's click run during the loop. That click clears
                    // counting, which ends the loop at the next check.
                    Application.DoEvents();
                    //read the text char by char and collect each line in a buffer
                    currentChr = newText[i];

                    //if the char is not the end of line continue
                    if (!currentChr.Equals(newLine))
                    {
                        currentString.Append(currentChr); //grab the whole line in a buffer
                        //grow in a sequence
                        i++;
                        // When the last character of the text is not a newline, reaching
                        // textLength falls through so the final line is still counted. A newline
                        // character skips the append and ends the current line. For "ab\ncd" the
                        // loop finishes two lines, "ab" and "cd"; for "ab\n" it finishes one,
                        // since the loop ends before any empty line is read. Empty text gives 0
                        // lines.
                        if (i != textLength)
                        {
                            continue;
                        }
                    }

                    // Only '\n' ends a line, so any other line-break character stays inside the
                    // line's text and is searched and split with it.
                    lines++; //a line has been found - we finished reading it
                    string str = currentString.ToString();

                    if (this.chkShowProgress.Checked)
                    {
                        // The bar runs up to its Maximum of 1000 and then wraps to 1. It moves
                        // once per line at most, and only when i is a multiple of 10. Here i is
                        // the newline's index, or the text length for the last line: a line ending
                        // at index 20 advances it, one ending at 21 does not.
                        if (this.progressCounting.Value >= this.progressCounting.Maximum)
                        {
                            this.progressCounting.Value = 1;
                        }
                        else if (i % 10 == 0)
                        {
                            this.progressCounting.Value += 1;
                        }
                        // Shows the line just finished, so the user can follow the count as
                        // DoEvents repaints the form.
                        this.txtCurrentText.Text = str;
                    }

                    //count the combination
                    string temporaryString = str;
                    // Each hit restarts the search one character after the start of the hit, so
                    // overlapping matches count: "aa" in "aaa" gives 2. Matches never span two
                    // lines, since str holds a single line. IndexOf(string) uses the current
                    // culture's comparison, which is case-sensitive.
                    int index = str.IndexOf(combination);
                    while (index != -1)
                    {
                        nrOfCombinations++;
                        temporaryString = temporaryString.Substring(index + 1);
                        index = temporaryString.IndexOf(combination);
                    }

                    //count the words
                    string[] splitLine = str.Split(separator.ToString().ToCharArray(),
                                                    Int32.MaxValue,
                                                    StringSplitOptions.RemoveEmptyEntries);
                    words += splitLine.Length;

                    currentString = new StringBuilder();

                    // Steps past the newline. After the last line this takes i beyond textLength,
                    // which ends the loop.
                    i++;
                }

                //write the result in the listview
                StringBuilder report = new StringBuilder();
                // Indent is prefixed only to the list rows under Start Report; the file text built
                // in report carries no indent.
                const string Indent = "        ";
                //stat writing in the listview
                try
                {
                    //start report

                    ListViewItem reportStart = new ListViewItem();
                    reportStart.Text = "Start Report";
                    ListViewItem.ListViewSubItem startValueSubItem = new ListViewItem.ListViewSubItem();
                    string startTime = DateTime.Now.ToString();  
                    startValueSubItem.Text = DateTime.Now.ToString();
                    reportStart.SubItems.Add(startValueSubItem);
                    this.listViewReporting.Items.Add(reportStart);

                    report.AppendLine("Start Report " + startTime);

                    //nr of lines
                    ListViewItem nrOfLines = new ListViewItem();
                    nrOfLines.Text = Indent + "Lines";
                    ListViewItem.ListViewSubItem linesValueSubItem = new ListViewItem.ListViewSubItem();
                    linesValueSubItem.Text = lines.ToString();
                    nrOfLines.SubItems.Add(linesValueSubItem);
                    this.listViewReporting.Items.Add(nrOfLines);

                    report.AppendLine("Lines " + lines.ToString());

                    //nr of words
                    ListViewItem nrOfWords = new ListViewItem();
                    nrOfWords.Text = Indent + "Words";
                    ListViewItem.ListViewSubItem wordsValueSubItem = new ListViewItem.ListViewSubItem();
                    wordsValueSubItem.Text = words.ToString();
                    nrOfWords.SubItems.Add(wordsValueSubItem);
                    this.listViewReporting.Items.Add(nrOfWords);

                    report.AppendLine("Words " + words.ToString());

                    //nr of Combinations
                    ListViewItem nrOfCombination = new ListViewItem();
                    nrOfCombination.Text = Indent + "Times for: " + combination;
                    ListViewItem.ListViewSubItem combinationsValueSubItem = new ListViewItem.ListViewSubItem();
                    combinationsValueSubItem.Text = nrOfCombinations.ToString();
                    nrOfCombination.SubItems.Add(combinationsValueSubItem);
                    this.listViewReporting.Items.Add(nrOfCombination);

                    report.AppendLine("Times for: " + combination + " : " + nrOfCombinations.ToString());
                }
                catch (Exception excp2)
                {
                    // A failure while adding rows skips the file export; the finally block still
                    // restores the controls.
                    this.error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT,
                        AppDefs.ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT_DETAILS,
                        excp2.StackTrace + " " + excp2.Message,
                        AppDefs.ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                try
                {
                    //export the result to file
                    if (this.chkExportToFile.Checked)
                    {
                        // The path in the box is used as it stands when that file exists;
                        // otherwise the user is asked to pick one.
                        string fileName = this.txtFileToStore.Text;
                        if (!System.IO.File.Exists(fileName))
                        {
                            //let the user select a file if the selected file doesn't exist
                            OpenFileDialog openFileDialog = new OpenFileDialog();
                            openFileDialog.InitialDirectory =
                                 System.IO.Directory.GetCurrentDirectory();
                            openFileDialog.Title = "Select the file in which to export the result!";
                            openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                            openFileDialog.FilterIndex = 0;
                            openFileDialog.RestoreDirectory = false;

                            // A picked path replaces fileName only on OK; after a cancel the
                            // original path is checked again below.
                            if (openFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                fileName = openFileDialog.FileName;
                            }
                        }
                        // The figures are written only to an existing file, and
                        // StreamWriter(string) replaces its contents rather than appending. The
                        // path actually used is stored back in the box for the next run.
                        if (System.IO.File.Exists(fileName))
                        {
                            this.txtFileToStore.Text = fileName;
                            System.IO.TextWriter tw = new System.IO.StreamWriter(fileName);
                            tw.Write(report.ToString());
                            tw.Close();
                        }
                        else
                        {
                            // Reached when neither the box nor the dialog gave an existing file;
                            // the rows stay in the list.
                            this.error = new AppError(
                               AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                               AppDefs.ERROR_TYPE_WARNING,
                               AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                               AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                               AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                            this.error.HandleError(true, false);
                        }
                    }
                }
                catch (Exception excp3)
                {
                    // An export failure happens after the rows were already added to the list, so
                    // the on-screen report is kept.
                    this.error = new AppError(
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE,
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_DETAILS,
                      excp3.StackTrace + " " + excp3.Message,
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception exc)
            {
                // Covers failures outside the two inner blocks, such as an invalid separator
                // passed to char.Parse or a failure inside the counting loop.
                this.error = new AppError(
                  AppDefs.ERROR_GUI_COULD_NOT_COUNT_WORDS,
                  AppDefs.ERROR_GUI_COULD_NOT_COUNT_WORDS_DETAILS,
                  exc.StackTrace + " " + exc.Message,
                  AppDefs.ERROR_GUI_COULD_NOT_COUNT_WORDS_TEXT);
                this.error.HandleError(true, false);
                return;
            }
            finally
            {
                //re-enable disabled controls
                this.counting = false;
                this.pnlIEText.Enabled = true;
                this.pnlStopCounting.Enabled = false;
                this.pnlCountingText.Enabled = true;
                // Resetting to Minimum makes each run's progress start from the bottom of the bar.
                this.progressCounting.Value = this.progressCounting.Minimum;
            }
        }

        /// <summary>
        /// Clears only the text; the report rows and the report file path are kept.
        /// </summary>
        private void btnResetText_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtText.Text = "";
            }            
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Clears the report rows whatever the state of the Start Counting Resets checkbox.
        /// </summary>
        private void btnResetReporting_Click(object sender, EventArgs e)
        {
            try
            {
                this.listViewReporting.Items.Clear();
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Reachable only while a count runs, because pnlStopCounting is enabled only between the
        /// Start click's setup and its finally block.
        /// </summary>
        private void btnStopCount_Click(object sender, EventArgs e)
        {
            try
            {
                this.counting = false;
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Replaces txtText with the whole content of a chosen file; cancelling the dialog returns
        /// without changing anything. The reader is closed before the text is assigned.
        /// </summary>
        private void btnImportText_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Select the file from which to import!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                }
                else
                    return;

                if (System.IO.File.Exists(fileName))
                {
                    //open a stream reader
                    System.IO.StreamReader streamReader = new System.IO.StreamReader(fileName);
                    //put the content in the text box
                    string txtString = streamReader.ReadToEnd();
                    streamReader.Close();
                    this.txtText.Text = txtString;
                }
            }
            catch (Exception exc)
            {
                this.error = new AppError(
                  AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL,
                  AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS,
                  exc.StackTrace + " " + exc.Message,
                  AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes txtText to a file picked with an OpenFileDialog, so the file has to exist
        /// already, as the dialog title asks. The File.Exists check guards the write, and
        /// StreamWriter overwrites the file's previous contents.
        /// </summary>
        private void btnExportText_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Create and then select the file in which to save the report content!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                }

                if (System.IO.File.Exists(fileName))
                {
                    //open a stream writer
                    System.IO.TextWriter textWriter = new System.IO.StreamWriter(fileName);

                    //export the text
                    textWriter.Write(this.txtText.Text);
                    textWriter.Close();
                }
            }
            catch (Exception exc)
            {
                this.error = new AppError(
                  AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL,
                  AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                  exc.StackTrace + " " + exc.Message,
                  AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Only stores the chosen path in txtFileToStore. Nothing is written until a count runs
        /// with Export To This File checked, or Export Reporting is clicked.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            //let user select the file in which to save the report
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDialog.Title = "Select the file in which to save the report result!";
            openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                this.txtFileToStore.Text = fileName;
            }
        }

        /// <summary>
        /// Hands the stored path to Process.Start only after File.Exists confirms it, and a missing
        /// file produces a warning instead. Any exception from Process.Start is reported through
        /// AppError.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            string fileName = this.txtFileToStore.Text;
            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    Process.Start(fileName);
                }
                catch (Exception exc)
                {
                    this.error = new AppError(
                      AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE,
                      AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_DETAILS,
                      exc.StackTrace + " " + exc.Message,
                      AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_TEXT);
                    this.error.HandleError(true, false);
                }
            }
            else
            {
                this.error = new AppError(
                          AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                          AppDefs.ERROR_TYPE_WARNING,
                          AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                          AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                          AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void btnResetFileBox_Click(object sender, EventArgs e)
        {
            this.txtFileToStore.Text = "";
        }

        /// <summary>
        /// Writes every row in the report list to a file, covering all runs still kept in it. An
        /// empty list is refused with a warning before any dialog appears.
        /// </summary>
        private void btnExportReporting_Click(object sender, EventArgs e)
        {
            //fill in a texblock with the result and then export it to a file
            //first check if there are items in the list
            if (this.listViewReporting.Items.Count == 0)
            {
                this.error = new AppError(
                        AppDefs.ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                        AppDefs.ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST_TEXT);
                this.error.HandleError(true, false);
                return;
            }

            string fileName = this.txtFileToStore.Text;
            // chooseFile starts true, so the dialog is skipped only when the export box is
            // checked and its file exists.
            bool chooseFile = true;
            if (this.chkExportToFile.Checked)
            {
                if (!System.IO.File.Exists(fileName))
                {
                    //let user select the file
                    chooseFile = true;
                }
                else
                {
                    chooseFile = false;
                }
            }

            // If the dialog is cancelled, fileName keeps the path from the box, and that path is
            // written below only if it exists.
            if (chooseFile)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openFileDialog.Title = "Create and then select the file in which to save the report content!";
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                }
            }

            StringBuilder stringBuilder = new StringBuilder();
            //write all the items in the listview in a stringbuilder and then push the text to the export
            foreach (ListViewItem item in this.listViewReporting.Items)
            {
                // SubItems includes the item's own text as its first entry, so each row becomes
                // the name and then the value, each followed by seven spaces: the lines row reads
                // "        Lines       3       ".
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    stringBuilder.Append(subItem.Text + "       ");
                }
                stringBuilder.AppendLine();
            }
            
            //export the file
            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    //open a stream writer, closed even when writing fails
                    using (System.IO.TextWriter textWriter = new System.IO.StreamWriter(fileName))
                    {
                        //export the text
                        textWriter.Write(stringBuilder.ToString());
                    }
                }
                catch (Exception exc)
                {
                    this.error = new AppError(
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE,
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_DETAILS,
                      exc.StackTrace + " " + exc.Message,
                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_TEXT);
                    this.error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Closes the form when the exit panel raises its ClickedUp event.
        /// </summary>
        private void ucExit_ClickedUp(object objSender, EventArgs eventArgs, object objArg)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the usage help through the shared tooltip at the info button. The help says an end
        /// of line also separates words, which matches the per-line split in btnStartCount_Click.
        /// </summary>
        private void btnCombinationsInfo_Click(object sender, EventArgs e)
        {
            string toolTipText =
              "Enter a text in the text area below and then press the 'Start Counting' button to count the words separated by the character from the 'Separator Used' combo box." +
              " Also you can select a string from the 'String to Count' combo box to count how many times it apears in the text entered." +
              " The end of line is considered a separator.";

            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, toolTipText, this.btnCombinationsInfo);
        }

        /// <summary>
        /// Explains the Export To This File checkbox through the same shared tooltip, shown at this
        /// button.
        /// </summary>
        private void btnFileExplanations_Click(object sender, EventArgs e)
        {
            string toolTipText = "You can check the 'Export To This File' check box to export the result of the word count directly to the file from the text box near the checkbox.";
            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, toolTipText, this.btnFileExplanations);
        }
    }
}
