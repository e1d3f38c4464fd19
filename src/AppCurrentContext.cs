using System;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The context that every window shares: the main window, the settings read at start and the
	/// active licence key. An empty key is trial mode.
	/// </summary>
	public class AppCurrentContext
	{
		private static AppCurrentContext instance = new AppCurrentContext();
		private Form mainForm;
		private Boolean bDoubleClickToRunTransformation;
		private string sActiveLicenseKey;
		private Boolean bShowDeveloperDetails;
		private Boolean bRunningArangements;

		private AppCurrentContext()
		{
			sActiveLicenseKey = "";
		}

		public static AppCurrentContext GetInstance()
		{
			return instance;
		}

		/// <summary>
		/// Sets the text as the control's tool tip and shows it at once beside the control.
		/// </summary>
		public void ShowToolTipForControl(ToolTip toolTip, string text, Control control)
		{
			toolTip.SetToolTip(control, text);
			toolTip.Show(text, control, control.Width, control.Height);
		}

		public Form MainForm
		{
			get { return mainForm; }
			set { mainForm = value; }
		}

		public Boolean DoubleClickToRunTransformation
		{
			get { return bDoubleClickToRunTransformation; }
			set { bDoubleClickToRunTransformation = value; }
		}

		public string ActiveLicenseKey
		{
			get { return sActiveLicenseKey; }
			set { sActiveLicenseKey = value; }
		}

		public Boolean ShowDeveloperDetails
		{
			get { return bShowDeveloperDetails; }
			set { bShowDeveloperDetails = value; }
		}

		public Boolean RunningArangements
		{
			get { return bRunningArangements; }
			set { bRunningArangements = value; }
		}
	}
}
