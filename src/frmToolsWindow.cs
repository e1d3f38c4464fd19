/*
 * Lets the user pick a folder and a name, then create there either an empty folder or an empty
 * file, as chosen in a drop-down list. InitializeForm must run after construction: it fills the
 * list and starts the folder box at the process's current directory. The two browse buttons only
 * fill the boxes; btnCreate_Click checks them, refuses a path already taken, asks for confirmation
 * and only then creates the item. Every message goes through Report, which also leaves the last
 * message in the inherited error field, and the exit panel closes the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// Creates an empty folder or an empty file with the given name inside an existing folder.
	/// The other windows export only into a file that exists; this is where a user makes one.
	/// </summary>
	public class frmToolsWindow : GarmeDor.Numbers.AppGeneralForm
	{
		private System.Windows.Forms.Label lblFolder;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnBrowseFolder;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Button btnBrowseFile;
		private System.Windows.Forms.Label lblCreate;
		/// <summary>
		/// Holds the two spec values added in InitializeForm; btnCreate_Click takes anything other
		/// than the folder spec as a request for a file.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCreate;
		private System.Windows.Forms.Button btnCreate;
		/// <summary>
		/// Custom panel that closes the window through its ClickedUp event, not through a Click
		/// handler.
		/// </summary>
		private GarmeDor.Numbers.ucPanel ucExit;

		public frmToolsWindow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the choice with the two specs, FOLDER first and selected.
		/// </summary>
		/// <returns>True if the initialization has gone well, false otherwise.</returns>
		public bool InitializeForm()
		{
			// An exception here is stored in error and returned as false rather than thrown, so
			// the caller decides whether to show the window.
			try
			{
				cmbCreate.Items.Add(AppDefs.CREATE_FOLDER_SPEC);
				cmbCreate.Items.Add(AppDefs.CREATE_FILE_SPEC);
				// A fresh window therefore creates folders until the user changes the choice or
				// picks a file with the second browse button.
				cmbCreate.SelectedItem = AppDefs.CREATE_FOLDER_SPEC;
				// Starts the folder box at the process's working directory, which then seeds both
				// browse dialogs.
				txtFolder.Text = Directory.GetCurrentDirectory();
			}
			catch (Exception ex)
			{
				error = new AppError(AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW,
					AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_DETAILS,
					ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_INITIALIZE_WINDOW_TEXT);
				return false;
			}

			return true;
		}

		private void OnClickExit(object sender, System.EventArgs k, object args)
		{
			Close();
		}

		private void btnBrowseFolder_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (FolderBrowserDialog fbd = new FolderBrowserDialog())
				{
					// Seeds the dialog with whatever is typed; on Cancel the box keeps its old
					// text.
					fbd.SelectedPath = txtFolder.Text;
					if (fbd.ShowDialog() == DialogResult.OK)
					{
						txtFolder.Text = fbd.SelectedPath;
					}
				}
			}
			catch (Exception ex)
			{
				Report(AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER, AppDefs.ERROR_TYPE_ERROR,
					AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FOLDER_TEXT,
					ex.StackTrace + " " + ex.Message);
			}
		}

		/// <summary>
		/// The picked file's folder and name fill the two boxes and the choice turns to FILE. The
		/// file need not exist: the name may be typed in the dialog.
		/// </summary>
		private void btnBrowseFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (SaveFileDialog sfd = new SaveFileDialog())
				{
					sfd.Title = "Select the folder and the name of the file to create!";
					sfd.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
					// Keeps the dialog from asking to overwrite an existing file; btnCreate_Click
					// refuses an existing file later anyway.
					sfd.OverwritePrompt = false;
					// Only a folder that exists is handed to the dialog, so a half-typed path
					// never becomes its starting point.
					if (Directory.Exists(txtFolder.Text))
					{
						sfd.InitialDirectory = txtFolder.Text;
					}
					if (sfd.ShowDialog() == DialogResult.OK)
					{
						// Splitting the chosen path gives the two parts btnCreate_Click later
						// joins again with Path.Combine, so for C:\data\out.txt the folder box
						// gets C:\data and the name box gets out.txt.
						txtFolder.Text = Path.GetDirectoryName(sfd.FileName);
						txtName.Text = Path.GetFileName(sfd.FileName);
						cmbCreate.SelectedItem = AppDefs.CREATE_FILE_SPEC;
					}
				}
			}
			catch (Exception ex)
			{
				Report(AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE, AppDefs.ERROR_TYPE_ERROR,
					AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_COULD_NOT_BROWSER_FOR_FILE_TEXT,
					ex.StackTrace + " " + ex.Message);
			}
		}

		/// <summary>
		/// Creates the name inside the folder as a folder or a file. The folder must exist and the
		/// name must be non-empty with no invalid file-name characters. Something already there is
		/// reported before the question is asked; nothing is created unless the answer is Yes.
		/// </summary>
		private void btnCreate_Click(object sender, System.EventArgs e)
		{
			// Equals on the constant also handles an empty selection: a null SelectedItem gives
			// false, and the file branch is taken.
			bool bFolder = AppDefs.CREATE_FOLDER_SPEC.Equals(cmbCreate.SelectedItem);
			string sFolder = txtFolder.Text;
			string sName = txtName.Text;

			if (!Directory.Exists(sFolder))
			{
				Report(AppDefs.ERROR_TOOLS_WINDOW_INVALID_FOLDER, AppDefs.ERROR_TYPE_ERROR,
					AppDefs.ERROR_TOOLS_WINDOW_INVALID_FOLDER_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_INVALID_FOLDER_TEXT, sFolder);
				return;
			}
			// The name must be a single path part, so a name such as sub\a.txt is refused, because
			// the separator is among the invalid file-name characters; it cannot reach into a
			// subfolder.
			if (String.IsNullOrWhiteSpace(sName) || sName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				Report(AppDefs.ERROR_TOOLS_WINDOW_INVALID_FILE, AppDefs.ERROR_TYPE_ERROR,
					AppDefs.ERROR_TOOLS_WINDOW_INVALID_FILE_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_INVALID_FILE_TEXT, sName);
				return;
			}

			string sPath = Path.Combine(sFolder, sName);
			// Only the chosen kind is tested here, so an existing file with the folder's name
			// passes this check and makes CreateDirectory throw in the try below, ending in the
			// could-not-be-created message.
			if (bFolder ? Directory.Exists(sPath) : File.Exists(sPath))
			{
				if (bFolder)
					Report(AppDefs.ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL, AppDefs.ERROR_TYPE_ERROR,
						AppDefs.ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL_DETAILS, AppDefs.ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL_TEXT, sPath);
				else
					Report(AppDefs.ERROR_FILE_ALREADY_EXISTS_GENERAL, AppDefs.ERROR_TYPE_ERROR,
						AppDefs.ERROR_FILE_ALREADY_EXISTS_GENERAL_DETAILS, AppDefs.ERROR_FILE_ALREADY_EXISTS_GENERAL_TEXT, sPath);
				return;
			}

			AppError ask = bFolder
				? Report(AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER, AppDefs.ERROR_TYPE_QUESTION,
					AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER_TEXT, sPath)
				: Report(AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE, AppDefs.ERROR_TYPE_QUESTION,
					AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_DETAILS, AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_TEXT, sPath);
			// Returns without creating anything unless the shown question's result reports
			// IsOkOrCancel.
			if (!ask.IsOkOrCancel)
				return;

			try
			{
				if (bFolder)
					Directory.CreateDirectory(sPath);
				else
					new FileStream(sPath, FileMode.CreateNew).Dispose();
			}
			catch (Exception ex)
			{
				// The path is put in front of the stack trace and message, so the developer text
				// names the item that failed.
				string sDeveloper = sPath + " " + ex.StackTrace + " " + ex.Message;
				if (bFolder)
					Report(AppDefs.ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL, AppDefs.ERROR_TYPE_ERROR,
						AppDefs.ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL_DETAILS, AppDefs.ERROR_DIRECTORY_COULD_NOT_BE_CREATED_GENERAL_TEXT, sDeveloper);
				else
					Report(AppDefs.ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL, AppDefs.ERROR_TYPE_ERROR,
						AppDefs.ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL_DETAILS, AppDefs.ERROR_FILE_COULD_NOT_BE_CREATED_GENERAL_TEXT, sDeveloper);
				return;
			}

			if (bFolder)
				Report(AppDefs.ERROR_DIRECTORY_CREATED_GENERAL, AppDefs.ERROR_TYPE_INFO,
					AppDefs.ERROR_DIRECTORY_CREATED_GENERAL_DETAILS, AppDefs.ERROR_DIRECTORY_CREATED_GENERAL_TEXT, sPath);
			else
				Report(AppDefs.ERROR_FILE_CREATED_GENERAL, AppDefs.ERROR_TYPE_INFO,
					AppDefs.ERROR_FILE_CREATED_GENERAL_DETAILS, AppDefs.ERROR_FILE_CREATED_GENERAL_TEXT, sPath);
		}

		/// <summary>
		/// Stores the message as the window's error, shows it and returns it, so a question's
		/// answer can be read from it.
		/// </summary>
		private AppError Report(int iNumber, string sType, string sDetails, string sUserText, string sDeveloper)
		{
			// The constructor takes the developer text before the user text, the reverse of this
			// method's parameter order.
			error = new AppError(iNumber, sType, sDetails, sDeveloper, sUserText);
			error.HandleError(true, false);
			// Returning the stored object lets btnCreate_Click read the answer to a question from
			// it.
			return error;
		}

		/// <summary>
		/// Only the three buttons and the exit panel get handlers; the boxes and the list are read
		/// only when a button is pressed.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblFolder = new System.Windows.Forms.Label();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.btnBrowseFolder = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btnBrowseFile = new System.Windows.Forms.Button();
			this.lblCreate = new System.Windows.Forms.Label();
			this.cmbCreate = new System.Windows.Forms.ComboBox();
			this.btnCreate = new System.Windows.Forms.Button();
			this.ucExit = new GarmeDor.Numbers.ucPanel();
			this.SuspendLayout();

			this.lblFolder.Location = new System.Drawing.Point(12, 15);
			this.lblFolder.Size = new System.Drawing.Size(80, 20);
			this.lblFolder.Text = "Folder:";

			this.txtFolder.Location = new System.Drawing.Point(95, 12);
			this.txtFolder.Size = new System.Drawing.Size(380, 20);

			this.btnBrowseFolder.Location = new System.Drawing.Point(485, 10);
			this.btnBrowseFolder.Size = new System.Drawing.Size(75, 23);
			this.btnBrowseFolder.Text = "Browse...";
			this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);

			this.lblName.Location = new System.Drawing.Point(12, 45);
			this.lblName.Size = new System.Drawing.Size(80, 20);
			this.lblName.Text = "Name:";

			this.txtName.Location = new System.Drawing.Point(95, 42);
			this.txtName.Size = new System.Drawing.Size(380, 20);

			this.btnBrowseFile.Location = new System.Drawing.Point(485, 40);
			this.btnBrowseFile.Size = new System.Drawing.Size(75, 23);
			this.btnBrowseFile.Text = "Browse...";
			this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);

			this.lblCreate.Location = new System.Drawing.Point(12, 75);
			this.lblCreate.Size = new System.Drawing.Size(80, 20);
			this.lblCreate.Text = "Create a:";

			this.cmbCreate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCreate.Location = new System.Drawing.Point(95, 72);
			this.cmbCreate.Size = new System.Drawing.Size(120, 21);

			this.btnCreate.Location = new System.Drawing.Point(225, 71);
			this.btnCreate.Size = new System.Drawing.Size(75, 23);
			this.btnCreate.Text = "Create";
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);

			this.ucExit.Location = new System.Drawing.Point(575, 10);
			this.ucExit.Size = new System.Drawing.Size(40, 40);
			this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.OnClickExit);

			this.ClientSize = new System.Drawing.Size(627, 108);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblFolder, this.txtFolder, this.btnBrowseFolder,
				this.lblName, this.txtName, this.btnBrowseFile,
				this.lblCreate, this.cmbCreate, this.btnCreate, this.ucExit });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmToolsWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Number and Text Transformations - Tools";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
