using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The Settings window: one check box for running a transformation on a double-click in the
	/// menu tree. Save writes it as the first line of settings.ini in the current directory, the
	/// file frmMain_Load reads, and sets the context at once.
	/// </summary>
	public class frmSettingsWindow : AppGeneralForm
	{
		private CheckBox chkDoubleClickToRun;
		private Button btnSave;
		private ucPanel ucExit;

		public frmSettingsWindow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the current value of the setting. Returns false, with message 75 stored on the
		/// form, if that fails.
		/// </summary>
		public bool InitializeForm()
		{
			try
			{
				chkDoubleClickToRun.Checked = AppCurrentContext.GetInstance().DoubleClickToRunTransformation;
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW,
					AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_TEXT);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes "1" or "0" as the only line of settings.ini and sets the context; a failure
		/// shows message 76 and leaves the context as it was.
		/// </summary>
		private void OnClickSave(object sender, EventArgs e)
		{
			try
			{
				bool doubleClickToRun = chkDoubleClickToRun.Checked;
				File.WriteAllText(Path.Combine(Directory.GetCurrentDirectory(), AppDefs.SETTINGS_FILE),
					(doubleClickToRun ? "1" : "0") + AppDefs.NEWLINE);
				AppCurrentContext.GetInstance().DoubleClickToRunTransformation = doubleClickToRun;
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS,
					AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS_TEXT);
				error.HandleError(true, false);
			}
		}

		private void OnClickExit(object sender, EventArgs e, object args)
		{
			Close();
		}

		private void InitializeComponent()
		{
			chkDoubleClickToRun = new CheckBox();
			btnSave = new Button();
			ucExit = new ucPanel();
			SuspendLayout();

			chkDoubleClickToRun.Location = new System.Drawing.Point(12, 52);
			chkDoubleClickToRun.Size = new System.Drawing.Size(400, 24);
			chkDoubleClickToRun.Text = "Double-click a transformation in the menu to run it";

			btnSave.Location = new System.Drawing.Point(12, 86);
			btnSave.Size = new System.Drawing.Size(75, 23);
			btnSave.Text = "Save";
			btnSave.Click += new EventHandler(OnClickSave);

			ucExit.Location = new System.Drawing.Point(382, 4);
			ucExit.Size = new System.Drawing.Size(40, 40);
			ucExit.ClickedUp += new ucPanel.FunctionToHandle(OnClickExit);

			ClientSize = new System.Drawing.Size(426, 122);
			Controls.Add(chkDoubleClickToRun);
			Controls.Add(btnSave);
			Controls.Add(ucExit);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Number and Text Transformations - Settings";
			ResumeLayout(false);
		}
	}
}
