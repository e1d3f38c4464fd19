/*
 * Holds the program's shared definitions as public static fields: a display name, base web
 * addresses and a request path, file names, tree-node keys and positions, image positions,
 * message-window codes and sizes, and a long catalogue of numbered messages. The class runs no
 * logic of its own; its fields only hold values for other code to read by name. Most messages come
 * as a triple of an int code, a _DETAILS string and a _TEXT string that share one name stem. None
 * of the fields is const or readonly, so each value is set once when the type initializes, but any
 * code could reassign it later and every reader would then see the new value.
 */
using System;
using System.IO;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// Every member is static, so the values exist once for the whole program and no instance is
	/// needed to read them; reading any field triggers the type's one-time initialization of all
	/// field values.
	/// </summary>
	public class AppDefs
	{
		/// <summary>
		/// The constructor is empty and assigns nothing, so an instance carries no state of its own
		/// and behaves the same as reading the fields through the type name.
		/// </summary>
		public AppDefs()
		{
		}

		/// <summary>
		/// Display name of the whole program. Unlike the message titles further down, which all
		/// start with the shorter number-only wording, this name covers both number and text
		/// transformations, so changing one does not change the other.
		/// </summary>
		public static string APPLICATION_NAME = "Number and Text Transformations";
		/// <summary>
		/// Every domain_ field above domain_Request_file holds an absolute http base that ends with
		/// a slash. The request path further down has no leading slash, so joining any base with it
		/// by plain string concatenation yields exactly one separator between host and path, for
		/// example a base followed directly by Requests/request.php.
		/// </summary>
		public static string domain_GarmeDor		= "http://www.vendor-site.example/";
		/// <summary>
		/// This base points at the local machine instead of a remote host, and keeps the same
		/// trailing-slash rule as the other bases, so the request path can be appended to it in the
		/// same way.
		/// </summary>
		public static string domain_Local				= "http://127.0.0.1/";
		public static string domain_ElbeTix			= "http://www.request-mirror.example/";
		public static string domain_VelbevoCOM			= "http://www.mirror-one.example/";
		public static string domain_VelbevoRO			= "http://www.mirror-two.example/";
		/// <summary>
		/// A relative path, not a full address. On its own it is not a usable URL; it becomes one
		/// only when appended to one of the bases above, and adding a leading slash here would
		/// produce a doubled slash after concatenation.
		/// </summary>
		public static string domain_Request_file		= "Requests/request.php";

		/// <summary>
		/// Environment.NewLine is read once during type initialization, giving "\r\n" on Windows
		/// and "\n" on Unix-like systems. Text built with this field therefore uses the running
		/// platform's line ending rather than a fixed one, and reassigning the field would change
		/// it for every later reader.
		/// </summary>
		public static string NEWLINE					= Environment.NewLine;
		/// <summary>
		/// Two distinct tag strings that tell a folder request from a file request. C# string
		/// equality with == is ordinal and case-sensitive, so any comparison against these tags
		/// must use the exact uppercase spelling; the Tools messages 81 to 88 below come in
		/// matching folder and file pairs.
		/// </summary>
		public static string CREATE_FOLDER_SPEC		    = "FOLDER";
		public static string CREATE_FILE_SPEC			= "FILE";
		/// <summary>
		/// Bare file names with no folder part. A relative name passed directly to file APIs
		/// resolves against the process's current directory, so the actual location depends on
		/// whether callers combine it with a folder first.
		/// </summary>
		public static string SETTINGS_FILE				= "settings.ini";
		/// <summary>
		/// The message under code 111 further down speaks of creating an application folder for the
		/// license file, the only text in this class that links this name to a folder.
		/// </summary>
		public static string LICENSE_FILE				= "license.file";

		/// <summary>
		/// Image positions for the five top-level entries. Each equals the matching node position
		/// further down plus 2: numbers is node 0 and image 2, text node 1 and image 3, settings
		/// node 2 and image 4, requests node 3 and image 5, license node 4 and image 6. Editing one
		/// list without the other ends this pattern.
		/// </summary>
		public static int MAIN_FORM_IMAGE_INDEX_NUMBER_TRANSFORMATIONS_MAIN = 2;
		public static int MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN   = 3;
		public static int MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN   = 4;
		/// <summary>
		/// Requests sits at image 5 and license at image 6, the same relative order as their node
		/// positions 3 and 4, even though the license node keys are declared before the request
		/// node keys in the region below.
		/// </summary>
		public static int MAIN_FORM_IMAGE_INDEX_REQUESTS_TRANSFORMATIONS_MAIN   = 5;
		public static int MAIN_FORM_IMAGE_INDEX_LICENSE_TRANSFORMATIONS_MAIN   = 6;

		// Custom Message Window
		#region EXCEPTIONS_CUSTOM_MESSAGE_WINDOW
		public static string ERROR_TYPE_ERROR		= "ERROR";
		/// <summary>
		/// Four type strings, all uppercase words, declared in the order ERROR, WARNING, INFO,
		/// QUESTION; each has a _TITLE field below in that same order, so the title for a type is
		/// found by matching the name stem, not by counting.
		/// </summary>
		public static string ERROR_TYPE_WARNING		= "WARNING";
		public static string ERROR_TYPE_INFO		= "INFO";
		public static string ERROR_TYPE_QUESTION	= "QUESTION";
		/// <summary>
		/// All four titles start with the same prefix and a dash and differ only in the final word,
		/// so the title alone tells the user which of the four message types is being shown.
		/// </summary>
		public static string ERROR_TYPE_ERROR_TITLE				= "Number Transformations - Error!";
		public static string ERROR_TYPE_WARNING_TITLE			= "Number Transformations - Warning!";
		public static string ERROR_TYPE_INFO_TITLE				= "Number Transformations - Information!";
		public static string ERROR_TYPE_QUESTION_TITLE				= "Number Transformations - Question!";

		/// <summary>
		/// Picture codes run 1 to 4 in the order INFO, WARNING, ERROR, QUESTION, which differs from
		/// the declaration order of the type strings above. A mapping from type string to picture
		/// code must go by name: ERROR is the first type string but has picture code 3, while INFO
		/// is third yet has code 1.
		/// </summary>
		public static int MESSAGE_WINDOW_PICTURE_TYPE_INFO				= 1;
		public static int MESSAGE_WINDOW_PICTURE_TYPE_WARNING			= 2;
		public static int MESSAGE_WINDOW_PICTURE_TYPE_ERROR				= 3;
		public static int MESSAGE_WINDOW_PICTURE_TYPE_QUESTION			= 4;
		/// <summary>
		/// Button layout codes 1 to 3 form a separate set that also starts at 1, so OK layout and
		/// INFO picture share the value 1; a bare int here only has meaning together with the set
		/// it was taken from.
		/// </summary>
		public static int MESSAGE_WINDOW_BUTTON_TYPE_OK					= 1;
		public static int MESSAGE_WINDOW_BUTTON_TYPE_OK_CANCEL			= 2;
		public static int MESSAGE_WINDOW_BUTTON_TYPE_YES_NO				= 3;
		/// <summary>
		/// Two sizes for the message window, one without and one with the details area. The details
		/// form is larger by 342 - 204 = 138, and both are plain ints with no unit stated here, so
		/// any caller must apply them in the same unit.
		/// </summary>
		public static int MESSAGE_WINDOW_NO_DETAILS_SIZE				= 204;
		public static int MESSAGE_WINDOW_SHOW_DETAILS_SIZE				= 342;
		#endregion

		#region NODES
		// Nodes NODES NODES
		public static string NUMBER_TRANSFORMATIONS_NODE_MAIN				= "NODE_NUMBERS_TRANSFORMATIONS";
		/// <summary>
		/// The fourteen node keys across the five groups are all distinct strings, so each one
		/// names exactly one entry; each group has one _MAIN key plus one to three child keys.
		/// </summary>
		public static string NUMBER_TRANSFORMATIONS_NODE_VTRACS				= "NODE_VTRACS";
		public static string NUMBER_TRANSFORMATIONS_NODE_COMBINATIONS		= "NODE_NR_COMBINATIONS";
		public static string NUMBER_TRANSFORMATIONS_NODE_NUMBER_TO_TEXT		= "NODE_NR_TOTEXT";
		
		/// <summary>
		/// This main key shares everything after its first word with the numbers group's main key,
		/// so the two differ only in their opening word, and any comparison or lookup has to use
		/// the full string.
		/// </summary>
		public static string TEXT_TRANSFORMATIONS_NODE_MAIN				= "TEXT_NUMBERS_TRANSFORMATIONS";
		public static string TEXT_TRANSFORMATIONS_NODE_WORDCOUNT		= "TEXT_NODE_WORDCOUNT";
		public static string TEXT_TRANSFORMATIONS_NODE_TRIPLE_DES		= "TEXT_NODE_TRIPLE_DES";

		/// <summary>
		/// For the settings, license and requests groups each field's value is the same text as its
		/// field name, whereas the numbers and text groups use values that differ from their field
		/// names, so renaming a field does not imply its value changes.
		/// </summary>
		public static string SETTINGS_NODE_MAIN				= "SETTINGS_NODE_MAIN";
		public static string SETTINGS_NODE_SETTINGS			= "SETTINGS_NODE_SETTINGS";
		public static string SETTINGS_NODE_TOOLS			= "SETTINGS_NODE_TOOLS";
		
		public static string LICENSE_NODE_MAIN				= "LICENSE_NODE_MAIN";
		public static string LICENSE_NODE_ENTER_LICENSE		= "LICENSE_NODE_ENTER_LICENSE";

		/// <summary>
		/// The main key uses the singular REQUEST_ while the child key uses the plural REQUESTS_;
		/// both spellings are part of the stored values and must be reproduced exactly wherever
		/// they are matched.
		/// </summary>
		public static string REQUEST_NODE_MAIN					= "REQUEST_NODE_MAIN";
		public static string REQUESTS_NODE_ENTER_REQUESTS		= "REQUESTS_NODE_ENTER_REQUESTS";

		/// <summary>
		/// Positions of the five groups, 0 to 4 with no gaps, in the order numbers, text, settings,
		/// requests, license. If fewer top-level entries exist at run time, a higher position such
		/// as 4 has no entry to point at; the message under code 90 speaks of menu nodes missing
		/// after an invalid license.
		/// </summary>
		public static int NUMBER_TRANFORMATION_NODE_INDEX 	= 0;
		public static int TEXT_TRANFORMATION_NODE_INDEX = 1;
		public static int SETTINGS_TRANFORMATION_NODE_INDEX = 2;
		public static int REQUESTS_TRANFORMATION_NODE_INDEX	= 3;
		public static int LICENSE_TRANFORMATION_NODE_INDEX 	= 4;
		#endregion

		#region DATABASE_TABLES	
		// Databases
		public static int LANGUAGE_ID_ENGLISH			= 1;
		#endregion

		#region EXCEPTIONS
		// EXCEPTIONS
		// General
		public static int	ERROR_CUSTOM_MESSAGE_WINDOW_WELCOME_EVERYBODY = 1;
		/// <summary>
		/// The first two codes carry only a _TEXT string and no _DETAILS partner, unlike the
		/// numbered GUI messages that follow. Code 1 is a greeting rather than a failure, which
		/// shows that the ERROR_ prefix is used for numbered messages of any kind.
		/// </summary>
		public static string ERROR_CUSTOM_MESSAGE_WINDOW_WELCOME_EVERYBODY_TEXT = "Welcome!";

		public static int	ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED = 2;
		public static string ERROR_CUSTOM_MESSAGE_WINDOW_INITIALIZE_FAILED_TEXT = "Could not initialize the message window!";

		// GUI
		public static int	ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW							= 2;		
		/// <summary>
		/// From here on each numbered message has a _DETAILS string for the longer explanation and
		/// a _TEXT string as the headline. In many triples, as in this one, both strings are
		/// identical, so showing the details adds no new information.
		/// </summary>
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW_DETAILS				= "Could not initialize Vtrac window!";
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW_TEXT					= "Could not initialize Vtrac window!";
		
		/// <summary>
		/// Codes 3 through 46 mostly concern the Vtrac window's number, result and rule lists,
		/// which reuse the same kinds of operations: add, import, export, move, sort, remove and
		/// reset.
		/// </summary>
		public static int	ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER							= 3;
		public static string ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_DETAILS					= "The string you provided cannot cast to a number!";
		public static string ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_TEXT						= "The string you provided cannot cast to a number!";

		public static int	ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST					= 4;
		/// <summary>
		/// The details text states the rule that a number may appear in the list only once; the
		/// shorter headline reports the duplicate but leaves that rule out.
		/// </summary>
		public static string ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_DETAILS			= "The number you provided is already in the number list! You can add a number only once!";
		public static string ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_TEXT				= "The number you provided is already in the number list!";

		public static int	ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS							= 5;
		public static string ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS_DETAILS					= "There was an error trying to run Vtrac transformations!";
		public static string ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS_TEXT						= "Could not run Vtrac transformations!";

		/// <summary>
		/// Running needs both inputs: code 6 reports missing rules and code 7 missing numbers, and
		/// the details of code 6 tell the user to define rules first and then run the process
		/// again.
		/// </summary>
		public static int	ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED						= 6;
		public static string ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED_DETAILS			= "There are no rules defined for Vtrac transformations! First define some rules and then run the transformation process again!";
		public static string ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED_TEXT				= "There are no rules defined for Vtrac transformations!";

		public static int	ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS				= 7;
		public static string ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS_DETAILS	= "Add some numbers first!";
		public static string ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS_TEXT		= "There are no numbers for which to run Vtrac transformations!";

		public static int	ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS							= 8;
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS_DETAILS					= "Could not reset all Vtrac numbers!";
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS_TEXT						= "Could not reset Vtrac numbers!";

		/// <summary>
		/// A confirmation rather than an error. Its details refer to pressing Yes, which fits the
		/// yes/no button layout code 3 declared above, and the numbers and results each have a
		/// separate remove-all question (9 and 35).
		/// </summary>
		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS						= 9;
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS_DETAILS				= "If you press Yes all numbers from the list will be removed!";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS_TEXT				= "Are you sure you want to remove all numbers?";

		public static int	ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER							= 10;
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER_DETAILS					= "Could not remove selected number!";
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER_TEXT					= "There was an error trying to remove the selected number. Please try again!";

		/// <summary>
		/// Reports clearing a number list that is already empty; the result list has the matching
		/// message at code 33 with the same wording apart from the list name.
		/// </summary>
		public static int	ERROR_GUI_VTRACS_THE_NUMBER_LIST_IS_ALREADY_EMPTY								= 11;
		public static string ERROR_GUI_VTRACS_THE_NUMBER_LIST_IS_ALREADY_EMPTY_DETAILS					= "The number list is already empty!";
		public static string ERROR_GUI_VTRACS_THE_NUMBER_LIST_IS_ALREADY_EMPTY_TEXT						= "The number list is already empty!";

		/// <summary>
		/// Moving a number has five outcomes in this catalogue: failure moving up (12) or down
		/// (15), already at the top (13), already at the bottom (14), and nothing selected (16).
		/// </summary>
		public static int	ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER										= 12;
		public static string ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER_DETAILS							= "An error was encounter while trying to move up the number!";
		public static string ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER_TEXT								= "Could not move up the number!";

		public static int	ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST										= 13;
		public static string ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS								= "The number is already at the top of the list!";
		public static string ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_TEXT									= "The number is already at the top of the list!";

		public static int	ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST										= 14;
		public static string ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS							= "The number is already at the bottom of the list!";
		public static string ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_TEXT								= "The number is already at the bottom of the list!";

		public static int	ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER										= 15;
		public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER_DETAILS								= "An error was encounter while trying to move down the number!";
		public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER_TEXT								= "Could not move down the number!";

		/// <summary>
		/// Codes 16 and 108 both report that no number is selected, with different wording; 16's
		/// details ask the user to select before moving, while 108's details only ask for a
		/// selection.
		/// </summary>
		public static int	ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST													= 16;
		public static string ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS											= "Select a number first and then try to move it again!";
		public static string ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_TEXT												= "No number is selected!";

		/// <summary>
		/// Importing numbers has three failure outcomes: the whole read fails (17), some lines fail
		/// while others are accepted (18), or the content as a whole is invalid (19).
		/// </summary>
		public static int	ERROR_GUI_COULD_NOT_IMPORT_FILE															= 17;
		public static string ERROR_GUI_COULD_NOT_IMPORT_FILE_DETAILS												= "There was an error while trying to import numbers from text file!";
		public static string ERROR_GUI_COULD_NOT_IMPORT_FILE_TEXT													= "Could not import numbers from text file!";

		public static int	ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED									= 18;
		/// <summary>
		/// The details text ends with a colon and names no lines itself, so it is a lead-in that is
		/// complete only when the rejected lines are appended after it.
		/// </summary>
		public static string ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED_DETAILS						= "The following lines could not be imported:";
		public static string ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED_TEXT							= "Some lines from the file could not be imported. See the details!";

		public static int	ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID												= 19;
		public static string ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID_DETAILS										= "The contents of the import file are not valid!";
		public static string ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID_TEXT											= "The VTRAC import file is not valid!";

		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER										= 20;
		/// <summary>
		/// Confirmation for removing one selected number; its details describe both outcomes, Yes
		/// removes the item and No keeps it, unlike the single-line question in the headline.
		/// </summary>
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER_DETAILS							= "Pressing 'Yes' will remove the selected item. Press 'No' if you do not want to remove the number.";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER_TEXT								= "Are you sure you want to remove the selected item?";

		/// <summary>
		/// Saving numbers to a file has a write failure (21) and an empty-list case (22), whose
		/// details require at least one number in the list before exporting.
		/// </summary>
		public static int	ERROR_GUI_COULD_NOT_SAVE_FILE																= 21;
		public static string ERROR_GUI_COULD_NOT_SAVE_FILE_DETAILS														= "Could not save the numbers to file!";
		public static string ERROR_GUI_COULD_NOT_SAVE_FILE_TEXT															= "Could not save the numbers to file!";

		public static int	ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT														= 22;
		public static string ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT_DETAILS												= "First you must add at least one number in the numbers list before you can export to a file!";
		public static string ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT_TEXT												= "There are no numbers to export in the list!";

		public static int	ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE													= 23;
		public static string ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE_DETAILS											= "There was a problem exporting the results to the selected file!";
		public static string ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE_TEXT											= "There was a problem exporting the results to the selected file!";

		/// <summary>
		/// The result list repeats the same pair of export outcomes: 24 for the empty case,
		/// requiring at least one result item, and 23 for a failure while writing the chosen file.
		/// </summary>
		public static int	ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT												= 24;
		public static string ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT_DETAILS										= "You must have at least one result item which to export!";
		public static string ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT_TEXT											= "There are no result items to export!";

		/// <summary>
		/// Sorting has separate failure codes for the number list (25) and the result list (31), so
		/// the message reports which list failed.
		/// </summary>
		public static int	ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS														= 25;
		public static string ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS_DETAILS												= "Thre was a problem trying to sort the numbers in the list!";
		public static string ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS_TEXT													= "Could not sort the numbers in the list!";

		/// <summary>
		/// Result-entry movement mirrors the number list but is numbered in reverse direction: 26
		/// fails moving down, 27 is already at the bottom, 28 has nothing selected, 29 is already
		/// at the top and 30 fails moving up.
		/// </summary>
		public static int	ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_RESULT_NUMBER											= 26;
		public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_RESULT_NUMBER_DETAILS									= "Could not move lower the result (VTRAC) entry!";
		public static string ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_RESULT_NUMBER_TEXT										= "Could not move lower the result (VTRAC) entry!";

		public static int	ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST							= 27;
		public static string ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS					= "You cannot move the result entry any lower than it already is!";
		public static string ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_TEXT					= "The result (VTRAC) entry is already at the bottom of the list!";

		public static int	ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST												= 28;
		public static string ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST_DETAILS										= "You have to select a result entry first!";
		public static string ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST_TEXT											= "There is no result entry selected!";

		public static int	ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST								= 29;
		public static string ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS					= "You cannot move the result entry any higher than it already is!";
		public static string ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_TEXT						= "The result (VTRAC) entry is already at the top of the list!";

		public static int	ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER											= 30;
		public static string ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER_DETAILS								= "Could not move higher the result (VTRAC) entry!";
		public static string ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER_TEXT									= "Could not move higher the result (VTRAC) entry!";

		public static int	ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS												= 31;
		public static string ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS_DETAILS										= "Could not sort the results (VTracs)!";
		public static string ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS_TEXT											= "Could not sort the results (VTracs)!";

		/// <summary>
		/// Result removal and reset use 32 for a failed removal, 33 for an already-empty list, 34
		/// and 35 for the single and remove-all questions, and 36 for a failed reset of the whole
		/// list.
		/// </summary>
		public static int	ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT														= 32;
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT_DETAILS											= "Could not remove the result entry (VTrac)!";
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT_TEXT												= "Could not remove the result entry (VTrac)!";

		public static int	ERROR_GUI_VTRACS_THE_RESULT_LIST_IS_ALREADY_EMPTY										= 33;
		public static string ERROR_GUI_VTRACS_THE_RESULT_LIST_IS_ALREADY_EMPTY_DETAILS								= "The result list is already empty!";
		public static string ERROR_GUI_VTRACS_THE_RESULT_LIST_IS_ALREADY_EMPTY_TEXT									= "The result list is already empty!";

		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS								= 34;
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS_DETAILS					= "Press 'Yes' if you want to remove the selected results entry!";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS_TEXT						= "Are you sure you want to remove the selected results entry ?";

		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES									= 35;
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES_DETAILS					= "Press 'Yes' if you want to remove all entries from the result list!";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES_TEXT						= "Are you sure you want to remove all result (VTracs) entries ?";

		public static int	ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS														= 36;
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS_DETAILS											= "Could not reset result entries list!";
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS_TEXT												= "Could not reset result entries list!";

		/// <summary>
		/// The details string ends in a colon and a space, so any value appended to it follows
		/// after that single space; for example appending 7 gives "This number is: 7", while the
		/// headline carries the full sentence.
		/// </summary>
		public static int	ERROR_GUI_NUMBER_IS_ALREADY_MAPPED														= 37;
		public static string ERROR_GUI_NUMBER_IS_ALREADY_MAPPED_DETAILS													= "This number is: ";
		public static string ERROR_GUI_NUMBER_IS_ALREADY_MAPPED_TEXT													= "The number you selected is already mapped!";

		/// <summary>
		/// The rule list gets its own reset failure (38), remove-all question (39) and a failure
		/// when filling the list with default rules (40), the last having no counterpart for
		/// numbers or results.
		/// </summary>
		public static int	ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES														= 38;
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES_DETAILS												= "Coult not reset the VTRAC rules list!";
		public static string ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES_TEXT													= "Coult not reset the VTRAC rules list!";

		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES											= 39;
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES_DETAILS								= "Press 'Yes' if you want to remove all VTRAC rules!";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES_TEXT								= "Are you sure you want to remove all VTRAC rules ?";

		public static int	ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES													= 40;
		public static string ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES_DETAILS											= "Could not populate list with default rules!";
		public static string ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES_TEXT											= "Could not populate list with default rules!";

		/// <summary>
		/// Rule export uses 41 when the rule list is empty, whose details require at least one rule
		/// first, and 42 when writing fails; 43 then covers an import file whose rule content is
		/// invalid.
		/// </summary>
		public static int	ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT														= 41;
		public static string ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT_DETAILS												= "You must define at least one rule before exporting the rules!";
		public static string ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT_TEXT												= "There are no rules to export!";

		public static int	ERROR_GUI_COULD_NOT_EXPORT_RULES															= 42;
		public static string ERROR_GUI_COULD_NOT_EXPORT_RULES_DETAILS													= "Could not export the rules!";
		public static string ERROR_GUI_COULD_NOT_EXPORT_RULES_TEXT														= "Could not export the rules!";

		public static int	ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID															= 43;
		public static string ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID_DETAILS											= "Import rule file is not valid!";
		public static string ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID_TEXT												= "Import rule file is not valid!";

		/// <summary>
		/// Codes 44 (113 for a rule file that cannot be read) and 45 onward cover the rule list,
		/// which mirrors the number and result lists above: import, remove and confirm.
		/// </summary>
		public static int	ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED										= 44;
		public static string ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED_DETAILS							= "Some rule lines could not be imported!";
		public static string ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED_TEXT							= "Some rule lines could not be imported!";

		public static int	ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE													= 113;
		public static string ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE_DETAILS											= "Could not import the rules file!";
		public static string ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE_TEXT												= "Could not import the rule file!";

		public static int	ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES													= 45;
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES_DETAILS												= "Could not remove the rule entry!";
		public static string ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES_TEXT												= "Could not remove the rule entry!";

		/// <summary>
		/// Asks the same kind of question as codes 20 and 34 but for one rule entry, and its
		/// details name the Yes button as the way to confirm removal.
		/// </summary>
		public static int	ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY						= 46;
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY_DETAILS			= "Press 'Yes' to remove the selected rule entry from the list!";
		public static string ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY_TEXT				= "Are you sure you want to remove the selected rule from the rules list ?";

		/// <summary>
		/// Codes 47 to 54 belong to the text-to-Triple-DES window: it can fail to start (47), be
		/// given an empty input field (48), fail the transformation as a whole (49), or fail the
		/// file and crypto steps that follow.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW										= 47;
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW_DETAILS							= "There was a problem trying to initialize the Text To TripleDes window!";
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_TEXT_TO_TRIPLEDES_WINDOW_TEXT								= "Could not initialize Text To Triple Des window!";

		public static int    ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY														= 48;
		public static string ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_DETAILS												= "Please enter a value in the text field!";
		public static string ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_TEXT												= "The text field is empty!";

		public static int    ERROR_GUI_COULD_NOT_HANDLE_TEXT_TO_TRIPLEDES_TRANSFORMATION										= 49;
		public static string ERROR_GUI_COULD_NOT_HANDLE_TEXT_TO_TRIPLEDES_TRANSFORMATION_DETAILS							= "There was a problem trying to transform Text string to TripleDes!";
		public static string ERROR_GUI_COULD_NOT_HANDLE_TEXT_TO_TRIPLEDES_TRANSFORMATION_TEXT								= "Could not handle the Text to TripleDes transformation!";

		/// <summary>
		/// Codes 50 to 52 name no window in their field names, and their texts speak of files and
		/// content in general, so they fit file errors raised from any part of the program.
		/// </summary>
		public static int    ERROR_GUI_FILE_DOES_NOT_EXIST										= 50;
		public static string ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS							= "The file was not found!";
		public static string ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT								= "File does not exist!";

		public static int    ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL										= 51;
		public static string ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS							= "There was a problem trying to export the content to the file!";
		public static string ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT								= "Could not export content to file!";

		public static int    ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL										= 52;
		public static string ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS							= "There was a problem trying to import the content from the file!";
		public static string ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT								= "Could not import content from file!";

		/// <summary>
		/// Encryption and decryption have separate codes, 53 and 54, so the reported failure states
		/// which direction of the string transformation was attempted.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_ENCRYPT										= 53;
		public static string ERROR_GUI_COULD_NOT_ENCRYPT_DETAILS							= "There was a problem trying to encrypt the string!";
		public static string ERROR_GUI_COULD_NOT_ENCRYPT_TEXT								= "Could not encrypt the string!";

		public static int    ERROR_GUI_COULD_NOT_DECRYPT										= 54;
		public static string ERROR_GUI_COULD_NOT_DECRYPT_DETAILS							= "There was a problem trying to decrypt the string!";
		public static string ERROR_GUI_COULD_NOT_DECRYPT_TEXT								= "Could not decrypt the string!";

		/// <summary>
		/// Codes 55 to 58 cover the word-count window: it can fail to start, fail to count, fail to
		/// fill its result list, or fail to write the counting result to a file; code 106 further
		/// down adds the empty-list case.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW										= 55;
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW_DETAILS							= "There was a problem trying to initialize the Word Count window!";
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_WORD_COUNT_WINDOW_TEXT								= "Could not initialize Word Count window!";

		public static int    ERROR_GUI_COULD_NOT_COUNT_WORDS										= 56;
		public static string ERROR_GUI_COULD_NOT_COUNT_WORDS_DETAILS							= "There was a problem counting words!";
		public static string ERROR_GUI_COULD_NOT_COUNT_WORDS_TEXT								= "Could not count words!";

		public static int    ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT										= 57;
		public static string ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT_DETAILS							= "Could not populate result list!";
		public static string ERROR_GUI_COULD_NOT_POPULATE_LIST_WITH_RESULT_TEXT								= "Could not populate result list!";

		public static int    ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE										= 58;
		public static string ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_DETAILS							= "Could not export result of counting words to file!";
		public static string ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_TEXT								= "Could not export result of counting words to file!";

		/// <summary>
		/// Number-to-text messages are 59 to 61 plus 104 and 105 further down. Codes 60 and 105
		/// both require a separator of exactly one character; 60's details ask for another
		/// separator, while 105's details repeat the rule.
		/// </summary>
		public static int    ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW										= 59;
		public static string ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW_DETAILS							= "There was a problem initializing Number to Text window!";
		public static string ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_INITIALIZE_NUMBER_TO_TEXT_WINDOW_TEXT								= "Could not initialize Number to Text window!";

		public static int    ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1										= 60;
		public static string ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1_DETAILS							= "Please enter another separator to consider for the numbers!";
		public static string ERROR_GUI_NUMBER_TO_TEXT_SEPARATOR_LENGTH_SHOULD_BE_1_TEXT								= "The number separator must have a length of 1 character !";

		public static int    ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT										= 61;
		public static string ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT_DETAILS							= "There was a problem trying to transform numbers to text!";
		public static string ERROR_GUI_NUMBER_TO_TEXT_COULD_NOT_TRANSFORM_NUMBER_TO_TEXT_TEXT								= "Could not transform numbers to text!";

		/// <summary>
		/// Codes 62 to 64 cover the combinations and permutations window, with separate generation
		/// failures for combinations (63) and permutations (64) so the message names the kind
		/// requested.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_INITIALIZE_PERM_COMB_ARANJ_WINDOW										= 62;
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_PERM_COMB_ARANJ_WINDOW_DETAILS							= "There was a problem trying to initialize the Combinations/Permutations window!";
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_PERM_COMB_ARANJ_WINDOW_TEXT								= "Could not initialize Combinations/Permutations window!";

		public static int    ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS										= 63;
		public static string ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS_DETAILS							= "Could not generate combinations!";
		public static string ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS_TEXT								= "Could not generate combinations!";

		public static int    ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS										= 64;
		public static string ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_DETAILS							= "Could not generate permutations!";
		public static string ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_TEXT								= "Could not generate permutations!";

		/// <summary>
		/// A general removal failure whose field name, like the other _GENERAL codes, names no list
		/// or window, so the same text serves wherever removing items fails.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL										= 65;
		public static string ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL_DETAILS							= "Could not remove items!";
		public static string ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL_TEXT								= "Could not remove items!";





		//////////////////////////////////////////////////////////
		// LICENSE                                              //
		//////////////////////////////////////////////////////////
		public static int    ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE										= 66;
		/// <summary>
		/// License checking has three failure codes worded alike: 66 under the license operations
		/// prefix, 70 under the MAIN prefix and 72 under the enter-license prefix; only the number
		/// shows where the check failed.
		/// </summary>
		public static string ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS							= "Cold not check license string!";
		public static string ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT								= "Cold not check license string!";

		public static int    ERROR_ENTER_LICENSE_LICENSE_NOT_VALID										= 67;
		/// <summary>
		/// The details state that the application stays usable with an invalid license but with
		/// constraints on each function; code 112 further down gives the trial-mode wording for
		/// those constraints.
		/// </summary>
		public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS							= "The license you have provided is not valid! You can still use the application but with certain constraints applied to each functionality!";
		public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT								= "License is not valid! Please check the details!";

		/// <summary>
		/// Codes 68 and 69 are success notices, not failures: 68 confirms that the entered license
		/// is valid and 69 that it has become the active key.
		/// </summary>
		public static int    ERROR_ENTER_LICENSE_LICENSE_IS_VALID										= 68;
		public static string ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS							= "License is valid!";
		public static string ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT								= "License is valid!";


		public static int    ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY										= 69;
		public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS							= "The license you have entered is now the active license key!";
		public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT								= "The license you have entered is now the active license key!";


		public static int    ERROR_MAIN_WHILE_CHECKING_THE_LICENSE										= 70;
		public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS							= "There was an error trying to check the license string!";
		public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT								= "There was an error trying to check the license string!";

		public static int    ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW										= 71;
		public static string ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS							= "Could not initialize license window!";
		public static string ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT								= "Could not initialize license window!";

		public static int    ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE										= 72;
		public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS							= "Could not check license!";
		public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT								= "Could not check license!";

		/// <summary>
		/// Messages for the requests window start here at 74 and continue from 91 to 102 further
		/// down, after the settings and tools codes.
		/// </summary>
		public static int    ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW                               = 74;
		public static string ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW_DETAILS                       = "Could not initialize the Requests window!";
		public static string ERROR_ENTER_REQUIRES_COULD_NOT_INITIALIZE_WINDOW_TEXT                          = "Could not initialize the Requests window!";

		//////////////////////////////////////////////////////////
		// SETTINGS                                             //
		//////////////////////////////////////////////////////////
		public static int    ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW										= 75;
		public static string ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_DETAILS							= "Could not initialize the Settings window!";
		public static string ERROR_SETTINGS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_TEXT								= "Could not initialize the Settings window!";

		public static int    ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS											= 76;
		public static string ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS_DETAILS								= "Could not save application settings to file!";
		public static string ERROR_SETTINGS_WINDOW_COULD_NOT_SAVE_SETTINGS_TEXT									= "Could not save application settings to file!";


		//////////////////////////////////////////////////////////
		// TOOLS                                                //
		//////////////////////////////////////////////////////////
		public static int    ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW										= 77;
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_DETAILS							= "Could not initialize the Tools window!";
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_TEXT								= "Could not initialize the Tools window!";

		public static int    ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER										= 78;
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER_DETAILS							= "Could not browse folders!";
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER_TEXT							= "Could not browse folders!";

		public static int    ERROR_TOOLS_WINDOW_INVALID_FILE										= 79;
		public static string ERROR_TOOLS_WINDOW_INVALID_FILE_DETAILS							= "Invalid file!";
		public static string ERROR_TOOLS_WINDOW_INVALID_FILE_TEXT								= "Invalid file!";

		public static int    ERROR_TOOLS_WINDOW_INVALID_FOLDER										= 80;
		public static string ERROR_TOOLS_WINDOW_INVALID_FOLDER_DETAILS							= "Invalid folder!";
		public static string ERROR_TOOLS_WINDOW_INVALID_FOLDER_TEXT								= "Invalid folder!";

		public static int    ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER								= 81;
		public static string ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER_DETAILS						= "Press 'Yes' if you want to create the folder. Otherwise press 'No'";
		public static string ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER_TEXT							= "Are you sure you want to create the folder ?";

		public static int    ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE							= 82;
		public static string ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_DETAILS					= "Press 'Yes' if you want to create the file. Otherwise press 'No'";
		public static string ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_TEXT					= "Are you sure you want to create the file ?";

		/// <summary>
		/// Codes 83 to 88 come in folder and file pairs, folder first: already exists (83, 84),
		/// created successfully (85, 86) and could not be created (87, 88), so success notices
		/// share the ERROR_ prefix with failures.
		/// </summary>
		public static int    ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL							= 83;
		public static string ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL_DETAILS					= "Please choose another directory (folder)!";
		public static string ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL_TEXT					= "The directory (folder) already exists!";

		public static int    ERROR_FILE_ALREADY_EXISTS_GENERAL							= 84;
		public static string ERROR_FILE_ALREADY_EXISTS_GENERAL_DETAILS					= "The file already exists!";
		public static string ERROR_FILE_ALREADY_EXISTS_GENERAL_TEXT					    = "The file already exists!";

		public static int    ERROR_DIRECTORY_CREATED_GENERAL							= 85;
		public static string ERROR_DIRECTORY_CREATED_GENERAL_DETAILS					= "The directory (folder) has been created successfully!";
		public static string ERROR_DIRECTORY_CREATED_GENERAL_TEXT					    = "The directory (folder) has been created successfully!";

		public static int    ERROR_FILE_CREATED_GENERAL							= 86;
		public static string ERROR_FILE_CREATED_GENERAL_DETAILS					= "The file has been created successfully!";
		public static string ERROR_FILE_CREATED_GENERAL_TEXT					    = "The file has been created successfully!";

		/// <summary>
		/// The failure details for 87 and 88 both point the user to invalid characters in the name
		/// as the thing to check before trying again.
		/// </summary>
		public static int    ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL		= 87;
		public static string ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL_DETAILS= "Please verify that the directory (folder) contains valid characters and then try again!";
		public static string ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL_TEXT = "The directory (folder) could not be created!";

		public static int    ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL = 88;
		public static string ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL_DETAILS = "Please verify that the file contains valid characters and then try again!";
		public static string ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL_TEXT = "The file could not be created!";

		public static int    ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE							= 89;
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE_DETAILS					= "Could not browse for file!";
		public static string ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE_TEXT					= "Could not browse for file!";

		/// <summary>
		/// The details give one possible cause, an invalid license leaving some menu nodes out,
		/// which is why a node looked up by key or position may be absent.
		/// </summary>
		public static int	ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT							= 90;
		public static string ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS				= "A reason might be that the imported license is not valid so some of the nodes are missing!";
		public static string ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT					= "The corresponding menu node is not present in the list!";


		/// <summary>
		/// Codes 91 and 92 share the same wording, so a general request problem and a failure to
		/// send data look identical to the user; only the code number tells them apart.
		/// </summary>
		public static int    ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM									= 91;
		public static string ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_DETAILS			= "Request operation encountered a problem!";
		public static string ERROR_REQUEST_ASYNC_OPERATION_ENCOUNTERED_A_PROBLEM_TEXT								= "Request operation encountered a problem!";

		public static int    ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA									= 92;
		public static string ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA_DETAILS			= "Request operation encountered a problem!";
		public static string ERROR_REQUEST_ASYNC_COULD_NOT_SEND_DATA_TEXT								= "Request operation encountered a problem!";

		/// <summary>
		/// Codes 93 and 95 both mean the request reached a server and was sent through email; they
		/// differ only in whether the server also stored it.
		/// </summary>
		public static int    ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED									= 93;
		public static string ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_DETAILS			= "Request received and stored. Request was sent through email!";
		public static string ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_TEXT								= "Request received and stored. Request was sent through email!";

		/// <summary>
		/// Codes 94 and 100 both reject an empty request field; 100's details add that an empty
		/// request cannot be sent at all.
		/// </summary>
		public static int    ERROR_REQUEST_ASYNC_REQUEST_FIELD_CANNOT_BE_EMPTY									= 94;
		public static string ERROR_REQUEST_ASYNC_REQUEST_FIELD_CANNOT_BE_EMPTY_DETAILS			= "Request field cannot be empty!";
		public static string ERROR_REQUEST_ASYNC_REQUEST_FIELD_CANNOT_BE_EMPTY_TEXT								= "Request field cannot be empty!";

		public static int    ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_BUT_NOT_STORED								= 95;
		public static string ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_BUT_NOT_STORED_DETAILS			= "Request received but not stored. Request was sent through email!";
		public static string ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_BUT_NOT_STORED_TEXT								= "Request received but not stored. Request was sent through email!";

		public static int    ERROR_REQUEST_ASYNC_RESPONSE_UNKWNOWN									= 96;
		public static string ERROR_REQUEST_ASYNC_RESPONSE_UNKWNOWN_DETAILS			= "Response unknwon!";
		public static string ERROR_REQUEST_ASYNC_RESPONSE_UNKWNOWN_TEXT								= "Response unknwon!";

		/// <summary>
		/// Code 97 reports that no server in use could take the request, while code 99 reports that
		/// the server list is empty, so no request can be made in the first place.
		/// </summary>
		public static int    ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND									= 97;
		public static string ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_DETAILS			= "No valid servers found to receive the request!";
		public static string ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_TEXT								= "No valid servers found to receive the request!";

		/// <summary>
		/// Blocks closing the requests window while a request run is active; the details name the
		/// 'Stop Sending' button as the step that must come before closing.
		/// </summary>
		public static int    ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW									= 98;
		public static string ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_DETAILS			= "The Request process is running and it should be stopped before closing this window. Please close the Request process by pressing the 'Stop Sending' button and then try closing the window again!";
		public static string ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT								= "Request process is running, cannot close the window!";

		public static int    ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST									= 99;
		public static string ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST_DETAILS			= "There are no servers in the list. Cannot make requests!";
		public static string ERROR_ENTER_REQUESTS_THERE_ARE_NO_SERVERS_IN_THE_LIST_TEXT								= "There are no servers in the list. Cannot make requests!";

		public static int    ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST									= 100;
		public static string ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_DETAILS			= "You must enter something in the request field because you cannot send an empty request!";
		public static string ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_TEXT								= "Please enter something in the request field and then send the request!";

		public static int    ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST									= 101;
		public static string ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST_DETAILS			= "Could not handle message while processing request!";
		public static string ERROR_ENTER_REQUESTS_COULD_NOT_HANDLE_MESSAGE_WHILE_PROCESSING_REQUEST_TEXT								= "Could not handle message while processing request!";

		public static int    ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST									= 102;
		public static string ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST_DETAILS			= "Could not send request!";
		public static string ERROR_ENTER_REQUESTS_COULD_NOT_SEND_REQUEST_TEXT								= "Could not send request!";

		/// <summary>
		/// A yes/no confirmation before quitting, with details that name both buttons and recommend
		/// No when the user is unsure.
		/// </summary>
		public static int    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION									= 103;
		public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS			= "Press 'Yes' to Quit the application. If you are unsure then press 'No'.";
		public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT								= "Are you sure you want to quit the application ?";


		/// <summary>
		/// The limit is inclusive: a number of 66 figures passes and one of 67 is rejected, as the
		/// "smaller or equal" wording states in the headline.
		/// </summary>
		public static int    ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66									= 104;
		public static string ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66_DETAILS			= "You must enter a maximum of 66 figures for a number!";
		public static string ERROR_GUI_NUMBER_TO_TEXT_THE_LENGTH_OF_THE_NUMBER_MUST_BE_SMALLER_OR_EQUAL_THAN_66_TEXT								= "The length of the number must be smaller or equal to 66 figures!";

		public static int    ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG									= 105;
		public static string ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_DETAILS			= "The separator string must be exactly one character long!";
		public static string ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_TEXT								= "The separator string must be exactly one character long!";

		public static int    ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST									= 106;
		public static string ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST_DETAILS			= "There are no items in the list!";
		public static string ERROR_GUI_WORD_COUNT_THERE_ARE_NO_ITEMS_IN_THE_LIST_TEXT								= "There are no items in the list!";

		/// <summary>
		/// Codes 107 and 108 report an empty selection in the result list and the number list,
		/// alongside the earlier selection messages 16 and 28.
		/// </summary>
		public static int    ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED									= 107;
		public static string ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED_DETAILS			= "There is no VTRAC result entry selected!";
		public static string ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED_TEXT								= "There is no VTRAC result entry selected!";

		public static int    ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED									= 108;
		public static string ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED_DETAILS			= "You must select a number first!";
		public static string ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED_TEXT								= "There is no VTRAC number selected!";

		/// <summary>
		/// Code 109 covers the support window failing to start and 110 a failure to start the email
		/// process, both with identical headline and details.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW									= 109;
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_DETAILS			= "Could not initialize 'Support' window!";
		public static string ERROR_GUI_COULD_NOT_INITIALIZE_SUPPORT_WINDOW_TEXT								= "Could not initialize 'Support' window!";

		public static int	ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS							= 110;
		public static string ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS_DETAILS				= "Could not start email process!";
		public static string ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS_TEXT					= "Could not start email process!";

		/// <summary>
		/// Raised under the MAIN prefix when the application folder for the license file cannot be
		/// created, which connects this code to LICENSE_FILE declared near the top.
		/// </summary>
		public static int	ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE							= 111;
		public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS				= "There was a problem trying to create the application folder!";
		public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT					= "Error while creating application folder!";

		/// <summary>
		/// The details explain that a function may be unavailable or limited in trial mode, with
		/// default values in important fields as one kind of limit, and advise smaller inputs while
		/// testing.
		/// </summary>
		public static int    ERROR_GUI_TRIAL_MODE								= 112;
		public static string ERROR_GUI_TRIAL_MODE_DETAILS			= "This functionality you are trying to access is either not available in TRIAL mode or can be used but has some constraints applied to it! 'Constraints' can be for example 'default values for key (important) fields'. While testing you could try to reduce the number of items/characters entered in the fields to a reasonable amount.";
		public static string ERROR_GUI_TRIAL_MODE_TEXT									= "You are using the application in trial mode!";

		/// <summary>
		/// Shown when the system cannot open a file with the program associated with its type.
		/// </summary>
		public static int    ERROR_GUI_COULD_NOT_OPEN_FILE								= 114;
		/// <summary>
		/// Codes above 112 are not in declaration order, with 113 placed among the rule messages,
		/// so finding the highest code in use means checking every declaration.
		/// </summary>
		public static string ERROR_GUI_COULD_NOT_OPEN_FILE_DETAILS			= "There was a problem trying to open the file with its associated program!";
		public static string ERROR_GUI_COULD_NOT_OPEN_FILE_TEXT									= "Could not open the file!";



		#endregion

	}
}
