/*
 * Builds a fixed-size support window of stacked rows: a top row with an exit button, a row that
 * opens an email message and a row that opens the request entry dialog. The constructor lays out
 * the controls and records the rows that can be highlighted in allPanels. InitializeForm must run
 * next to set up the two action buttons and highlight the top row; on failure it stores an
 * AppError and returns false. Mouse-move handlers call ActivatePanel to highlight the row under
 * the pointer, and click handlers close the form, start the mail handler or show the request
 * dialog modally.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// This form provides a control over help actions and allows communications with support.
	/// </summary>
	public class frmSupport : GarmeDor.Numbers.AppGeneralForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlUseEmail;
		private System.Windows.Forms.Panel grpTop;
		private System.Windows.Forms.Panel pnlUseThird;
		private System.Windows.Forms.Panel pnlUseSecond;
		private System.Windows.Forms.Panel pnlFirstCommand;
		private GarmeDor.Numbers.ucPanel ucExit;

		/// <summary>
		/// The rows that ActivatePanel recolours; pnlUseThird is not added, so its colour never
		/// changes.
		/// </summary>
		private System.Collections.ArrayList allPanels;
		private System.Windows.Forms.Panel pnlSecondCommand;
		private GarmeDor.Numbers.ucPanel ucSendEmail;
		private System.Windows.Forms.Panel pnlThirdCommand;
		private GarmeDor.Numbers.ucPanel ucRequests;
		private System.Windows.Forms.Label lblUseSecond;
		private System.Windows.Forms.Label lblUseEmail;
		private System.Windows.Forms.Label lblCloseForm;

		public frmSupport()
		{
			InitializeComponent();

			// allPanels contains all of the panels on the form
			// the value of this variable is used to activate and deactivate certain parts of the form
			allPanels = new ArrayList();

			allPanels.Add(pnlUseEmail);
			allPanels.Add(pnlUseSecond);
			allPanels.Add(grpTop);
		}

		/// <summary>
		/// Initializes the form as needed, basically setting up UI elements.
		/// </summary>
		/// <returns>True if the initialization has gone well, false otherwise.</returns>
		public bool InitializeForm()
		{
			try
			{
				// Any exception from either setup call is turned into a false result below rather
				// than thrown to the caller.
				ucRequests.SetUpPanel(12, 13, 14, "Use the 'Request functionalities' form to send support requests!");

				ucSendEmail.SetUpPanel(33, 34, 35, "Send an email with you support request!");

				// Starts with the top row highlighted and the other listed rows in the inactive
				// colour.
				ActivatePanel(allPanels, grpTop);
			}
			catch (Exception ex)
			{
				// The caller is expected to read and show this error, as OnClickRequests does for
				// frmEnterRequests.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_DETAILS,
					ex.StackTrace + " " +
					ex.Message,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_TEXT);

				return false;
			}

			return true;
		}


		private void OnClickExit(object sender, System.EventArgs k, object args)
		{
			Close();
		}


		private void OnClickUseEmail(object sender, System.EventArgs k, object args)
		{
			try
			{
				// Opens whatever handler the system has for a mailto link, with the subject and
				// body prefilled; if starting it throws, the error is shown through HandleError
				// instead of escaping the click handler.
				Process.Start("mailto:products@support-desk.example?subject=Number and Text Transformations Support Request&body=[Enter Your Message Here]");
			}
			catch (Exception e)
			{
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS,
					AppDefs.ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS_DETAILS,
					e.StackTrace + " " +
					e.Message,
					AppDefs.ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS_TEXT);

				error.HandleError(true, false);
			}
		}


		/// <summary>
		/// Opens the requests window.
		/// </summary>
		private void OnClickRequests(object sender, System.EventArgs args, object p)
		{
			frmEnterRequests requestsWindow = new frmEnterRequests();

			// If setup fails, the dialog's own error is shown and the dialog is never displayed.
			if (!requestsWindow.InitializeForm())
			{
				requestsWindow.Error.HandleError(true, false);
				requestsWindow.Dispose();
				return;
			}

			// A form shown with ShowDialog is not disposed when it closes, so it is disposed
			// explicitly on both paths.
			requestsWindow.ShowDialog();
			requestsWindow.Dispose();
		}



		/// <summary>
		/// Enables one panel and disables all others.
		/// </summary>
		/// <param name="panels">All panels that are part of the control.</param>
		/// <param name="activePanel">The panel that should be enabled.
		/// If this parameter is <code>null</code> then all panels are enabled.</param>
		public void ActivatePanel(ArrayList panels, Panel activePanel)
		{
			try
			{

				if (panels != null)
				{
					// Each entry is cast to Panel and compared by Equals; a non-null activePanel
					// gets one colour and the others another, while a null activePanel gives every
					// panel a third colour. Any exception here is caught and ignored.
					foreach (Panel panel in panels)
					{
						if (activePanel != null)
						{
							// activate the active panel
							if (panel.Equals(activePanel))
							{
								panel.BackColor =
									Color.FromName("LemonChiffon");
							}
							else
							{
								panel.BackColor =
									Color.FromArgb(192, 255, 255);
							}
						}
						else
						{
							// disable all panels
							panel.BackColor =
								Color.FromName("LightBlue");
						}
					}
				}
			}
			catch
			{
			}

		}


		/// <summary>
		/// Hovering the email button or its label (MouseMovedInEmail) highlights the same row, so
		/// the whole row reacts as one.
		/// </summary>
		private void MouseMovedInUseEmail(object sender, System.EventArgs k, object args)
		{
			ActivatePanel(allPanels, pnlUseEmail);
		}

		/// <summary>
		/// ucRequests sits inside pnlUseSecond, so this highlights pnlUseSecond.
		/// </summary>
		private void MouseMovedInRequests(object sender, System.EventArgs k, object args)
		{
			ActivatePanel(allPanels, pnlUseSecond);
		}


		private void MouseMovedInMain(object sender, System.Windows.Forms.MouseEventArgs k)
		{
		}

		/// <summary>
		/// The exit button sits in grpTop, so hovering it highlights the top row, as
		/// MouseMovedInTop does for the label.
		/// </summary>
		private void MouseMovedInExit(object sender, System.EventArgs k, object args)
		{
			ActivatePanel(allPanels, grpTop);
		}


		private void MouseMovedInTop(object sender, System.Windows.Forms.MouseEventArgs k)
		{
			ActivatePanel(allPanels, grpTop);
		}


		private void MouseMovedInSecond(object sender, System.Windows.Forms.MouseEventArgs k)
		{
			ActivatePanel(allPanels, pnlUseSecond);
		}


		private void MouseMovedInEmail(object sender, System.Windows.Forms.MouseEventArgs k)
		{
			ActivatePanel(allPanels, pnlUseEmail);
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupport));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlThirdCommand = new System.Windows.Forms.Panel();
			this.ucRequests = new GarmeDor.Numbers.ucPanel();
			this.lblUseSecond = new System.Windows.Forms.Label();
			this.pnlSecondCommand = new System.Windows.Forms.Panel();
			this.ucSendEmail = new GarmeDor.Numbers.ucPanel();
			this.lblUseEmail = new System.Windows.Forms.Label();
			this.pnlUseThird = new System.Windows.Forms.Panel();
			this.pnlUseSecond = new System.Windows.Forms.Panel();
			this.pnlUseEmail = new System.Windows.Forms.Panel();
			this.grpTop = new System.Windows.Forms.Panel();
			this.lblCloseForm = new System.Windows.Forms.Label();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new GarmeDor.Numbers.ucPanel();
			this.pnlMain.SuspendLayout();
			this.pnlUseSecond.SuspendLayout();
			this.pnlThirdCommand.SuspendLayout();
			this.pnlUseEmail.SuspendLayout();
			this.pnlSecondCommand.SuspendLayout();
			this.grpTop.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.pnlUseThird);
			this.pnlMain.Controls.Add(this.pnlUseSecond);
			this.pnlMain.Controls.Add(this.pnlUseEmail);
			this.pnlMain.Controls.Add(this.grpTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(643, 122);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlThirdCommand
			// 
			this.pnlThirdCommand.Controls.Add(this.ucRequests);
			this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlThirdCommand.Location = new System.Drawing.Point(0, 0);
			this.pnlThirdCommand.Name = "pnlThirdCommand";
			this.pnlThirdCommand.Size = new System.Drawing.Size(40, 47);
			this.pnlThirdCommand.TabIndex = 5;
			// 
			// ucRequests
			// 
			this.ucRequests.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucRequests.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucRequests.ImageIndexActive = 0;
			this.ucRequests.ImageIndexInactive = 1;
			this.ucRequests.Location = new System.Drawing.Point(0, 0);
			this.ucRequests.Name = "ucRequests";
			this.ucRequests.Size = new System.Drawing.Size(40, 40);
			this.ucRequests.SizeX = 40;
			this.ucRequests.SizeY = 40;
			this.ucRequests.TabIndex = 1;
			this.ucRequests.ToolTip = "Close";
			this.toolTip1.SetToolTip(this.ucRequests, "Default ToolTip");
			this.ucRequests.MouseMovedOver += new GarmeDor.Numbers.ucPanel.FunctionToHandleMouseMovedOver(this.MouseMovedInRequests);
			this.ucRequests.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.OnClickRequests);
			// 
			// lblUseSecond
			// 
			this.lblUseSecond.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblUseSecond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUseSecond.ForeColor = System.Drawing.Color.Blue;
			this.lblUseSecond.Location = new System.Drawing.Point(40, 0);
			this.lblUseSecond.Name = "lblUseSecond";
			this.lblUseSecond.Size = new System.Drawing.Size(603, 47);
			this.lblUseSecond.TabIndex = 6;
			this.lblUseSecond.Text = "Use the \'Request functionalities\' form to send support requests!";
			this.lblUseSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUseSecond.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMovedInSecond);
			// 
			// pnlUseThird
			// 
			this.pnlUseThird.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUseThird.Location = new System.Drawing.Point(0, 128);
			this.pnlUseThird.Name = "pnlUseThird";
			this.pnlUseThird.Size = new System.Drawing.Size(643, 47);
			this.pnlUseThird.TabIndex = 4;
			// 
			// pnlUseSecond
			// 
			this.pnlUseSecond.Controls.Add(this.lblUseSecond);
			this.pnlUseSecond.Controls.Add(this.pnlThirdCommand);
			this.pnlUseSecond.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUseSecond.Location = new System.Drawing.Point(0, 81);
			this.pnlUseSecond.Name = "pnlUseSecond";
			this.pnlUseSecond.Size = new System.Drawing.Size(643, 47);
			this.pnlUseSecond.TabIndex = 3;
			// 
			// pnlSecondCommand
			// 
			this.pnlSecondCommand.Controls.Add(this.ucSendEmail);
			this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
			this.pnlSecondCommand.Name = "pnlSecondCommand";
			this.pnlSecondCommand.Size = new System.Drawing.Size(40, 41);
			this.pnlSecondCommand.TabIndex = 4;
			// 
			// ucSendEmail
			// 
			this.ucSendEmail.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucSendEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSendEmail.ImageIndexActive = 0;
			this.ucSendEmail.ImageIndexInactive = 1;
			this.ucSendEmail.Location = new System.Drawing.Point(0, 0);
			this.ucSendEmail.Name = "ucSendEmail";
			this.ucSendEmail.Size = new System.Drawing.Size(40, 40);
			this.ucSendEmail.SizeX = 40;
			this.ucSendEmail.SizeY = 40;
			this.ucSendEmail.TabIndex = 1;
			this.ucSendEmail.ToolTip = "Default ToolTip";
			this.ucSendEmail.MouseMovedOver += new GarmeDor.Numbers.ucPanel.FunctionToHandleMouseMovedOver(this.MouseMovedInUseEmail);
			this.ucSendEmail.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.OnClickUseEmail);
			// 
			// lblUseEmail
			// 
			this.lblUseEmail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblUseEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUseEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblUseEmail.Location = new System.Drawing.Point(40, 0);
			this.lblUseEmail.Name = "lblUseEmail";
			this.lblUseEmail.Size = new System.Drawing.Size(603, 41);
			this.lblUseEmail.TabIndex = 5;
			this.lblUseEmail.Text = "Send an email to products@support-desk.example with your support request!";
			this.lblUseEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUseEmail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMovedInEmail);
			// 
			// pnlUseEmail
			// 
			this.pnlUseEmail.Controls.Add(this.lblUseEmail);
			this.pnlUseEmail.Controls.Add(this.pnlSecondCommand);
			this.pnlUseEmail.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUseEmail.Location = new System.Drawing.Point(0, 40);
			this.pnlUseEmail.Name = "pnlUseEmail";
			this.pnlUseEmail.Size = new System.Drawing.Size(643, 41);
			this.pnlUseEmail.TabIndex = 2;
			// 
			// grpTop
			// 
			this.grpTop.Controls.Add(this.lblCloseForm);
			this.grpTop.Controls.Add(this.pnlFirstCommand);
			this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpTop.Location = new System.Drawing.Point(0, 0);
			this.grpTop.Name = "grpTop";
			this.grpTop.Size = new System.Drawing.Size(643, 40);
			this.grpTop.TabIndex = 1;
			this.grpTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMovedInMain);
			// 
			// lblCloseForm
			// 
			this.lblCloseForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCloseForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCloseForm.ForeColor = System.Drawing.Color.Blue;
			this.lblCloseForm.Location = new System.Drawing.Point(0, 0);
			this.lblCloseForm.Name = "lblCloseForm";
			this.lblCloseForm.Size = new System.Drawing.Size(603, 40);
			this.lblCloseForm.TabIndex = 6;
			this.lblCloseForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCloseForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMovedInTop);
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(603, 0);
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
			this.ucExit.MouseMovedOver += new GarmeDor.Numbers.ucPanel.FunctionToHandleMouseMovedOver(this.MouseMovedInExit);
			this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.OnClickExit);
			// 
			// frmSupport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 122);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmSupport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Number and Text Transformations - Support";
			this.pnlMain.ResumeLayout(false);
			this.pnlUseSecond.ResumeLayout(false);
			this.pnlThirdCommand.ResumeLayout(false);
			this.pnlUseEmail.ResumeLayout(false);
			this.pnlSecondCommand.ResumeLayout(false);
			this.grpTop.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion



	
	}
}
