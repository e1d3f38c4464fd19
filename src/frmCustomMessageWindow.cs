/*
 * Shows one AppCustomMessageWindow in a fixed dialog and records which button closed it. The
 * constructor builds the controls and stores the message, and InitializeForm must then be called
 * to copy the title, text, details, icon and button labels onto the controls before the dialog is
 * shown. OK and Cancel both close the window after setting IsOKOrCancel. Details switches the
 * details box and the window height between the two AppDefs sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// Shows one message: its title, the picture of its type, the user text and, behind the
	/// Details button, the details. IsOKOrCancel tells whether OK or Yes closed the window.
	/// </summary>
	public class frmCustomMessageWindow : AppGeneralForm
	{
		private AppCustomMessageWindow customMessage;
		private Boolean bIsOKOrCancel;
		private bool bShowDetails;
		private System.Windows.Forms.PictureBox picMessageType;
		private System.Windows.Forms.Label lblUserText;
		private System.Windows.Forms.Button btnDetails;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox txtDetails;

		public frmCustomMessageWindow(AppCustomMessageWindow paramCustomMessage)
		{
			InitializeComponent();
			customMessage = paramCustomMessage;
			bIsOKOrCancel = false;
			bShowDetails = false;
		}

		/// <summary>
		/// Fills the window from the message. The picture and the buttons follow its types; the
		/// window opens with the details hidden.
		/// </summary>
		public bool InitializeForm()
		{
			try
			{
				this.Text = customMessage.Title;
				lblUserText.Text = customMessage.UserText;
				txtDetails.Text = customMessage.ErrorDetails;
				// Any picture type other than warning, error or question, unknown values included,
				// falls through to the information icon.
				if (customMessage.PictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_WARNING)
				{
					picMessageType.Image = SystemIcons.Warning.ToBitmap();
				}
				else if (customMessage.PictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_ERROR)
				{
					picMessageType.Image = SystemIcons.Error.ToBitmap();
				}
				else if (customMessage.PictureType == AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_QUESTION)
				{
					picMessageType.Image = SystemIcons.Question.ToBitmap();
				}
				else
				{
					picMessageType.Image = SystemIcons.Information.ToBitmap();
				}
				// Yes/No only relabels the two buttons, so Yes still runs btnOK_Click and sets
				// IsOKOrCancel true. Any type other than Yes/No and OK/Cancel hides Cancel and
				// leaves a lone OK.
				if (customMessage.ButtonType == AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO)
				{
					btnOK.Text = "Yes";
					btnCancel.Text = "No";
				}
				else if (customMessage.ButtonType != AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK_CANCEL)
				{
					btnCancel.Visible = false;
				}
				this.Height = AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;
			}
			catch (Exception ex)
			{
				// The exception is not rethrown; the caller learns of it only through the false
				// return and the error stored on the form.
				error = new AppError(AppDefs.ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED,
					AppDefs.ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED_TEXT,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED_TEXT);
				return false;
			}
			return true;
		}

		public Boolean IsOKOrCancel
		{
			get { return bIsOKOrCancel; }
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			bIsOKOrCancel = true;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closing with the title-bar button also leaves IsOKOrCancel false, the value set in
			// the constructor.
			bIsOKOrCancel = false;
			this.Close();
		}

		private void btnDetails_Click(object sender, System.EventArgs e)
		{
			bShowDetails = !bShowDetails;
			txtDetails.Visible = bShowDetails;
			if (bShowDetails)
			{
				this.Height = AppDefs.MESSAGE_WINDOW_SHOW_DETAILS_SIZE;
			}
			else
			{
				this.Height = AppDefs.MESSAGE_WINDOW_NO_DETAILS_SIZE;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.picMessageType = new System.Windows.Forms.PictureBox();
			this.lblUserText = new System.Windows.Forms.Label();
			this.btnDetails = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtDetails = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.picMessageType)).BeginInit();
			this.SuspendLayout();
			// 
			// picMessageType
			// 
			this.picMessageType.Location = new System.Drawing.Point(12, 12);
			this.picMessageType.Name = "picMessageType";
			this.picMessageType.Size = new System.Drawing.Size(48, 48);
			this.picMessageType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picMessageType.TabStop = false;
			// 
			// lblUserText
			// 
			this.lblUserText.Location = new System.Drawing.Point(72, 12);
			this.lblUserText.Name = "lblUserText";
			this.lblUserText.Size = new System.Drawing.Size(380, 96);
			this.lblUserText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDetails
			// 
			this.btnDetails.Location = new System.Drawing.Point(12, 122);
			this.btnDetails.Name = "btnDetails";
			this.btnDetails.Size = new System.Drawing.Size(90, 28);
			this.btnDetails.TabIndex = 2;
			this.btnDetails.Text = "Details";
			this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(266, 122);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 28);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(362, 122);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 28);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// txtDetails
			// 
			this.txtDetails.Location = new System.Drawing.Point(12, 166);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDetails.Size = new System.Drawing.Size(440, 124);
			this.txtDetails.TabIndex = 3;
			this.txtDetails.Visible = false;
			// 
			// frmCustomMessageWindow
			// 
			this.AcceptButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(464, 300);
			this.Controls.Add(this.picMessageType);
			this.Controls.Add(this.lblUserText);
			this.Controls.Add(this.btnDetails);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtDetails);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCustomMessageWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.picMessageType)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
