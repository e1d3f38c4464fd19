using System;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// The base of every window. The image list and the tool tip exist before a derived
	/// InitializeComponent fills them; error holds the last message, as in AppGeneralOperations.
	/// </summary>
	public class AppGeneralForm : Form
	{
		protected ImageList imgListGeneral2020;
		protected ToolTip toolTip1;
		public AppError error;

		public AppGeneralForm()
		{
			imgListGeneral2020 = new ImageList();
			toolTip1 = new ToolTip();
			error = new AppError();
		}

		public AppError Error
		{
			get { return error; }
			set { error = value; }
		}
	}
}
