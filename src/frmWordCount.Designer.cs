namespace GarmeDor.Numbers
{
    partial class frmWordCount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWordCount));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpTextToCount = new System.Windows.Forms.GroupBox();
            this.grpReportControl = new System.Windows.Forms.GroupBox();
            this.btnFileExplanations = new System.Windows.Forms.Button();
            this.btnResetFileBox = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtFileToStore = new System.Windows.Forms.TextBox();
            this.chkExportToFile = new System.Windows.Forms.CheckBox();
            this.chkResetEachStartCount = new System.Windows.Forms.CheckBox();
            this.pnlControlPanelReporting = new System.Windows.Forms.Panel();
            this.btnExportReporting = new System.Windows.Forms.Button();
            this.btnResetReporting = new System.Windows.Forms.Button();
            this.grpReporting = new System.Windows.Forms.GroupBox();
            this.listViewReporting = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.grpCounting = new System.Windows.Forms.GroupBox();
            this.pnlShowCountProgress = new System.Windows.Forms.Panel();
            this.chkShowProgress = new System.Windows.Forms.CheckBox();
            this.progressCounting = new System.Windows.Forms.ProgressBar();
            this.txtCurrentText = new System.Windows.Forms.TextBox();
            this.pnlStopCounting = new System.Windows.Forms.Panel();
            this.btnStopCount = new System.Windows.Forms.Button();
            this.pnlIEText = new System.Windows.Forms.Panel();
            this.btnImportText = new System.Windows.Forms.Button();
            this.btnExportText = new System.Windows.Forms.Button();
            this.btnResetText = new System.Windows.Forms.Button();
            this.pnlCountingText = new System.Windows.Forms.Panel();
            this.btnStartCount = new System.Windows.Forms.Button();
            this.pnlTextContainer = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.RichTextBox();
            this.pnlTextTop = new System.Windows.Forms.Panel();
            this.btnCombinationsInfo = new System.Windows.Forms.Button();
            this.cmbCountLetters = new System.Windows.Forms.ComboBox();
            this.lblCountLetters = new System.Windows.Forms.Label();
            this.cmbSeparator = new System.Windows.Forms.ComboBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.Numbers.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpTextToCount.SuspendLayout();
            this.grpReportControl.SuspendLayout();
            this.pnlControlPanelReporting.SuspendLayout();
            this.grpReporting.SuspendLayout();
            this.grpCounting.SuspendLayout();
            this.pnlShowCountProgress.SuspendLayout();
            this.pnlStopCounting.SuspendLayout();
            this.pnlIEText.SuspendLayout();
            this.pnlCountingText.SuspendLayout();
            this.pnlTextContainer.SuspendLayout();
            this.pnlTextTop.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(752, 627);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpTextToCount);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 40);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(752, 629);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpTextToCount
            // 
            this.grpTextToCount.Controls.Add(this.grpReportControl);
            this.grpTextToCount.Controls.Add(this.grpReporting);
            this.grpTextToCount.Controls.Add(this.grpCounting);
            this.grpTextToCount.Controls.Add(this.pnlTextContainer);
            this.grpTextToCount.Controls.Add(this.pnlTextTop);
            this.grpTextToCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTextToCount.Location = new System.Drawing.Point(0, 0);
            this.grpTextToCount.Name = "grpTextToCount";
            this.grpTextToCount.Size = new System.Drawing.Size(752, 612);
            this.grpTextToCount.TabIndex = 2;
            this.grpTextToCount.TabStop = false;
            this.grpTextToCount.Text = "Text";
            // 
            // grpReportControl
            // 
            this.grpReportControl.Controls.Add(this.btnFileExplanations);
            this.grpReportControl.Controls.Add(this.btnResetFileBox);
            this.grpReportControl.Controls.Add(this.btnOpenFile);
            this.grpReportControl.Controls.Add(this.btnBrowse);
            this.grpReportControl.Controls.Add(this.txtFileToStore);
            this.grpReportControl.Controls.Add(this.chkExportToFile);
            this.grpReportControl.Controls.Add(this.chkResetEachStartCount);
            this.grpReportControl.Controls.Add(this.pnlControlPanelReporting);
            this.grpReportControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReportControl.Location = new System.Drawing.Point(3, 495);
            this.grpReportControl.Name = "grpReportControl";
            this.grpReportControl.Size = new System.Drawing.Size(746, 95);
            this.grpReportControl.TabIndex = 10;
            this.grpReportControl.TabStop = false;
            this.grpReportControl.Text = "Control Panel Reporting";
            // 
            // btnFileExplanations
            // 
            this.btnFileExplanations.ImageIndex = 0;
            this.btnFileExplanations.ImageList = this.imgListGeneral2020;
            this.btnFileExplanations.Location = new System.Drawing.Point(11, 65);
            this.btnFileExplanations.Name = "btnFileExplanations";
            this.btnFileExplanations.Size = new System.Drawing.Size(28, 28);
            this.btnFileExplanations.TabIndex = 180;
            this.btnFileExplanations.UseVisualStyleBackColor = true;
            this.btnFileExplanations.Click += new System.EventHandler(this.btnFileExplanations_Click);
            // 
            // btnResetFileBox
            // 
            this.btnResetFileBox.Location = new System.Drawing.Point(431, 68);
            this.btnResetFileBox.Name = "btnResetFileBox";
            this.btnResetFileBox.Size = new System.Drawing.Size(100, 22);
            this.btnResetFileBox.TabIndex = 190;
            this.btnResetFileBox.Text = "Reset File Box";
            this.btnResetFileBox.UseVisualStyleBackColor = true;
            this.btnResetFileBox.Click += new System.EventHandler(this.btnResetFileBox_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(537, 68);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(100, 22);
            this.btnOpenFile.TabIndex = 200;
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(643, 68);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 22);
            this.btnBrowse.TabIndex = 210;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFileToStore
            // 
            this.txtFileToStore.Location = new System.Drawing.Point(135, 47);
            this.txtFileToStore.Name = "txtFileToStore";
            this.txtFileToStore.Size = new System.Drawing.Size(608, 20);
            this.txtFileToStore.TabIndex = 170;
            // 
            // chkExportToFile
            // 
            this.chkExportToFile.AutoSize = true;
            this.chkExportToFile.Location = new System.Drawing.Point(12, 50);
            this.chkExportToFile.Name = "chkExportToFile";
            this.chkExportToFile.Size = new System.Drawing.Size(117, 17);
            this.chkExportToFile.TabIndex = 160;
            this.chkExportToFile.Text = "Export To This  File";
            this.chkExportToFile.UseVisualStyleBackColor = true;
            // 
            // chkResetEachStartCount
            // 
            this.chkResetEachStartCount.AutoSize = true;
            this.chkResetEachStartCount.Location = new System.Drawing.Point(224, 25);
            this.chkResetEachStartCount.Name = "chkResetEachStartCount";
            this.chkResetEachStartCount.Size = new System.Drawing.Size(197, 17);
            this.chkResetEachStartCount.TabIndex = 150;
            this.chkResetEachStartCount.Text = "Start Counting Resets Reporting List";
            this.chkResetEachStartCount.UseVisualStyleBackColor = true;
            // 
            // pnlControlPanelReporting
            // 
            this.pnlControlPanelReporting.Controls.Add(this.btnExportReporting);
            this.pnlControlPanelReporting.Controls.Add(this.btnResetReporting);
            this.pnlControlPanelReporting.Location = new System.Drawing.Point(9, 17);
            this.pnlControlPanelReporting.Name = "pnlControlPanelReporting";
            this.pnlControlPanelReporting.Size = new System.Drawing.Size(214, 29);
            this.pnlControlPanelReporting.TabIndex = 11;
            // 
            // btnExportReporting
            // 
            this.btnExportReporting.Location = new System.Drawing.Point(2, 3);
            this.btnExportReporting.Name = "btnExportReporting";
            this.btnExportReporting.Size = new System.Drawing.Size(100, 22);
            this.btnExportReporting.TabIndex = 130;
            this.btnExportReporting.Text = "Export Reporting";
            this.btnExportReporting.UseVisualStyleBackColor = true;
            this.btnExportReporting.Click += new System.EventHandler(this.btnExportReporting_Click);
            // 
            // btnResetReporting
            // 
            this.btnResetReporting.Location = new System.Drawing.Point(106, 3);
            this.btnResetReporting.Name = "btnResetReporting";
            this.btnResetReporting.Size = new System.Drawing.Size(100, 22);
            this.btnResetReporting.TabIndex = 140;
            this.btnResetReporting.Text = "Reset List";
            this.btnResetReporting.UseVisualStyleBackColor = true;
            this.btnResetReporting.Click += new System.EventHandler(this.btnResetReporting_Click);
            // 
            // grpReporting
            // 
            this.grpReporting.Controls.Add(this.listViewReporting);
            this.grpReporting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpReporting.Location = new System.Drawing.Point(3, 350);
            this.grpReporting.Name = "grpReporting";
            this.grpReporting.Size = new System.Drawing.Size(746, 145);
            this.grpReporting.TabIndex = 9;
            this.grpReporting.TabStop = false;
            this.grpReporting.Text = "Reporting";
            // 
            // listViewReporting
            // 
            this.listViewReporting.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewReporting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewReporting.Location = new System.Drawing.Point(3, 16);
            this.listViewReporting.Name = "listViewReporting";
            this.listViewReporting.Size = new System.Drawing.Size(740, 126);
            this.listViewReporting.TabIndex = 120;
            this.listViewReporting.UseCompatibleStateImageBehavior = false;
            this.listViewReporting.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 131;
            // 
            // grpCounting
            // 
            this.grpCounting.Controls.Add(this.pnlShowCountProgress);
            this.grpCounting.Controls.Add(this.pnlStopCounting);
            this.grpCounting.Controls.Add(this.pnlIEText);
            this.grpCounting.Controls.Add(this.pnlCountingText);
            this.grpCounting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCounting.Location = new System.Drawing.Point(3, 242);
            this.grpCounting.Name = "grpCounting";
            this.grpCounting.Size = new System.Drawing.Size(746, 108);
            this.grpCounting.TabIndex = 4;
            this.grpCounting.TabStop = false;
            this.grpCounting.Text = "Control Panel Text";
            // 
            // pnlShowCountProgress
            // 
            this.pnlShowCountProgress.Controls.Add(this.chkShowProgress);
            this.pnlShowCountProgress.Controls.Add(this.progressCounting);
            this.pnlShowCountProgress.Controls.Add(this.txtCurrentText);
            this.pnlShowCountProgress.Location = new System.Drawing.Point(9, 43);
            this.pnlShowCountProgress.Name = "pnlShowCountProgress";
            this.pnlShowCountProgress.Size = new System.Drawing.Size(734, 64);
            this.pnlShowCountProgress.TabIndex = 8;
            // 
            // chkShowProgress
            // 
            this.chkShowProgress.AutoSize = true;
            this.chkShowProgress.Location = new System.Drawing.Point(3, 4);
            this.chkShowProgress.Name = "chkShowProgress";
            this.chkShowProgress.Size = new System.Drawing.Size(97, 17);
            this.chkShowProgress.TabIndex = 100;
            this.chkShowProgress.Text = "Show Progress";
            this.chkShowProgress.UseVisualStyleBackColor = true;
            // 
            // progressCounting
            // 
            this.progressCounting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressCounting.Location = new System.Drawing.Point(0, 24);
            this.progressCounting.Maximum = 1000;
            this.progressCounting.Name = "progressCounting";
            this.progressCounting.Size = new System.Drawing.Size(734, 20);
            this.progressCounting.TabIndex = 1;
            // 
            // txtCurrentText
            // 
            this.txtCurrentText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCurrentText.Location = new System.Drawing.Point(0, 44);
            this.txtCurrentText.Name = "txtCurrentText";
            this.txtCurrentText.Size = new System.Drawing.Size(734, 20);
            this.txtCurrentText.TabIndex = 110;
            // 
            // pnlStopCounting
            // 
            this.pnlStopCounting.Controls.Add(this.btnStopCount);
            this.pnlStopCounting.Enabled = false;
            this.pnlStopCounting.Location = new System.Drawing.Point(115, 16);
            this.pnlStopCounting.Name = "pnlStopCounting";
            this.pnlStopCounting.Size = new System.Drawing.Size(103, 29);
            this.pnlStopCounting.TabIndex = 6;
            // 
            // btnStopCount
            // 
            this.btnStopCount.Location = new System.Drawing.Point(1, 3);
            this.btnStopCount.Name = "btnStopCount";
            this.btnStopCount.Size = new System.Drawing.Size(100, 22);
            this.btnStopCount.TabIndex = 60;
            this.btnStopCount.Text = "Stop Counting";
            this.btnStopCount.UseVisualStyleBackColor = true;
            this.btnStopCount.Click += new System.EventHandler(this.btnStopCount_Click);
            // 
            // pnlIEText
            // 
            this.pnlIEText.Controls.Add(this.btnImportText);
            this.pnlIEText.Controls.Add(this.btnExportText);
            this.pnlIEText.Controls.Add(this.btnResetText);
            this.pnlIEText.Location = new System.Drawing.Point(228, 16);
            this.pnlIEText.Name = "pnlIEText";
            this.pnlIEText.Size = new System.Drawing.Size(319, 29);
            this.pnlIEText.TabIndex = 7;
            // 
            // btnImportText
            // 
            this.btnImportText.Location = new System.Drawing.Point(3, 4);
            this.btnImportText.Name = "btnImportText";
            this.btnImportText.Size = new System.Drawing.Size(100, 22);
            this.btnImportText.TabIndex = 70;
            this.btnImportText.Text = "Import";
            this.btnImportText.UseVisualStyleBackColor = true;
            this.btnImportText.Click += new System.EventHandler(this.btnImportText_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Location = new System.Drawing.Point(109, 4);
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(100, 22);
            this.btnExportText.TabIndex = 80;
            this.btnExportText.Text = "Export";
            this.btnExportText.UseVisualStyleBackColor = true;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // btnResetText
            // 
            this.btnResetText.Location = new System.Drawing.Point(215, 4);
            this.btnResetText.Name = "btnResetText";
            this.btnResetText.Size = new System.Drawing.Size(100, 22);
            this.btnResetText.TabIndex = 90;
            this.btnResetText.Text = "Reset";
            this.btnResetText.UseVisualStyleBackColor = true;
            this.btnResetText.Click += new System.EventHandler(this.btnResetText_Click);
            // 
            // pnlCountingText
            // 
            this.pnlCountingText.Controls.Add(this.btnStartCount);
            this.pnlCountingText.Location = new System.Drawing.Point(9, 16);
            this.pnlCountingText.Name = "pnlCountingText";
            this.pnlCountingText.Size = new System.Drawing.Size(103, 29);
            this.pnlCountingText.TabIndex = 5;
            // 
            // btnStartCount
            // 
            this.btnStartCount.Location = new System.Drawing.Point(3, 3);
            this.btnStartCount.Name = "btnStartCount";
            this.btnStartCount.Size = new System.Drawing.Size(100, 22);
            this.btnStartCount.TabIndex = 50;
            this.btnStartCount.Text = "Start Counting";
            this.btnStartCount.UseVisualStyleBackColor = true;
            this.btnStartCount.Click += new System.EventHandler(this.btnStartCount_Click);
            // 
            // pnlTextContainer
            // 
            this.pnlTextContainer.Controls.Add(this.txtText);
            this.pnlTextContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTextContainer.Location = new System.Drawing.Point(3, 42);
            this.pnlTextContainer.Name = "pnlTextContainer";
            this.pnlTextContainer.Size = new System.Drawing.Size(746, 200);
            this.pnlTextContainer.TabIndex = 3;
            // 
            // txtText
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(746, 200);
            this.txtText.TabIndex = 40;
            this.txtText.Text = "";
            // 
            // pnlTextTop
            // 
            this.pnlTextTop.Controls.Add(this.btnCombinationsInfo);
            this.pnlTextTop.Controls.Add(this.cmbCountLetters);
            this.pnlTextTop.Controls.Add(this.lblCountLetters);
            this.pnlTextTop.Controls.Add(this.cmbSeparator);
            this.pnlTextTop.Controls.Add(this.lblSeparator);
            this.pnlTextTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTextTop.Location = new System.Drawing.Point(3, 16);
            this.pnlTextTop.Name = "pnlTextTop";
            this.pnlTextTop.Size = new System.Drawing.Size(746, 26);
            this.pnlTextTop.TabIndex = 0;
            // 
            // btnCombinationsInfo
            // 
            this.btnCombinationsInfo.ImageIndex = 0;
            this.btnCombinationsInfo.ImageList = this.imgListGeneral2020;
            this.btnCombinationsInfo.Location = new System.Drawing.Point(390, -1);
            this.btnCombinationsInfo.Name = "btnCombinationsInfo";
            this.btnCombinationsInfo.Size = new System.Drawing.Size(28, 28);
            this.btnCombinationsInfo.TabIndex = 30;
            this.btnCombinationsInfo.UseVisualStyleBackColor = true;
            this.btnCombinationsInfo.Click += new System.EventHandler(this.btnCombinationsInfo_Click);
            // 
            // cmbCountLetters
            // 
            this.cmbCountLetters.FormattingEnabled = true;
            this.cmbCountLetters.Location = new System.Drawing.Point(284, 2);
            this.cmbCountLetters.Name = "cmbCountLetters";
            this.cmbCountLetters.Size = new System.Drawing.Size(101, 21);
            this.cmbCountLetters.TabIndex = 20;
            // 
            // lblCountLetters
            // 
            this.lblCountLetters.AutoSize = true;
            this.lblCountLetters.Location = new System.Drawing.Point(197, 5);
            this.lblCountLetters.Name = "lblCountLetters";
            this.lblCountLetters.Size = new System.Drawing.Size(76, 13);
            this.lblCountLetters.TabIndex = 1;
            this.lblCountLetters.Text = "String to count";
            // 
            // cmbSeparator
            // 
            this.cmbSeparator.FormattingEnabled = true;
            this.cmbSeparator.Location = new System.Drawing.Point(90, 2);
            this.cmbSeparator.Name = "cmbSeparator";
            this.cmbSeparator.Size = new System.Drawing.Size(101, 21);
            this.cmbSeparator.TabIndex = 10;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new System.Drawing.Point(3, 5);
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
            this.pnlTop.Size = new System.Drawing.Size(752, 40);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(712, 0);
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
            this.ucExit.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucExit, "Default ToolTip");
            this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // frmWordCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 627);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmWordCount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text Transformations - Word Count";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpTextToCount.ResumeLayout(false);
            this.grpReportControl.ResumeLayout(false);
            this.grpReportControl.PerformLayout();
            this.pnlControlPanelReporting.ResumeLayout(false);
            this.grpReporting.ResumeLayout(false);
            this.grpCounting.ResumeLayout(false);
            this.pnlShowCountProgress.ResumeLayout(false);
            this.pnlShowCountProgress.PerformLayout();
            this.pnlStopCounting.ResumeLayout(false);
            this.pnlIEText.ResumeLayout(false);
            this.pnlCountingText.ResumeLayout(false);
            this.pnlTextContainer.ResumeLayout(false);
            this.pnlTextTop.ResumeLayout(false);
            this.pnlTextTop.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.GroupBox grpTextToCount;
        private System.Windows.Forms.GroupBox grpReportControl;
        private System.Windows.Forms.Panel pnlControlPanelReporting;
        private System.Windows.Forms.Button btnExportReporting;
        private System.Windows.Forms.Button btnResetReporting;
        private System.Windows.Forms.GroupBox grpReporting;
        private System.Windows.Forms.ListView listViewReporting;
        private System.Windows.Forms.GroupBox grpCounting;
        private System.Windows.Forms.Panel pnlShowCountProgress;
        private System.Windows.Forms.Panel pnlStopCounting;
        private System.Windows.Forms.Button btnStopCount;
        private System.Windows.Forms.Panel pnlIEText;
        private System.Windows.Forms.Button btnImportText;
        private System.Windows.Forms.Button btnExportText;
        private System.Windows.Forms.Button btnResetText;
        private System.Windows.Forms.Panel pnlCountingText;
        private System.Windows.Forms.Button btnStartCount;
        private System.Windows.Forms.Panel pnlTextContainer;
        private System.Windows.Forms.RichTextBox txtText;
        private System.Windows.Forms.Panel pnlTextTop;
        private System.Windows.Forms.ComboBox cmbCountLetters;
        private System.Windows.Forms.Label lblCountLetters;
        private System.Windows.Forms.ComboBox cmbSeparator;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private ucPanel ucExit;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ProgressBar progressCounting;
        private System.Windows.Forms.TextBox txtCurrentText;
        private System.Windows.Forms.CheckBox chkShowProgress;
        private System.Windows.Forms.Button btnFileExplanations;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtFileToStore;
        private System.Windows.Forms.CheckBox chkExportToFile;
        private System.Windows.Forms.Button btnCombinationsInfo;
        private System.Windows.Forms.CheckBox chkResetEachStartCount;
        private System.Windows.Forms.Button btnResetFileBox;
        private System.Windows.Forms.Button btnOpenFile;
    }
}
