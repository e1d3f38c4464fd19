using System;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// What the message window shows: the picture and button types (AppDefs.MESSAGE_WINDOW_*), the
	/// user text, the details, the developer details and the title.
	/// </summary>
	public class AppCustomMessageWindow
	{
		private int iPictureType;
		private int iButtonType;
		private string sUserText;
		private string sErrorDetails;
		private string sDeveloperDetails;
		private string sTitle;

		public AppCustomMessageWindow(int _iPictureTypeParam, int _iButtonTypeParam, string _sUserTextParam, string _sErrorDetailsParam, string _sDeveloperDetailsParam, string _sTitleParam)
		{
			iPictureType = _iPictureTypeParam;
			iButtonType = _iButtonTypeParam;
			sUserText = _sUserTextParam;
			sErrorDetails = _sErrorDetailsParam;
			sDeveloperDetails = _sDeveloperDetailsParam;
			sTitle = _sTitleParam;
		}

		public int PictureType
		{
			get { return iPictureType; }
		}

		public int ButtonType
		{
			get { return iButtonType; }
		}

		public string UserText
		{
			get { return sUserText; }
		}

		public string ErrorDetails
		{
			get { return sErrorDetails; }
		}

		public string DeveloperDetails
		{
			get { return sDeveloperDetails; }
		}

		public string Title
		{
			get { return sTitle; }
		}
	}
}
