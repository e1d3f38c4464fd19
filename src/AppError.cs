/*
 * Holds one error or message (a number, a type string, a text for the user and two detail texts)
 * and can show it in a modal message window. HandleError turns the type into a title, a picture
 * kind and a button kind through AppDefs constants, shows frmCustomMessageWindow as a topmost
 * dialog and stores the user's answer in IsOkOrCancel.
 */
using System;

namespace GarmeDor.Numbers {
	public class AppError {
		private int iErrorNumber;
		private string sErrorType;
		private string sUserText;
		private string sDeveloperDetails;
		private string sErrorDetails;
		private Boolean bIsOKOrCancel;


		/// <summary>
		/// Starts as error number 0 of the error type, with every text empty.
		/// </summary>
		public AppError() {
			iErrorNumber = 0;
			sErrorType = AppDefs.ERROR_TYPE_ERROR;
			sErrorDetails = "";
			sUserText = "";
			sDeveloperDetails = "";
			sErrorDetails = "";
		}

		/// <summary>
		/// The type is always the error type here; note that the texts come in the order error
		/// details, developer details, user text.
		/// </summary>
		public AppError(int _iErrorNumberParam, string _sErrorDetailsParam, string _sDeveloperDetailsParam, string _sUserTextParam) {
			iErrorNumber = _iErrorNumberParam;
			sErrorType = AppDefs.ERROR_TYPE_ERROR;
			sUserText = _sUserTextParam;
			sDeveloperDetails = _sDeveloperDetailsParam;
			sErrorDetails = _sErrorDetailsParam;
		}

		public AppError(int _iErrorNumberParam, string _sErrorTypeParam, string _sErrorDetailsParam, string _sDeveloperDetailsParam, string _sUserTextParam) {
			iErrorNumber = _iErrorNumberParam;
			sErrorType = _sErrorTypeParam;
			sUserText = _sUserTextParam;
			sDeveloperDetails = _sDeveloperDetailsParam;
			sErrorDetails = _sErrorDetailsParam;
		}

		/// <summary>
		/// Only toScreen has any effect. With toScreen true, ErrorType must not be null, or the
		/// first Equals call throws.
		/// </summary>
		public void HandleError(Boolean toScreen, Boolean toDB) {
			//Send to screen.
			if (toScreen == true) {
				// A type that matches none of the four constants gets an empty title and keeps the
				// starting picture and button values.
				String sTitle = "";
				if (sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR)) {
					sTitle = AppDefs.ERROR_TYPE_ERROR_TITLE;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING)) {
					sTitle = AppDefs.ERROR_TYPE_WARNING_TITLE;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_INFO)) {
					sTitle = AppDefs.ERROR_TYPE_INFO_TITLE;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION)) {
					sTitle = AppDefs.ERROR_TYPE_QUESTION_TITLE;
				}
				int iPictureType = 1;
				if (sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR)) {
					iPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_ERROR;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING)) {
					iPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_WARNING;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_INFO)) {
					iPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_INFO;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION)) {
					iPictureType = AppDefs.MESSAGE_WINDOW_PICTURE_TYPE_QUESTION;
				}
				// Only the question type gets Yes/No buttons; the other three types get OK.
				int iButtonType = 1;
				if (sErrorType.Equals(AppDefs.ERROR_TYPE_ERROR)) {
					iButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_WARNING)) {
					iButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_INFO)) {
					iButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_OK;
				} else if (sErrorType.Equals(AppDefs.ERROR_TYPE_QUESTION)) {
					iButtonType = AppDefs.MESSAGE_WINDOW_BUTTON_TYPE_YES_NO;
				}
				// Only this display shows the developer details; ErrorDetails keeps its own text.
				String sDetails = sErrorDetails;
				if (AppCurrentContext.GetInstance().ShowDeveloperDetails) {
					sDetails = sDeveloperDetails;
				}
				AppCustomMessageWindow customMessage = new AppCustomMessageWindow(iPictureType, iButtonType, sUserText, sDetails, sDeveloperDetails, sTitle);
				frmCustomMessageWindow messageWindow = new frmCustomMessageWindow(customMessage);
				messageWindow.TopMost = true;
				messageWindow.InitializeForm();
				messageWindow.ShowDialog();
				// The answer is read before Dispose, while the window object still holds it.
				bIsOKOrCancel = messageWindow.IsOKOrCancel;
				messageWindow.Dispose();
			}
		}

		public int ErrorNumber {
			get { return iErrorNumber; }
			set { iErrorNumber = value; }
		}

		public string ErrorType {
			get { return sErrorType; }
			set { sErrorType = value; }
		}

		public string UserText {
			get { return sUserText; }
			set { sUserText = value; }
		}

		public string ErrorDetails {
			get { return sErrorDetails; }
			set { sErrorDetails = value; }
		}

		/// <summary>
		/// Stays false until HandleError has shown a window and taken the user's answer.
		/// </summary>
		public Boolean IsOkOrCancel {
			get { return bIsOKOrCancel; }
			set { bIsOKOrCancel = value; }
		}
	}

} //End of namespace
