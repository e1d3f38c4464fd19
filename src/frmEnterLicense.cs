using System;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The Enter License window: a licence text box and Check. Check asks AppLicenseOperations
	/// (a stand-in that refuses every key); an accepted key would become the active key.
	/// </summary>
	public class frmEnterLicense : AppGeneralForm
	{
		private Label lblLicense;
		private TextBox txtLicense;
		private Button btnCheck;
		private ucPanel ucExit;

		public frmEnterLicense()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the active key (empty in trial mode). Returns false, with message 71 stored on the
		/// form, if that fails.
		/// </summary>
		public bool InitializeForm()
		{
			try
			{
				txtLicense.Text = AppCurrentContext.GetInstance().ActiveLicenseKey;
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT);
				return false;
			}
			return true;
		}

		/// <summary>
		/// A refused key gives message 67 and leaves ActiveLicenseKey as it was; an accepted one
		/// becomes ActiveLicenseKey, with message 69. A check that failed shows its own error, a
		/// failure here message 72.
		/// </summary>
		private void OnClickCheck(object sender, EventArgs e)
		{
			try
			{
				string key = txtLicense.Text.Trim();
				AppLicenseOperations license = new AppLicenseOperations();
				if (license.CheckIfUserHasAccessToThisItem(key, "LICENSE"))
				{
					AppCurrentContext.GetInstance().ActiveLicenseKey = key;
					error = new AppError(AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY, AppDefs.ERROR_TYPE_INFO,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS, "",
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT);
				}
				else if (license.Error.ErrorNumber != 0)
				{
					error = license.Error;
				}
				else
				{
					error = new AppError(AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, AppDefs.ERROR_TYPE_WARNING,
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS, "",
						AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
				}
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);
			}
			error.HandleError(true, false);
		}

		private void OnClickExit(object sender, EventArgs e, object args)
		{
			Close();
		}

		private void InitializeComponent()
		{
			lblLicense = new Label();
			txtLicense = new TextBox();
			btnCheck = new Button();
			ucExit = new ucPanel();
			SuspendLayout();

			lblLicense.Location = new System.Drawing.Point(12, 52);
			lblLicense.Size = new System.Drawing.Size(60, 20);
			lblLicense.Text = "License:";

			txtLicense.Location = new System.Drawing.Point(76, 50);
			txtLicense.Size = new System.Drawing.Size(338, 20);

			btnCheck.Location = new System.Drawing.Point(12, 86);
			btnCheck.Size = new System.Drawing.Size(75, 23);
			btnCheck.Text = "Check";
			btnCheck.Click += new EventHandler(OnClickCheck);

			ucExit.Location = new System.Drawing.Point(382, 4);
			ucExit.Size = new System.Drawing.Size(40, 40);
			ucExit.ClickedUp += new ucPanel.FunctionToHandle(OnClickExit);

			ClientSize = new System.Drawing.Size(426, 122);
			Controls.Add(lblLicense);
			Controls.Add(txtLicense);
			Controls.Add(btnCheck);
			Controls.Add(ucExit);
			AcceptButton = btnCheck;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Number and Text Transformations - Enter License";
			ResumeLayout(false);
		}
	}
}
