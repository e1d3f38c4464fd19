using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
    public class frmEnterRequests : AppGeneralForm
    {
        /// <summary>
        /// Static, so one mutex is shared by every instance of this form; it brackets the setup of
        /// a send so that setups from two windows run one after the other.
        /// </summary>
        private static System.Threading.Mutex sendMutex             = new System.Threading.Mutex();

        private IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpRequestSettings;
        private System.Windows.Forms.GroupBox grpRequestFunctionalities;
        private System.Windows.Forms.GroupBox grpRequestsInfo;
        private System.Windows.Forms.TextBox txtYourEmail;
        private System.Windows.Forms.Label lblEnterYourEmail;
        private System.Windows.Forms.TextBox txtYourName;
        private System.Windows.Forms.Label lblEnterYourName;
        private System.Windows.Forms.RichTextBox txtRequests;
        private System.Windows.Forms.Label lblEnterYourRequests;
        private System.Windows.Forms.Label lblRequestInformation;
        private System.Windows.Forms.GroupBox grpControlPanelRequest;
        private System.Windows.Forms.Button btnReseRequests;
        private System.Windows.Forms.Button btnExportRequests;
        private System.Windows.Forms.Button btnImportRequests;
        private System.Windows.Forms.Button btnStopSendingRequests;
        private System.Windows.Forms.Button btnSendRequests;
        private System.Windows.Forms.ComboBox cmbEnterSection;
        private System.Windows.Forms.Label lblEnterSection;
        private System.Windows.Forms.Label lblMaximumRequestSize;
        private System.Windows.Forms.Panel pnlImportExport;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private ucPanel ucExit  ;


        /// <summary>
        /// Worker for the most recent send, kept so the Stop button can signal it; it stays
        /// non-null after the worker finishes.
        /// </summary>
        private AppRequestsAsync requestsAsync = null;
        /// <summary>
        /// Thread running the worker's Run method; the exit panel and the closing handler both
        /// refuse to close the window while it is alive.
        /// </summary>
        private System.Threading.Thread requestThread = null;

        public DelegateThreadResponseToDo _dlgDelegateResponse    = null;
        public DelegateThreadResponseProgressBar _dlgDelegateProgressBar = null;

        public frmEnterRequests()
        {
            InitializeComponent();

            _dlgDelegateResponse = new DelegateThreadResponseToDo(ToDoFromThread);
            _dlgDelegateProgressBar  = new DelegateThreadResponseProgressBar(UpdateProgressBar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
              private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterRequests));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpControlPanelRequest = new System.Windows.Forms.GroupBox();
            this.pnlImportExport = new System.Windows.Forms.Panel();
            this.btnReseRequests = new System.Windows.Forms.Button();
            this.btnExportRequests = new System.Windows.Forms.Button();
            this.btnImportRequests = new System.Windows.Forms.Button();
            this.btnStopSendingRequests = new System.Windows.Forms.Button();
            this.btnSendRequests = new System.Windows.Forms.Button();
            this.grpRequestFunctionalities = new System.Windows.Forms.GroupBox();
            this.lblMaximumRequestSize = new System.Windows.Forms.Label();
            this.cmbEnterSection = new System.Windows.Forms.ComboBox();
            this.lblEnterSection = new System.Windows.Forms.Label();
            this.txtYourEmail = new System.Windows.Forms.TextBox();
            this.lblEnterYourEmail = new System.Windows.Forms.Label();
            this.txtYourName = new System.Windows.Forms.TextBox();
            this.lblEnterYourName = new System.Windows.Forms.Label();
            this.txtRequests = new System.Windows.Forms.RichTextBox();
            this.lblEnterYourRequests = new System.Windows.Forms.Label();
            this.grpRequestSettings = new System.Windows.Forms.GroupBox();
            this.grpRequestsInfo = new System.Windows.Forms.GroupBox();
            this.lblRequestInformation = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpControlPanelRequest.SuspendLayout();
            this.pnlImportExport.SuspendLayout();
            this.grpRequestFunctionalities.SuspendLayout();
            this.grpRequestsInfo.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(789, 393);
            this.pnlMain.TabIndex = 0;
            //
            // pnlMiddle
            //
            this.pnlMiddle.Controls.Add(this.grpControlPanelRequest);
            this.pnlMiddle.Controls.Add(this.grpRequestFunctionalities);
            this.pnlMiddle.Controls.Add(this.grpRequestSettings);
            this.pnlMiddle.Controls.Add(this.grpRequestsInfo);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 40);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(789, 353);
            this.pnlMiddle.TabIndex = 1;
            //
            // grpControlPanelRequest
            //
            this.grpControlPanelRequest.Controls.Add(this.pnlImportExport);
            this.grpControlPanelRequest.Controls.Add(this.btnStopSendingRequests);
            this.grpControlPanelRequest.Controls.Add(this.btnSendRequests);
            this.grpControlPanelRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpControlPanelRequest.Location = new System.Drawing.Point(0, 320);
            this.grpControlPanelRequest.Name = "grpControlPanelRequest";
            this.grpControlPanelRequest.Size = new System.Drawing.Size(789, 33);
            this.grpControlPanelRequest.TabIndex = 3;
            this.grpControlPanelRequest.TabStop = false;
            this.grpControlPanelRequest.Text = "Control Panel Requests";
            //
            // pnlImportExport
            //
            this.pnlImportExport.Controls.Add(this.btnReseRequests);
            this.pnlImportExport.Controls.Add(this.btnExportRequests);
            this.pnlImportExport.Controls.Add(this.btnImportRequests);
            this.pnlImportExport.Location = new System.Drawing.Point(378, 9);
            this.pnlImportExport.Name = "pnlImportExport";
            this.pnlImportExport.Size = new System.Drawing.Size(406, 31);
            this.pnlImportExport.TabIndex = 9;
            //
            // btnReseRequests
            //
            this.btnReseRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReseRequests.Location = new System.Drawing.Point(275, 3);
            this.btnReseRequests.Name = "btnReseRequests";
            this.btnReseRequests.Size = new System.Drawing.Size(130, 25);
            this.btnReseRequests.TabIndex = 2;
            this.btnReseRequests.Text = "Reset Requests";
            this.btnReseRequests.UseVisualStyleBackColor = true;
            this.btnReseRequests.Click += new System.EventHandler(this.btnReseRequests_Click);
            //
            // btnExportRequests
            //
            this.btnExportRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportRequests.Location = new System.Drawing.Point(139, 3);
            this.btnExportRequests.Name = "btnExportRequests";
            this.btnExportRequests.Size = new System.Drawing.Size(130, 25);
            this.btnExportRequests.TabIndex = 1;
            this.btnExportRequests.Text = "Export Requests";
            this.btnExportRequests.UseVisualStyleBackColor = true;
            this.btnExportRequests.Click += new System.EventHandler(this.btnExportRequests_Click);
            //
            // btnImportRequests
            //
            this.btnImportRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportRequests.Location = new System.Drawing.Point(3, 3);
            this.btnImportRequests.Name = "btnImportRequests";
            this.btnImportRequests.Size = new System.Drawing.Size(130, 25);
            this.btnImportRequests.TabIndex = 0;
            this.btnImportRequests.Text = "Import Requests";
            this.btnImportRequests.UseVisualStyleBackColor = true;
            this.btnImportRequests.Click += new System.EventHandler(this.btnImportRequests_Click);
            //
            // btnStopSendingRequests
            //
            this.btnStopSendingRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopSendingRequests.Location = new System.Drawing.Point(247, 12);
            this.btnStopSendingRequests.Name = "btnStopSendingRequests";
            this.btnStopSendingRequests.Size = new System.Drawing.Size(130, 25);
            this.btnStopSendingRequests.TabIndex = 1;
            this.btnStopSendingRequests.Text = "Stop Sending";
            this.btnStopSendingRequests.UseVisualStyleBackColor = true;
            this.btnStopSendingRequests.Click += new System.EventHandler(this.btnStopSendingRequests_Click);
            //
            // btnSendRequests
            //
            this.btnSendRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendRequests.Location = new System.Drawing.Point(111, 12);
            this.btnSendRequests.Name = "btnSendRequests";
            this.btnSendRequests.Size = new System.Drawing.Size(130, 25);
            this.btnSendRequests.TabIndex = 0;
            this.btnSendRequests.Text = "Send Requests";
            this.btnSendRequests.UseVisualStyleBackColor = true;
            this.btnSendRequests.Click += new System.EventHandler(this.btnSendRequests_Click);
            //
            // grpRequestFunctionalities
            //
            this.grpRequestFunctionalities.Controls.Add(this.lblMaximumRequestSize);
            this.grpRequestFunctionalities.Controls.Add(this.cmbEnterSection);
            this.grpRequestFunctionalities.Controls.Add(this.lblEnterSection);
            this.grpRequestFunctionalities.Controls.Add(this.txtYourEmail);
            this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourEmail);
            this.grpRequestFunctionalities.Controls.Add(this.txtYourName);
            this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourName);
            this.grpRequestFunctionalities.Controls.Add(this.txtRequests);
            this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourRequests);
            this.grpRequestFunctionalities.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRequestFunctionalities.Location = new System.Drawing.Point(0, 80);
            this.grpRequestFunctionalities.Name = "grpRequestFunctionalities";
            this.grpRequestFunctionalities.Size = new System.Drawing.Size(789, 240);
            this.grpRequestFunctionalities.TabIndex = 2;
            this.grpRequestFunctionalities.TabStop = false;
            this.grpRequestFunctionalities.Text = "Enter Requests";
            //
            // lblMaximumRequestSize
            //
            this.lblMaximumRequestSize.AutoSize = true;
            this.lblMaximumRequestSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximumRequestSize.Location = new System.Drawing.Point(7, 104);
            this.lblMaximumRequestSize.Name = "lblMaximumRequestSize";
            this.lblMaximumRequestSize.Size = new System.Drawing.Size(89, 13);
            this.lblMaximumRequestSize.TabIndex = 8;
            this.lblMaximumRequestSize.Text = "Max 12000 chars";
            //
            // cmbEnterSection
            //
            this.cmbEnterSection.BackColor = System.Drawing.Color.LemonChiffon;
            this.cmbEnterSection.FormattingEnabled = true;
            this.cmbEnterSection.Location = new System.Drawing.Point(111, 62);
            this.cmbEnterSection.MaxLength = 255;
            this.cmbEnterSection.Name = "cmbEnterSection";
            this.cmbEnterSection.Size = new System.Drawing.Size(674, 21);
            this.cmbEnterSection.TabIndex = 5;
            //
            // lblEnterSection
            //
            this.lblEnterSection.AutoSize = true;
            this.lblEnterSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterSection.Location = new System.Drawing.Point(7, 64);
            this.lblEnterSection.Name = "lblEnterSection";
            this.lblEnterSection.Size = new System.Drawing.Size(50, 13);
            this.lblEnterSection.TabIndex = 4;
            this.lblEnterSection.Text = "Section";
            //
            // txtYourEmail
            //
            this.txtYourEmail.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtYourEmail.Location = new System.Drawing.Point(111, 38);
            this.txtYourEmail.MaxLength = 255;
            this.txtYourEmail.Name = "txtYourEmail";
            this.txtYourEmail.Size = new System.Drawing.Size(674, 20);
            this.txtYourEmail.TabIndex = 3;
            //
            // lblEnterYourEmail
            //
            this.lblEnterYourEmail.AutoSize = true;
            this.lblEnterYourEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterYourEmail.Location = new System.Drawing.Point(6, 40);
            this.lblEnterYourEmail.Name = "lblEnterYourEmail";
            this.lblEnterYourEmail.Size = new System.Drawing.Size(98, 13);
            this.lblEnterYourEmail.TabIndex = 2;
            this.lblEnterYourEmail.Text = "Enter your email";
            //
            // txtYourName
            //
            this.txtYourName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtYourName.Location = new System.Drawing.Point(111, 14);
            this.txtYourName.MaxLength = 255;
            this.txtYourName.Name = "txtYourName";
            this.txtYourName.Size = new System.Drawing.Size(674, 20);
            this.txtYourName.TabIndex = 1;
            //
            // lblEnterYourName
            //
            this.lblEnterYourName.AutoSize = true;
            this.lblEnterYourName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterYourName.Location = new System.Drawing.Point(6, 16);
            this.lblEnterYourName.Name = "lblEnterYourName";
            this.lblEnterYourName.Size = new System.Drawing.Size(99, 13);
            this.lblEnterYourName.TabIndex = 0;
            this.lblEnterYourName.Text = "Enter your name";
            //
            // txtRequests
            //
            this.txtRequests.Location = new System.Drawing.Point(111, 86);
            this.txtRequests.MaxLength = 12000;
            this.txtRequests.Name = "txtRequests";
            this.txtRequests.Size = new System.Drawing.Size(674, 148);
            this.txtRequests.TabIndex = 7;
            this.txtRequests.Text = "";
            //
            // lblEnterYourRequests
            //
            this.lblEnterYourRequests.AutoSize = true;
            this.lblEnterYourRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterYourRequests.Location = new System.Drawing.Point(6, 86);
            this.lblEnterYourRequests.Name = "lblEnterYourRequests";
            this.lblEnterYourRequests.Size = new System.Drawing.Size(89, 13);
            this.lblEnterYourRequests.TabIndex = 6;
            this.lblEnterYourRequests.Text = "Enter requests";
            //
            // grpRequestSettings
            //
            this.grpRequestSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRequestSettings.Location = new System.Drawing.Point(0, 70);
            this.grpRequestSettings.Name = "grpRequestSettings";
            this.grpRequestSettings.Size = new System.Drawing.Size(789, 10);
            this.grpRequestSettings.TabIndex = 1;
            this.grpRequestSettings.TabStop = false;
            this.grpRequestSettings.Text = "Request Settings";
            this.grpRequestSettings.Visible = false;
            //
            // grpRequestsInfo
            //
            this.grpRequestsInfo.Controls.Add(this.lblRequestInformation);
            this.grpRequestsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRequestsInfo.Location = new System.Drawing.Point(0, 0);
            this.grpRequestsInfo.Name = "grpRequestsInfo";
            this.grpRequestsInfo.Size = new System.Drawing.Size(789, 70);
            this.grpRequestsInfo.TabIndex = 0;
            this.grpRequestsInfo.TabStop = false;
            this.grpRequestsInfo.Text = "Information";
            //
            // lblRequestInformation
            //
            this.lblRequestInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequestInformation.Location = new System.Drawing.Point(6, 15);
            this.lblRequestInformation.Name = "lblRequestInformation";
            this.lblRequestInformation.Size = new System.Drawing.Size(780, 55);
            this.lblRequestInformation.TabIndex = 0;
            this.lblRequestInformation.Text = resources.GetString("lblRequestInformation.Text");
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(789, 40);
            this.pnlTop.TabIndex = 0;
            //
            // pnlFirstCommand
            //
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(749, 0);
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
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Default ToolTip";
            this.ucExit.ClickedUp += new ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            //
            // frmEnterRequests
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 393);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEnterRequests";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Number Transformations - Request Functionalities";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnterRequests_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpControlPanelRequest.ResumeLayout(false);
            this.pnlImportExport.ResumeLayout(false);
            this.grpRequestFunctionalities.ResumeLayout(false);
            this.grpRequestFunctionalities.PerformLayout();
            this.grpRequestsInfo.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

              /// <summary>
              /// Target domains handed to each worker. The list stays empty until InitializeForm
              /// runs, and each further call appends the same four entries again.
              /// </summary>
              private
                    List<String> serverDomains = new List<string>();


        /// <summary>
        /// Disables Stop, fills the domain list and fills the section choices. On an exception it
        /// stores the error in the error field without calling HandleError and returns false, so
        /// the caller can react.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                btnStopSendingRequests.Enabled = false;
                this.serverDomains.Add(AppDefs.domain_GarmeDor);
                this.serverDomains.Add(AppDefs.domain_ElbeTix);
                this.serverDomains.Add(AppDefs.domain_VelbevoCOM);
                this.serverDomains.Add(AppDefs.domain_VelbevoRO);
                cmbEnterSection.Items.Add("Number Transformations");
                cmbEnterSection.Items.Add("Text Transformations");
                cmbEnterSection.Items.Add("Settings and Tools");
                cmbEnterSection.Items.Add("A new Section");
                cmbEnterSection.Items.Add("General");
                cmbEnterSection.Items.Add("Support Request");

            }
            catch (System.Exception e)
            {
                error = new AppError(AppDefs.ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW,
                AppDefs.ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW_DETAILS,
                e.StackTrace + " " + e.Message,
               AppDefs.ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW_TEXT);

                return false;
            }//catch (System.Exception e)
            return true;
        }

        private void btnSendRequests_Click(Object sender, System.EventArgs e)
        {
            try
            {

                // Empty unless InitializeForm has run; the user then gets a warning and no thread
                // starts.
                if(serverDomains.Count == 0)
                {
                    //ERROR
                    AppError errorLocal = new AppError(AppDefs.ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST,
                    AppDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST_DETAILS,
                    AppDefs.ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST_DETAILS,
                   AppDefs.ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST_TEXT);

                    errorLocal.HandleError(true, false);
                    return;
                }//if(serverDomains.Count == 0)
                String yourName = txtYourName.Text;
                String yourEmail = txtYourEmail.Text;
                String requestsText = txtRequests.Text;
                String section = cmbEnterSection.Text;
                // Only an exactly empty request is refused. Whitespace-only text and an empty
                // name, email or section still pass through to the worker.
                if((requestsText != null)&&(requestsText.Equals(String.Empty)))
                {
                    AppError errorLocal = new AppError(AppDefs.ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST,
                    AppDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_DETAILS,
                     AppDefs.ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_DETAILS,
                   AppDefs.ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_TEXT);

                    errorLocal.HandleError(true, false);
                    return;
                }//if((requestsText != null)&&(requestsText.Equals(String.Empty)))
                // Thread creation and the button changes happen under the shared mutex. The
                // buttons are disabled after Start, so the new thread is already running when the
                // UI changes.
                sendMutex.WaitOne();
                this.requestsAsync = new AppRequestsAsync(this, yourName, yourEmail, requestsText, section, serverDomains);
                requestThread = new System.Threading.Thread(new System.Threading.ThreadStart(requestsAsync.Run));
                requestThread.Start();
                btnSendRequests.Enabled = false;
                btnStopSendingRequests.Enabled = true;
                pnlImportExport.Enabled = false;
                sendMutex.ReleaseMutex();
            }
            catch (System.Exception except)
            {
                // If any setup step throws, the controls are put back into the idle state so the
                // user can try again.
                btnSendRequests.Enabled = true;
                btnStopSendingRequests.Enabled = false;
                pnlImportExport.Enabled = true;
                error = new AppError(AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST,
                AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST_DETAILS,
                except.StackTrace + " " + except.Message,
                AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST_TEXT);


                error.HandleError(true, false);
            }//catch (System.Exception except)
        }//private void btnSendRequests_Click(Object sender, System.EventArgs e)

        /// <summary>
        /// Only the exact, case-sensitive text STOPPED has an effect, restoring the idle button
        /// state; any other text is ignored. A null argument throws in Equals and is reported
        /// through the catch.
        /// </summary>
        public void ToDoFromThread(string specToDo)
        {
            try
            {
                if (specToDo.Equals("STOPPED"))
                {

                    btnSendRequests.Enabled = true;
                    btnStopSendingRequests.Enabled = false;
                    pnlImportExport.Enabled = true;
                }
            }
            catch (System.Exception except)
            {
                error = new AppError(AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST,
                AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST_DETAILS,
                except.StackTrace + " " + except.Message,
                AppDefs.ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST_TEXT);

                error.HandleError(true, false);
            }//catch (System.Exception e)
        }//public void ToDoFromThread(String specToDo)

        /// <summary>
        /// Clears all four inputs; the section text is emptied, but the combo box keeps its list
        /// items.
        /// </summary>
        private void btnReseRequests_Click(Object sender, System.EventArgs e)
        {

            try
            {
                txtYourName.Text = "";
                txtYourEmail.Text = "";
                txtRequests.Text = "";
                cmbEnterSection.Text = "";
            }
            catch
            {

            }

        }//private void btnReseRequests_Click(Object sender, System.EventArgs e)

        private void btnImportRequests_Click(Object sender, System.EventArgs e)
        {

            try
            {

                String nameOfInputFile = "";

                OpenFileDialog openFileDialogImport = new OpenFileDialog();
                openFileDialogImport.InitialDirectory = Directory.GetCurrentDirectory();
                openFileDialogImport.Title = "Select the file from which to import!";
                openFileDialogImport.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialogImport.FilterIndex = 0;
                openFileDialogImport.RestoreDirectory = false;
                // Cancelling the dialog returns at once and leaves the request box untouched.
                if (openFileDialogImport.ShowDialog() == DialogResult.OK)
                {
                    nameOfInputFile = openFileDialogImport.FileName;
                }//if (openFileDialogImport.ShowDialog() == DialogResult.OK)
                else
                {
                    return;
                }//else

                if (File.Exists(nameOfInputFile))
                {
                    StreamReader sr = new StreamReader(nameOfInputFile);
                    String valueToAdd = sr.ReadToEnd();
                    sr.Close();
                    // Text longer than the box limit of 12000 characters is cut. For example, a
                    // 15000-character file keeps its first 12000 characters and drops the rest.
                    if(valueToAdd.Length > txtRequests.MaxLength)
                    {
                        try
                        {
                            valueToAdd = valueToAdd.Substring(0, txtRequests.MaxLength);
                        }
                        catch
                        {

                        }
                    }
                    // The file content replaces whatever was in the box; it is not appended.
                    txtRequests.Text = valueToAdd;

                }//if (File.Exists(nameOfInputFile))
            }//try
            catch (System.Exception except)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL,
                AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS,
                except.StackTrace + " " + except.Message,
                AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT);
                error.HandleError(true, false);
            }//catch (System.Exception e)
        } //private void btnImportRequests_Click(Object sender, System.EventArgs e)

        private void btnExportRequests_Click(Object sender, System.EventArgs e)
        {
            try
            {
                //User selects the file in which to write.
                String nameOfOutputFile = "";
                //Opening the file dialog and allowing the user to select the file
                OpenFileDialog openFileDialogExport = new OpenFileDialog();
                openFileDialogExport.InitialDirectory = Directory.GetCurrentDirectory();
                openFileDialogExport.Title = "Create and then select the file in which to save the report content!";
                openFileDialogExport.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openFileDialogExport.FilterIndex = 0;
                openFileDialogExport.RestoreDirectory = false;
                if (openFileDialogExport.ShowDialog() == DialogResult.OK)
                {
                    nameOfOutputFile = openFileDialogExport.FileName;
                }//if (openFileDialogExport.ShowDialog() == DialogResult.OK)

                //Writing the content of the rich text box into the file.
                // Text is written only into a file that already exists, which is why the dialog
                // title asks the user to create the file first. If the dialog is cancelled there
                // is no file name and nothing is written.
                if (File.Exists(nameOfOutputFile))
                {
                    // A StreamWriter built from a path alone overwrites the file from the start,
                    // so its previous contents are lost.
                    TextWriter tw = new StreamWriter(nameOfOutputFile);
                    tw.Write(txtRequests.Text);
                    tw.Close();
                }//if (File.Exists(nameOfOutputFile))

            }//try
            catch (System.Exception except)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL,
                AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                except.StackTrace + " " + except.Message,
                AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT);
                error.HandleError(true, false);
            }//catch (System.Exception e)
        }//private void btnExportRequests_Click(Object sender, System.EventArgs e)

        /// <summary>
        /// Only signals the worker; the buttons are not reset here. A click before any send does
        /// nothing because requestsAsync is still null.
        /// </summary>
        private void btnStopSendingRequests_Click(Object sender, System.EventArgs e)
        {
            if (requestsAsync != null)
            {
                requestsAsync.SetStop();
            }//if(requestsAsync != null)
        }

        /// <summary>
        /// Cancels any close while the send thread is alive and shows a warning. If the check
        /// itself throws, the empty catch lets the close continue.
        /// </summary>
        private  void frmEnterRequests_FormClosing(Object sender, FormClosingEventArgs e)
        {
            try
            {
                if (requestThread != null)
                {
                    if (requestThread.IsAlive)
                    {

                        AppError errorLocal = new AppError(AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT);

                        errorLocal.HandleError(true, false);
                        e.Cancel = true;
                    }//if(requestThread.IsAlive)
                }//if(requestThread != null)
            }//try
            catch
            {

            }
        }// private void frmEnterRequests_FormClosing(Object sender, FormClosingEventArgs e)

        /// <summary>
        /// Repeats the closing handler's check so that a running send returns early without calling
        /// Close. Otherwise Close runs, and frmEnterRequests_FormClosing checks again.
        /// </summary>
        private void ucExit_ClickedUp(object sender, System.EventArgs e, Object ob)
        {

            try
            {
                if(requestThread != null)
                {
                    if (requestThread.IsAlive)
                    {

                        AppError errorLocal = new AppError(AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS,
                        AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT);

                        errorLocal.HandleError(true, false);
                        return;
                    }//if(requestThread.IsAlive)
                }//if(requestThread != null)
            }//try
            catch
            {

            }

            this.Close();
        } //private void ucExit_ClickedUp(object sender, System.EventArgs e, Object ob)

        public void UpdateProgressBar(string specProgressBar)
        {
         }

        // Declare the delegate.
        public delegate void DelegateThreadResponseToDo(String specToDo);

        // Declare the delegate.
        public delegate void DelegateThreadResponseProgressBar(String someResponse);


    }

    /// <summary>
    /// Base for operation classes: each instance starts with a fresh AppError, reachable through
    /// both the Error property and the public field.
    /// </summary>
    public class AppGeneralOperations
    {
        public AppError error;

        public AppGeneralOperations()
        {
            error = new AppError();
        }


        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

    }

    /// <summary>
    /// Enumerates the K-element subsets of 1..N in ascending lexicographic order, keeping the
    /// current subset in the first K slots of nrs. For N=4 and K=2, the counted subsets are {1,2},
    /// {1,3}, {1,4}, {2,3}, {2,4} and {3,4}, and index ends at 6.
    /// </summary>
    public class AppCombinationOperations : AppGeneralOperations
    {
        /// <summary>
        /// Size of nrs, so K must be from 1 to 999. A K of 0 or of more than 999 makes nrs[K - 1]
        /// throw an index-out-of-range exception.
        /// </summary>
        private const int DEFINE_MAX_K = 999;
        private int N;
              private int K;
        private int[] nrs = new int[DEFINE_MAX_K];
        /// <summary>
        /// Number of subsets counted so far; only emitSolution increments it.
        /// </summary>
        private int index;
        private bool newSolAvailable;

        /// <summary>
        /// Starts from the smallest subset {1,...,K}; n and k are not checked. If N is less than K,
        /// no subsets are produced: for N=1 and K=2, the first call fails the bound test and the
        /// carry search returns false.
        /// </summary>
        public AppCombinationOperations(int n, int k)
        {
            N   = n;
            K = k;
            for (int i = 0; i < DEFINE_MAX_K; i++)
            {
                nrs[i] = (i + 1);
            }//for (int i = 0; i < 999; i++)
            index = 0;
        }//AppCombinationOperations(int n, int k)

        /// <summary>
        /// Restores the starting subset and the counter. This is needed before a new walk, because
        /// setN and setK change neither.
        /// </summary>
        public void resetCombinations()
        {
            for (int i = 0; i < DEFINE_MAX_K; i++)
            {
                nrs[i] = (i + 1);
            }//for (int i = 0; i < 999; i++)
            index = 0;
        }//public void resetCombinations()

        /// <summary>
        /// Zeroes the count only; the walk continues from the current subset.
        /// </summary>
        public void resetCombinationCounter()
        {
            index = 0;
        }//public void resetCombinationCounter()

        /// <summary>
        /// Returns false once every subset has been passed. A true result does not always mean a
        /// subset was counted: a carry step returns true without calling emitSolution, and the
        /// following call counts the carried subset.
        /// </summary>
        public bool getNextCombination()
        {
            // Fast path: while the last slot is within N, the current subset is valid, so it is
            // counted and the last slot moves on. For example, with N=4, {1,3} is counted and
            // becomes {1,4}.
            if (nrs[K   - 1] <= N  )
            {
                emitSolution();
                nrs[K - 1]++;
                return true;
            }//if (nrs[K - 1] <= N)

            // The last slot has passed N, so the code searches leftward for a slot that can grow.
            // Because the loop decrements before testing, the first pass tries slot K - 2.
            int maxParam = (K - 1);
            Boolean stopLoopParam = false;
            int[] nrs_tmp = new int[DEFINE_MAX_K];
            while (!stopLoopParam)
            {
                maxParam   = maxParam - 1;
                //We have reached the situation when the end of possibilites has been reached.
                if (maxParam <= (-1))
                {
                    return false;
                }//if(maxParam <= (-1))
                //Else, we reconstruct the situation up to now and try to see if there is an extra solution.
                for (int i = 0; i < DEFINE_MAX_K; i++)
                {
                    nrs_tmp[i] = nrs[i];
                }//for (int i = 0; i < 999; i++)
                // Trial on a copy: the code bumps slot maxParam and refills the later slots with
                // consecutive values, which gives the smallest subset with that prefix. For
                // example, with N=4, starting from {1,5} with maxParam 0 gives {2,3}.
                nrs_tmp[maxParam] = (nrs_tmp[maxParam] + 1);
                for (int k2 = (maxParam + 1); k2 <= (K - 1); k2++)
                {
                    nrs_tmp[k2] = (nrs_tmp[k2- 1] + 1);
                }//for (int k2 = (maxParam + 1); k2 <= (K - 1); k2++)
                // The trial is accepted when its last slot stays within N; otherwise the loop
                // moves one slot further left. For example, {3,5} gives {4,5}, which is rejected;
                // maxParam then reaches -1 and the walk ends.
                if (nrs_tmp[K - 1] < N  )
                {
                    stopLoopParam = true;
                }//    if(nrs_tmp[K - 1] < N)
                else if (nrs_tmp[K - 1] == N  )
                {
                    stopLoopParam = true;
                }//else if(nrs_tmp[K - 1] == N)
                else
                {
                    stopLoopParam = false;
                }//else
            } //while(!stopLoopParam)

            // The loop only exits with stopLoopParam true, so the accepted trial is applied to nrs
            // itself.
            if (stopLoopParam  )
            {
                nrs[maxParam] = (nrs[maxParam] + 1);
                for (int k2 = (maxParam + 1); k2 <= (K - 1); k2++)
                {
                    nrs[k2] = (nrs[k2 - 1] + 1);
                }//for (int k2 = (maxParam + 1); k2 <= (K - 1); k2++)
            }//if(stopLoopParam)
            return true;

        }//public bool getNextCombination()

        /// <summary>
        /// Counts the current subset; getNextCombination discards the array this returns.
        /// </summary>
        private int[] emitSolution()
        {
            newSolAvailable = true;
                      index++;
            return nrs;
        }//private int[] emitSolution()

        /// <summary>
        /// Returns the internal array itself, so later calls change what the caller holds. After a
        /// counting call, the last slot has already been advanced past the counted subset.
        /// </summary>
        public int[] getSolution()
        {
            newSolAvailable = false;
            return nrs;
        }//public int[] getSolution()

        public int getN()
        {
            return N;
        }//public int getN()
        public void setN(int n)
        {
            N = n;
        }//public void setN(int n)

        public int getK()
        {
            return K;
        }//public int getK()
        /// <summary>
        /// Changing N or K resets neither nrs nor index.
        /// </summary>
        public void setK(int k)
        {
            K = k;
        }//public void setK(int k)

        public int getCurrentPosition()
        {
            return index;
        }//public int getCurrentPosition()

        /// <summary>
        /// The getter tests the array, not newSolAvailable: it is true while the last slot is at
        /// most N. With N=4, {1,5} gives false until the next carry. The setter only writes the
        /// field.
        /// </summary>
        public Boolean NewSolAvailable
        {
            get {

                if (nrs[K - 1] > N)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set { newSolAvailable = value; }
        }

    }//public class AppCombinationOperations

}
