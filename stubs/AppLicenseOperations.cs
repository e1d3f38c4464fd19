using System;

namespace GarmeDor.Numbers
{
	// STAND-IN: this class is a stand-in for the licence check, and it refuses every key. The key
	// scheme that decides a licence is not in these sources, so no key is made here and none
	// passes: every item stays locked and the trial limits of every window stay in force.

	/// <summary>
	/// Answers whether a licence key gives access to an item of the program (VTRACS, WORDCOUNT,
	/// SETTINGS and so on). On an exception it stores message 66 in its error.
	/// </summary>
	public class AppLicenseOperations : AppGeneralOperations
	{
		public bool CheckIfUserHasAccessToThisItem(string licenseKey, string item)
		{
			try
			{
				// No key scheme: every key, for every item, is refused.
				return false;
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
					AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
				return false;
			}
		}
	}
}
