/*
 * Provides a Windows Forms window that generates combinations (C), arrangements (A) and
 * permutations (P) of the numbers 1..N. The results go into one shared, checkable list view, into
 * a text buffer that is written to the file named in txtFileToStore, or into both. Each Go handler
 * first reads its N/K controls and forces fixed values when the active license key is empty. It
 * then disables the other two group boxes and generates rows, and finally restores the buttons in
 * a finally block. The combination and permutation loops call Application.DoEvents on each pass,
 * so a Stop click can clear the matching running flag and end the loop. The list can be imported
 * from or exported to a text file, checked, unchecked or pruned, and ShowCountValue refreshes the
 * row count after each change.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

#endregion USING DIRECTIVES


namespace GarmeDor.Numbers
{
    /// <summary>
    /// Form capability of performing the combination and permutations operations.
    /// </summary>
    //############################################################################
    public class frmTransformationCombination : AppGeneralForm
    {
        #region VARIABLES AND PROPERTIES
        /// <summary>
        /// Container for child components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel in which all other components are incorporated.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Panel for the bottom side of the window.
        /// </summary>
        private System.Windows.Forms.Panel pnlMiddle;
        /// <summary>
        /// Panel for the combination and permutation controls on the left side of the window.
        /// </summary>
        private System.Windows.Forms.Panel pnlCombinatioNAndK;
        /// <summary>
        /// Panel for the top side of the window.
        /// </summary>
        private System.Windows.Forms.Panel pnlTop;
        /// <summary>
        /// Label along side with the list of resulted combinations.
        /// </summary>
        private System.Windows.Forms.Label lblShowCombinations;
        /// <summary>
        /// Button for reseting the parameters for combinations to the default.
        /// </summary>
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// Checkbox whether to add a counter in front or not in the list.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSettingAddNumberInFront;
        /// <summary>
        /// Button for importing a list of generated combinations from a file.
        /// </summary>
        private System.Windows.Forms.Button btnImportCombinations;
        /// <summary>
        /// ListView for the combinations.
        /// </summary>
        private System.Windows.Forms.ListView listViewCombinations;
        /// <summary>
        /// Button for exporting the list of generated combinations from the list to the file.
        /// </summary>
        private System.Windows.Forms.Button btnExportCombinations;
        /// <summary>
        /// Button for deleting the current selected combinations from the list.
        /// </summary>
        private System.Windows.Forms.Button btnDeleteCombination;
        /// <summary>
        /// Button for resetting the list of combinations.
        /// </summary>
        private System.Windows.Forms.Button btnResetCombinations;
        /// <summary>
        /// Button for checking all the items from the combination list.
        /// </summary>
        private System.Windows.Forms.Button btnCheckAll;
        /// <summary>
        /// Button for unchecking all the items from the combination list.
        /// </summary>
        private System.Windows.Forms.Button btnUncheckAll;
        /// <summary>
        /// Label which shows the count of the combination.
        /// </summary>
        private System.Windows.Forms.Label lblCountValue;
        /// <summary>
        /// Label for the count of the item from the list.
        /// </summary>
        private System.Windows.Forms.Label lblCountInfo;
        /// <summary>
        /// Button to be pressed in order to open the file with the label filebox in the top of the window.
        /// </summary>
        private System.Windows.Forms.Button btnOpenFile;
        /// <summary>
        /// Button for clearing the filebox.
        /// </summary>
        private System.Windows.Forms.Button btnResetFileBox;
        /// <summary>
        /// Label for the filebox to be stored in.
        /// </summary>
        private System.Windows.Forms.Label lblFileToStore;
        /// <summary>
        /// Button for browsing a specific file in which to either store the generated combinations or from which to read generated combinations.
        /// </summary>
        private System.Windows.Forms.Button btnBrowse;
        /// <summary>
        /// Textbox containing the path of the filebox.
        /// </summary>
        private System.Windows.Forms.TextBox txtFileToStore;
        /// <summary>
        /// Group box containing the arangements panel.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxA;
        /// <summary>
        /// Stop button for arangements.
        /// </summary>
        private System.Windows.Forms.Button btnStopArangements;
        /// <summary>
        /// Reset button for arangements.
        /// </summary>
        private System.Windows.Forms.Button btnResetArangements;
        /// <summary>
        /// Generate button for arangements.
        /// </summary>
        private System.Windows.Forms.Button btnGenerateArangements;
        /// <summary>
        /// Numeric up and down box for the n part of the arangements generation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtArangementsN;
        /// <summary>
        /// Numeric up and down box for the k part of the arangements generation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtArangementsK;
        /// <summary>
        /// Label labeled A for arangements.
        /// </summary>
        private System.Windows.Forms.Label lblArangementsLabel;
        /// <summary>
        /// Label with K for arangements.
        /// </summary>
        private System.Windows.Forms.Label lblArangementsK;
        /// <summary>
        /// Label with N for arangements.
        /// </summary>
        private System.Windows.Forms.Label lblArangementsN;
        /// <summary>
        /// Group box containig the combinations panel.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCombination;
        /// <summary>
        /// Button for stopping the combination generation.
        /// </summary>
        private System.Windows.Forms.Button btnStopCombinations;
        /// <summary>
        /// Button for generating the combinations.
        /// </summary>
        private System.Windows.Forms.Button btnGenerateCombinations;
        /// <summary>
        /// Numeric up and down box containing the n part of the combinations.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtParameterN;
        /// <summary>
        /// Numeric up and down box containing the k part of the combinations.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtParameterK;
        /// <summary>
        /// Label with letter C for combination.
        /// </summary>
        private System.Windows.Forms.Label lblCombinationLabel;
        /// <summary>
        /// Label with the letter K for combinations.
        /// </summary>
        private System.Windows.Forms.Label lblCombinationsK;
        /// <summary>
        /// Label with the letter N for combinations.
        /// </summary>
        private System.Windows.Forms.Label lblCombinationN;
        /// <summary>
        /// Group box for the settings pane.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSettings;
        /// <summary>
        /// Button corresponding to the information on the settings pane.
        /// </summary>
        private System.Windows.Forms.Button btnSettingsInfo;
        /// <summary>
        /// Checkbox whether to store in file or not.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAddToFile;
        /// <summary>
        /// Checkbox whether to store in list or not.
        /// </summary>
        private System.Windows.Forms.CheckBox chkStoreInList;
        /// <summary>
        /// Column for the count.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeaderCount;
        /// <summary>
        /// Column for the item.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeaderItem;
        /// <summary>
        /// Checkbox whether to export the list to the file.
        /// </summary>
        private System.Windows.Forms.CheckBox chkExportInFile;
        /// <summary>
        /// Checkbox whether to import from the files to the list.
        /// </summary>
        private System.Windows.Forms.CheckBox chkImportInFile;
        /// <summary>
        /// Panel containing the first command.
        /// </summary>
        private System.Windows.Forms.Panel pnlFirstCommand;
        /// <summary>
        /// Down sized and up sized panel for the first command.
        /// </summary>
        private ucPanel ucExit;
        /// <summary>
        /// Button corresponding to the inmformations on how to generate combinations.
        /// </summary>
        private System.Windows.Forms.Button btnCombinationsInfo;
        /// <summary>
        /// Button corresponding to the information for generating arangements.
        /// </summary>
        private System.Windows.Forms.Button btnAInfo;
        /// <summary>
        /// Button corresponding to the information for the generation of the permutations.
        /// </summary>
        private System.Windows.Forms.Button btnPermutationsInfo;
        /// <summary>
        /// Group box containig the permutations panel.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPermutations;
        /// <summary>
        /// Button for stoping the permutations.
        /// </summary>
        private System.Windows.Forms.Button btnStopPermutations;
        /// <summary>
        /// Button for reseting the parameters to the permutations.
        /// </summary>
        private System.Windows.Forms.Button btnResetPermutations;
        /// <summary>
        /// Button for generating the permutations.
        /// </summary>
        private System.Windows.Forms.Button btnGeneratePermutations;
        /// <summary>
        /// Numeric up and down box for the parameter n of the permutations.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtPermutationsN;
        /// <summary>
        /// Label with the letter P for permutations.
        /// </summary>
        private System.Windows.Forms.Label lblPermutationsLabel;
        /// <summary>
        /// Label with the legend N for permutations.
        /// </summary>
        private System.Windows.Forms.Label lblPermutationsN;
        /// <summary>
        /// Indicator if the combinations generation is running.
        /// </summary>
        private bool m_okCombinationsRunning;
        /// <summary>
        /// Indicator if the permutations generation is running.
        /// </summary>
        private bool m_okPermutationsRunning;
        /// <summary>
        /// Indicator if the arangements are running.
        /// </summary>
        private bool m_okArangementsRunning;
        #endregion VARIABLES AND PROPERTIES

        #region DISPOSING STUFF
        /// <summary>
        /// Called when the window is begin disposed.
        /// </summary>
        /// <param name="disposing">Indicator if disposing.</param>
        protected override void Dispose( bool disposing )
        {
            // A true disposing means the call came from Dispose() rather than the finalizer, so
            // only then may other managed objects such as the components container be touched.
            if( disposing && (components != null) )
            {
                // Releases everything registered in the components container.
                components.Dispose();
            }
            // Always runs, whether disposing is true or not, so the base form can release its own
            // controls and handle.
            base.Dispose( disposing );
        }
        #endregion DISPOSING STUFF

        #region WINDOWS FORM DESIGNER STUFF
        /// <summary>
        /// Initializes all the components for the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmTransformationCombination ) );
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnResetFileBox = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.chkExportInFile = new System.Windows.Forms.CheckBox();
            this.chkImportInFile = new System.Windows.Forms.CheckBox();
            this.lblFileToStore = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtFileToStore = new System.Windows.Forms.TextBox();
            this.btnUncheckAll = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.lblCountValue = new System.Windows.Forms.Label();
            this.lblCountInfo = new System.Windows.Forms.Label();
            this.listViewCombinations = new System.Windows.Forms.ListView();
            this.columnHeaderCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderItem = new System.Windows.Forms.ColumnHeader();
            this.btnImportCombinations = new System.Windows.Forms.Button();
            this.btnExportCombinations = new System.Windows.Forms.Button();
            this.btnDeleteCombination = new System.Windows.Forms.Button();
            this.btnResetCombinations = new System.Windows.Forms.Button();
            this.lblShowCombinations = new System.Windows.Forms.Label();
            this.pnlCombinatioNAndK = new System.Windows.Forms.Panel();
            this.groupBoxPermutations = new System.Windows.Forms.GroupBox();
            this.btnPermutationsInfo = new System.Windows.Forms.Button();
            this.btnStopPermutations = new System.Windows.Forms.Button();
            this.btnResetPermutations = new System.Windows.Forms.Button();
            this.btnGeneratePermutations = new System.Windows.Forms.Button();
            this.txtPermutationsN = new System.Windows.Forms.NumericUpDown();
            this.lblPermutationsLabel = new System.Windows.Forms.Label();
            this.lblPermutationsN = new System.Windows.Forms.Label();
            this.groupBoxA = new System.Windows.Forms.GroupBox();
            this.btnAInfo = new System.Windows.Forms.Button();
            this.btnStopArangements = new System.Windows.Forms.Button();
            this.btnResetArangements = new System.Windows.Forms.Button();
            this.btnGenerateArangements = new System.Windows.Forms.Button();
            this.txtArangementsN = new System.Windows.Forms.NumericUpDown();
            this.txtArangementsK = new System.Windows.Forms.NumericUpDown();
            this.lblArangementsLabel = new System.Windows.Forms.Label();
            this.lblArangementsK = new System.Windows.Forms.Label();
            this.lblArangementsN = new System.Windows.Forms.Label();
            this.groupBoxCombination = new System.Windows.Forms.GroupBox();
            this.btnCombinationsInfo = new System.Windows.Forms.Button();
            this.btnStopCombinations = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnGenerateCombinations = new System.Windows.Forms.Button();
            this.txtParameterN = new System.Windows.Forms.NumericUpDown();
            this.txtParameterK = new System.Windows.Forms.NumericUpDown();
            this.lblCombinationLabel = new System.Windows.Forms.Label();
            this.lblCombinationsK = new System.Windows.Forms.Label();
            this.lblCombinationN = new System.Windows.Forms.Label();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.btnSettingsInfo = new System.Windows.Forms.Button();
            this.chkSettingAddNumberInFront = new System.Windows.Forms.CheckBox();
            this.chkStoreInList = new System.Windows.Forms.CheckBox();
            this.chkAddToFile = new System.Windows.Forms.CheckBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.Numbers.ucPanel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlCombinatioNAndK.SuspendLayout();
            this.groupBoxPermutations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermutationsN)).BeginInit();
            this.groupBoxA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArangementsN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArangementsK)).BeginInit();
            this.groupBoxCombination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterK)).BeginInit();
            this.grpSettings.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName( 0, "infoToolTip.gif" );
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add( this.pnlMiddle );
            this.pnlMain.Controls.Add( this.pnlTop );
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point( 0, 0 );
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size( 754, 439 );
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add( this.btnResetFileBox );
            this.pnlMiddle.Controls.Add( this.btnOpenFile );
            this.pnlMiddle.Controls.Add( this.chkExportInFile );
            this.pnlMiddle.Controls.Add( this.chkImportInFile );
            this.pnlMiddle.Controls.Add( this.lblFileToStore );
            this.pnlMiddle.Controls.Add( this.btnBrowse );
            this.pnlMiddle.Controls.Add( this.txtFileToStore );
            this.pnlMiddle.Controls.Add( this.btnUncheckAll );
            this.pnlMiddle.Controls.Add( this.btnCheckAll );
            this.pnlMiddle.Controls.Add( this.lblCountValue );
            this.pnlMiddle.Controls.Add( this.lblCountInfo );
            this.pnlMiddle.Controls.Add( this.listViewCombinations );
            this.pnlMiddle.Controls.Add( this.btnImportCombinations );
            this.pnlMiddle.Controls.Add( this.btnExportCombinations );
            this.pnlMiddle.Controls.Add( this.btnDeleteCombination );
            this.pnlMiddle.Controls.Add( this.btnResetCombinations );
            this.pnlMiddle.Controls.Add( this.lblShowCombinations );
            this.pnlMiddle.Controls.Add( this.pnlCombinatioNAndK );
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point( 0, 40 );
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size( 754, 400 );
            this.pnlMiddle.TabIndex = 1;
            // 
            // btnResetFileBox
            // 
            this.btnResetFileBox.Location = new System.Drawing.Point( 442, 23 );
            this.btnResetFileBox.Name = "btnResetFileBox";
            this.btnResetFileBox.Size = new System.Drawing.Size( 100, 22 );
            this.btnResetFileBox.TabIndex = 1;
            this.btnResetFileBox.Text = "Reset File Box";
            this.btnResetFileBox.UseVisualStyleBackColor = true;
            this.btnResetFileBox.Click += new System.EventHandler( this.OnClickResetFileBox );
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point( 546, 23 );
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size( 100, 22 );
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler( this.OnClickOpenFile );
            // 
            // chkExportInFile
            // 
            this.chkExportInFile.AutoSize = true;
            this.chkExportInFile.Location = new System.Drawing.Point( 654, 82 );
            this.chkExportInFile.Name = "chkExportInFile";
            this.chkExportInFile.Size = new System.Drawing.Size( 58, 17 );
            this.chkExportInFile.TabIndex = 6;
            this.chkExportInFile.Text = "To File";
            this.chkExportInFile.UseVisualStyleBackColor = true;
            // 
            // chkImportInFile
            // 
            this.chkImportInFile.AutoSize = true;
            this.chkImportInFile.Location = new System.Drawing.Point( 654, 126 );
            this.chkImportInFile.Name = "chkImportInFile";
            this.chkImportInFile.Size = new System.Drawing.Size( 68, 17 );
            this.chkImportInFile.TabIndex = 8;
            this.chkImportInFile.Text = "From File";
            this.chkImportInFile.UseVisualStyleBackColor = true;
            // 
            // lblFileToStore
            // 
            this.lblFileToStore.AutoSize = true;
            this.lblFileToStore.Location = new System.Drawing.Point( 229, 5 );
            this.lblFileToStore.Name = "lblFileToStore";
            this.lblFileToStore.Size = new System.Drawing.Size( 67, 13 );
            this.lblFileToStore.TabIndex = 0;
            this.lblFileToStore.Text = "File To Store";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point( 651, 23 );
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size( 100, 22 );
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler( this.On_Button_Click_Browse );
            // 
            // txtFileToStore
            // 
            this.txtFileToStore.Location = new System.Drawing.Point( 301, 2 );
            this.txtFileToStore.Name = "txtFileToStore";
            this.txtFileToStore.Size = new System.Drawing.Size( 449, 20 );
            this.txtFileToStore.TabIndex = 0;
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Location = new System.Drawing.Point( 651, 228 );
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size( 100, 22 );
            this.btnUncheckAll.TabIndex = 12;
            this.btnUncheckAll.Text = "Uncheck All";
            this.btnUncheckAll.UseVisualStyleBackColor = true;
            this.btnUncheckAll.Click += new System.EventHandler( this.OnClickUncheckAll );
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Location = new System.Drawing.Point( 651, 200 );
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size( 100, 22 );
            this.btnCheckAll.TabIndex = 11;
            this.btnCheckAll.Text = "Check All";
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler( this.OnClickCheckAll );
            // 
            // lblCountValue
            // 
            this.lblCountValue.Location = new System.Drawing.Point( 607, 47 );
            this.lblCountValue.Name = "lblCountValue";
            this.lblCountValue.Size = new System.Drawing.Size( 35, 13 );
            this.lblCountValue.TabIndex = 13;
            // 
            // lblCountInfo
            // 
            this.lblCountInfo.AutoSize = true;
            this.lblCountInfo.Location = new System.Drawing.Point( 567, 47 );
            this.lblCountInfo.Name = "lblCountInfo";
            this.lblCountInfo.Size = new System.Drawing.Size( 35, 13 );
            this.lblCountInfo.TabIndex = 12;
            this.lblCountInfo.Text = "Count";
            // 
            // listViewCombinations
            // 
            this.listViewCombinations.CheckBoxes = true;
            this.listViewCombinations.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCount,
            this.columnHeaderItem} );
            this.listViewCombinations.FullRowSelect = true;
            this.listViewCombinations.HideSelection = false;
            this.listViewCombinations.Location = new System.Drawing.Point( 229, 63 );
            this.listViewCombinations.Name = "listViewCombinations";
            this.listViewCombinations.Size = new System.Drawing.Size( 419, 333 );
            this.listViewCombinations.TabIndex = 4;
            this.listViewCombinations.UseCompatibleStateImageBehavior = false;
            this.listViewCombinations.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderCount
            // 
            this.columnHeaderCount.Text = "Count";
            this.columnHeaderCount.Width = 87;
            // 
            // columnHeaderItem
            // 
            this.columnHeaderItem.Text = "Item";
            this.columnHeaderItem.Width = 322;
            // 
            // btnImportCombinations
            // 
            this.btnImportCombinations.Location = new System.Drawing.Point( 651, 101 );
            this.btnImportCombinations.Name = "btnImportCombinations";
            this.btnImportCombinations.Size = new System.Drawing.Size( 100, 22 );
            this.btnImportCombinations.TabIndex = 7;
            this.btnImportCombinations.Text = "Import";
            this.btnImportCombinations.UseVisualStyleBackColor = true;
            this.btnImportCombinations.Click += new System.EventHandler( this.OnClickImport );
            // 
            // btnExportCombinations
            // 
            this.btnExportCombinations.Location = new System.Drawing.Point( 651, 58 );
            this.btnExportCombinations.Name = "btnExportCombinations";
            this.btnExportCombinations.Size = new System.Drawing.Size( 100, 22 );
            this.btnExportCombinations.TabIndex = 5;
            this.btnExportCombinations.Text = "Export";
            this.btnExportCombinations.UseVisualStyleBackColor = true;
            this.btnExportCombinations.Click += new System.EventHandler( this.OnClickExport );
            // 
            // btnDeleteCombination
            // 
            this.btnDeleteCombination.Location = new System.Drawing.Point( 651, 144 );
            this.btnDeleteCombination.Name = "btnDeleteCombination";
            this.btnDeleteCombination.Size = new System.Drawing.Size( 100, 22 );
            this.btnDeleteCombination.TabIndex = 9;
            this.btnDeleteCombination.Text = "Delete";
            this.btnDeleteCombination.UseVisualStyleBackColor = true;
            this.btnDeleteCombination.Click += new System.EventHandler( this.OnClickDeleteItems );
            // 
            // btnResetCombinations
            // 
            this.btnResetCombinations.Location = new System.Drawing.Point( 651, 172 );
            this.btnResetCombinations.Name = "btnResetCombinations";
            this.btnResetCombinations.Size = new System.Drawing.Size( 100, 22 );
            this.btnResetCombinations.TabIndex = 10;
            this.btnResetCombinations.Text = "Reset";
            this.btnResetCombinations.UseVisualStyleBackColor = true;
            this.btnResetCombinations.Click += new System.EventHandler( this.OnClickResetItems );
            // 
            // lblShowCombinations
            // 
            this.lblShowCombinations.AutoSize = true;
            this.lblShowCombinations.Location = new System.Drawing.Point( 229, 46 );
            this.lblShowCombinations.Name = "lblShowCombinations";
            this.lblShowCombinations.Size = new System.Drawing.Size( 146, 13 );
            this.lblShowCombinations.TabIndex = 5;
            this.lblShowCombinations.Text = "Showing Combinations (in list)";
            // 
            // pnlCombinatioNAndK
            // 
            this.pnlCombinatioNAndK.Controls.Add( this.groupBoxPermutations );
            this.pnlCombinatioNAndK.Controls.Add( this.groupBoxA );
            this.pnlCombinatioNAndK.Controls.Add( this.groupBoxCombination );
            this.pnlCombinatioNAndK.Controls.Add( this.grpSettings );
            this.pnlCombinatioNAndK.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCombinatioNAndK.Location = new System.Drawing.Point( 0, 0 );
            this.pnlCombinatioNAndK.Name = "pnlCombinatioNAndK";
            this.pnlCombinatioNAndK.Size = new System.Drawing.Size( 226, 400 );
            this.pnlCombinatioNAndK.TabIndex = 2;
            // 
            // groupBoxPermutations
            // 
            this.groupBoxPermutations.Controls.Add( this.btnPermutationsInfo );
            this.groupBoxPermutations.Controls.Add( this.btnStopPermutations );
            this.groupBoxPermutations.Controls.Add( this.btnResetPermutations );
            this.groupBoxPermutations.Controls.Add( this.btnGeneratePermutations );
            this.groupBoxPermutations.Controls.Add( this.txtPermutationsN );
            this.groupBoxPermutations.Controls.Add( this.lblPermutationsLabel );
            this.groupBoxPermutations.Controls.Add( this.lblPermutationsN );
            this.groupBoxPermutations.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxPermutations.Location = new System.Drawing.Point( 0, 198 );
            this.groupBoxPermutations.Name = "groupBoxP";
            this.groupBoxPermutations.Size = new System.Drawing.Size( 226, 99 );
            this.groupBoxPermutations.TabIndex = 2;
            this.groupBoxPermutations.TabStop = false;
            // 
            // btnPermutationsInfo
            // 
            this.btnPermutationsInfo.ImageIndex = 0;
            this.btnPermutationsInfo.ImageList = this.imgListGeneral2020;
            this.btnPermutationsInfo.Location = new System.Drawing.Point( 195, 67 );
            this.btnPermutationsInfo.Name = "btnPermutationsInfo";
            this.btnPermutationsInfo.Size = new System.Drawing.Size( 28, 28 );
            this.btnPermutationsInfo.TabIndex = 4;
            this.btnPermutationsInfo.UseVisualStyleBackColor = true;
            this.btnPermutationsInfo.Click += new System.EventHandler( this.OnClickPermutationsInfo );
            // 
            // btnStopPermutations
            // 
            this.btnStopPermutations.Enabled = false;
            this.btnStopPermutations.Location = new System.Drawing.Point( 123, 44 );
            this.btnStopPermutations.Name = "btnStopPermutations";
            this.btnStopPermutations.Size = new System.Drawing.Size( 100, 22 );
            this.btnStopPermutations.TabIndex = 2;
            this.btnStopPermutations.Text = "Stop";
            this.btnStopPermutations.UseVisualStyleBackColor = true;
            this.btnStopPermutations.Click += new System.EventHandler( this.OnClickStopPermutations );
            // 
            // btnResetPermutations
            // 
            this.btnResetPermutations.Location = new System.Drawing.Point( 17, 72 );
            this.btnResetPermutations.Name = "btnResetPermutations";
            this.btnResetPermutations.Size = new System.Drawing.Size( 100, 22 );
            this.btnResetPermutations.TabIndex = 3;
            this.btnResetPermutations.Text = "Reset Parameters";
            this.btnResetPermutations.UseVisualStyleBackColor = true;
            this.btnResetPermutations.Click += new System.EventHandler( this.OnClickResetPermutations );
            // 
            // btnGeneratePermutations
            // 
            this.btnGeneratePermutations.Location = new System.Drawing.Point( 123, 18 );
            this.btnGeneratePermutations.Name = "btnGeneratePermutations";
            this.btnGeneratePermutations.Size = new System.Drawing.Size( 100, 22 );
            this.btnGeneratePermutations.TabIndex = 1;
            this.btnGeneratePermutations.Text = "Go";
            this.btnGeneratePermutations.UseVisualStyleBackColor = true;
            this.btnGeneratePermutations.Click += new System.EventHandler( this.OnClickGeneratePermutations );
            // 
            // txtPermutationsN
            // 
            this.txtPermutationsN.Location = new System.Drawing.Point( 72, 46 );
            this.txtPermutationsN.Maximum = new decimal( new int[] {
            999,
            0,
            0,
            0} );
            this.txtPermutationsN.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.txtPermutationsN.Name = "txtPermutationsN";
            this.txtPermutationsN.Size = new System.Drawing.Size( 45, 20 );
            this.txtPermutationsN.TabIndex = 0;
            this.txtPermutationsN.Value = new decimal( new int[] {
            5,
            0,
            0,
            0} );
            // 
            // lblPermutationsLabel
            // 
            this.lblPermutationsLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblPermutationsLabel.Location = new System.Drawing.Point( 3, 7 );
            this.lblPermutationsLabel.Name = "lblPermutationsLabel";
            this.lblPermutationsLabel.Size = new System.Drawing.Size( 44, 56 );
            this.lblPermutationsLabel.TabIndex = 9;
            this.lblPermutationsLabel.Text = "P";
            this.lblPermutationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPermutationsN
            // 
            this.lblPermutationsN.AutoSize = true;
            this.lblPermutationsN.Location = new System.Drawing.Point( 43, 49 );
            this.lblPermutationsN.Name = "lblPermutationsN";
            this.lblPermutationsN.Size = new System.Drawing.Size( 27, 13 );
            this.lblPermutationsN.TabIndex = 10;
            this.lblPermutationsN.Text = "N = ";
            // 
            // groupBoxA
            // 
            this.groupBoxA.Controls.Add( this.btnAInfo );
            this.groupBoxA.Controls.Add( this.btnStopArangements );
            this.groupBoxA.Controls.Add( this.btnResetArangements );
            this.groupBoxA.Controls.Add( this.btnGenerateArangements );
            this.groupBoxA.Controls.Add( this.txtArangementsN );
            this.groupBoxA.Controls.Add( this.txtArangementsK );
            this.groupBoxA.Controls.Add( this.lblArangementsLabel );
            this.groupBoxA.Controls.Add( this.lblArangementsK );
            this.groupBoxA.Controls.Add( this.lblArangementsN );
            this.groupBoxA.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxA.Location = new System.Drawing.Point( 0, 99 );
            this.groupBoxA.Name = "groupBoxA";
            this.groupBoxA.Size = new System.Drawing.Size( 226, 99 );
            this.groupBoxA.TabIndex = 1;
            this.groupBoxA.TabStop = false;
            // 
            // btnAInfo
            // 
            this.btnAInfo.ImageIndex = 0;
            this.btnAInfo.ImageList = this.imgListGeneral2020;
            this.btnAInfo.Location = new System.Drawing.Point( 195, 67 );
            this.btnAInfo.Name = "btnAInfo";
            this.btnAInfo.Size = new System.Drawing.Size( 28, 28 );
            this.btnAInfo.TabIndex = 5;
            this.btnAInfo.UseVisualStyleBackColor = true;
            this.btnAInfo.Click += new System.EventHandler( this.OnClickArangementsInfo );
            // 
            // btnStopArangements
            // 
            this.btnStopArangements.Enabled = false;
            this.btnStopArangements.Location = new System.Drawing.Point( 123, 44 );
            this.btnStopArangements.Name = "btnStopArangements";
            this.btnStopArangements.Size = new System.Drawing.Size( 100, 22 );
            this.btnStopArangements.TabIndex = 3;
            this.btnStopArangements.Text = "Stop";
            this.btnStopArangements.UseVisualStyleBackColor = true;
            this.btnStopArangements.Click += new System.EventHandler( this.OnClickStopArangements );
            // 
            // btnResetArangements
            // 
            this.btnResetArangements.Location = new System.Drawing.Point( 17, 72 );
            this.btnResetArangements.Name = "btnResetArangements";
            this.btnResetArangements.Size = new System.Drawing.Size( 100, 22 );
            this.btnResetArangements.TabIndex = 4;
            this.btnResetArangements.Text = "Reset Parameters";
            this.btnResetArangements.UseVisualStyleBackColor = true;
            this.btnResetArangements.Click += new System.EventHandler( this.OnClickResetArangements );
            // 
            // btnGenerateArangements
            // 
            this.btnGenerateArangements.Location = new System.Drawing.Point( 123, 18 );
            this.btnGenerateArangements.Name = "btnGenerateArangements";
            this.btnGenerateArangements.Size = new System.Drawing.Size( 100, 22 );
            this.btnGenerateArangements.TabIndex = 2;
            this.btnGenerateArangements.Text = "Go";
            this.btnGenerateArangements.UseVisualStyleBackColor = true;
            this.btnGenerateArangements.Click += new System.EventHandler( this.OnClickGenerateArangements );
            // 
            // txtArangementsN
            // 
            this.txtArangementsN.Location = new System.Drawing.Point( 72, 46 );
            this.txtArangementsN.Maximum = new decimal( new int[] {
            999,
            0,
            0,
            0} );
            this.txtArangementsN.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.txtArangementsN.Name = "txtArangementsN";
            this.txtArangementsN.Size = new System.Drawing.Size( 45, 20 );
            this.txtArangementsN.TabIndex = 1;
            this.txtArangementsN.Value = new decimal( new int[] {
            4,
            0,
            0,
            0} );
            // 
            // txtArangementsK
            // 
            this.txtArangementsK.Location = new System.Drawing.Point( 72, 20 );
            this.txtArangementsK.Maximum = new decimal( new int[] {
            999,
            0,
            0,
            0} );
            this.txtArangementsK.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.txtArangementsK.Name = "txtArangementsK";
            this.txtArangementsK.Size = new System.Drawing.Size( 45, 20 );
            this.txtArangementsK.TabIndex = 0;
            this.txtArangementsK.Value = new decimal( new int[] {
            4,
            0,
            0,
            0} );
            // 
            // lblArangementsLabel
            // 
            this.lblArangementsLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblArangementsLabel.Location = new System.Drawing.Point( 3, 7 );
            this.lblArangementsLabel.Name = "lblArangementsLabel";
            this.lblArangementsLabel.Size = new System.Drawing.Size( 44, 56 );
            this.lblArangementsLabel.TabIndex = 9;
            this.lblArangementsLabel.Text = "A";
            this.lblArangementsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblArangementsK
            // 
            this.lblArangementsK.AutoSize = true;
            this.lblArangementsK.Location = new System.Drawing.Point( 44, 22 );
            this.lblArangementsK.Name = "lblArangementsK";
            this.lblArangementsK.Size = new System.Drawing.Size( 26, 13 );
            this.lblArangementsK.TabIndex = 11;
            this.lblArangementsK.Text = "K = ";
            // 
            // lblArangementsN
            // 
            this.lblArangementsN.AutoSize = true;
            this.lblArangementsN.Location = new System.Drawing.Point( 43, 49 );
            this.lblArangementsN.Name = "lblArangementsN";
            this.lblArangementsN.Size = new System.Drawing.Size( 27, 13 );
            this.lblArangementsN.TabIndex = 10;
            this.lblArangementsN.Text = "N = ";
            // 
            // groupBoxCombination
            // 
            this.groupBoxCombination.Controls.Add( this.btnCombinationsInfo );
            this.groupBoxCombination.Controls.Add( this.btnStopCombinations );
            this.groupBoxCombination.Controls.Add( this.btnReset );
            this.groupBoxCombination.Controls.Add( this.btnGenerateCombinations );
            this.groupBoxCombination.Controls.Add( this.txtParameterN );
            this.groupBoxCombination.Controls.Add( this.txtParameterK );
            this.groupBoxCombination.Controls.Add( this.lblCombinationLabel );
            this.groupBoxCombination.Controls.Add( this.lblCombinationsK );
            this.groupBoxCombination.Controls.Add( this.lblCombinationN );
            this.groupBoxCombination.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCombination.Location = new System.Drawing.Point( 0, 0 );
            this.groupBoxCombination.Name = "grpCombinations";
            this.groupBoxCombination.Size = new System.Drawing.Size( 226, 99 );
            this.groupBoxCombination.TabIndex = 0;
            this.groupBoxCombination.TabStop = false;
            // 
            // btnCombinationsInfo
            // 
            this.btnCombinationsInfo.ImageIndex = 0;
            this.btnCombinationsInfo.ImageList = this.imgListGeneral2020;
            this.btnCombinationsInfo.Location = new System.Drawing.Point( 192, 67 );
            this.btnCombinationsInfo.Name = "btnCombinationsInfo";
            this.btnCombinationsInfo.Size = new System.Drawing.Size( 28, 28 );
            this.btnCombinationsInfo.TabIndex = 5;
            this.btnCombinationsInfo.UseVisualStyleBackColor = true;
            this.btnCombinationsInfo.Click += new System.EventHandler( this.OnClickCombinationsInfo );
            // 
            // btnStopCombinations
            // 
            this.btnStopCombinations.Enabled = false;
            this.btnStopCombinations.Location = new System.Drawing.Point( 123, 44 );
            this.btnStopCombinations.Name = "btnStopCombinations";
            this.btnStopCombinations.Size = new System.Drawing.Size( 100, 22 );
            this.btnStopCombinations.TabIndex = 3;
            this.btnStopCombinations.Text = "Stop";
            this.btnStopCombinations.UseVisualStyleBackColor = true;
            this.btnStopCombinations.Click += new System.EventHandler( this.OnClickStopCombinations );
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point( 17, 72 );
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size( 100, 22 );
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset Parameters";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler( this.OnClickReset );
            // 
            // btnGenerateCombinations
            // 
            this.btnGenerateCombinations.Location = new System.Drawing.Point( 123, 18 );
            this.btnGenerateCombinations.Name = "btnGenerateCombinations";
            this.btnGenerateCombinations.Size = new System.Drawing.Size( 100, 22 );
            this.btnGenerateCombinations.TabIndex = 2;
            this.btnGenerateCombinations.Text = "Go";
            this.btnGenerateCombinations.UseVisualStyleBackColor = true;
            this.btnGenerateCombinations.Click += new System.EventHandler( this.OnClickGenerateCombinations );
            // 
            // txtParameterN
            // 
            this.txtParameterN.Location = new System.Drawing.Point( 72, 46 );
            this.txtParameterN.Maximum = new decimal( new int[] {
            999,
            0,
            0,
            0} );
            this.txtParameterN.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.txtParameterN.Name = "txtParameterN";
            this.txtParameterN.Size = new System.Drawing.Size( 45, 20 );
            this.txtParameterN.TabIndex = 1;
            this.txtParameterN.Value = new decimal( new int[] {
            10,
            0,
            0,
            0} );
            // 
            // txtParameterK
            // 
            this.txtParameterK.Location = new System.Drawing.Point( 72, 20 );
            this.txtParameterK.Maximum = new decimal( new int[] {
            999,
            0,
            0,
            0} );
            this.txtParameterK.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.txtParameterK.Name = "txtParameterK";
            this.txtParameterK.Size = new System.Drawing.Size( 45, 20 );
            this.txtParameterK.TabIndex = 0;
            this.txtParameterK.Value = new decimal( new int[] {
            6,
            0,
            0,
            0} );
            // 
            // lblCombinationLabel
            // 
            this.lblCombinationLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblCombinationLabel.Location = new System.Drawing.Point( 3, 7 );
            this.lblCombinationLabel.Name = "lblCombinationLabel";
            this.lblCombinationLabel.Size = new System.Drawing.Size( 44, 56 );
            this.lblCombinationLabel.TabIndex = 9;
            this.lblCombinationLabel.Text = "C";
            this.lblCombinationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCombinationsK
            // 
            this.lblCombinationsK.AutoSize = true;
            this.lblCombinationsK.Location = new System.Drawing.Point( 44, 22 );
            this.lblCombinationsK.Name = "lblCombinationsK";
            this.lblCombinationsK.Size = new System.Drawing.Size( 26, 13 );
            this.lblCombinationsK.TabIndex = 11;
            this.lblCombinationsK.Text = "K = ";
            // 
            // lblCombinationN
            // 
            this.lblCombinationN.AutoSize = true;
            this.lblCombinationN.Location = new System.Drawing.Point( 43, 49 );
            this.lblCombinationN.Name = "lblCombinationN";
            this.lblCombinationN.Size = new System.Drawing.Size( 27, 13 );
            this.lblCombinationN.TabIndex = 10;
            this.lblCombinationN.Text = "N = ";
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add( this.btnSettingsInfo );
            this.grpSettings.Controls.Add( this.chkSettingAddNumberInFront );
            this.grpSettings.Controls.Add( this.chkStoreInList );
            this.grpSettings.Controls.Add( this.chkAddToFile );
            this.grpSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSettings.Location = new System.Drawing.Point( 0, 304 );
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size( 226, 96 );
            this.grpSettings.TabIndex = 3;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // btnSettingsInfo
            // 
            this.btnSettingsInfo.ImageIndex = 0;
            this.btnSettingsInfo.ImageList = this.imgListGeneral2020;
            this.btnSettingsInfo.Location = new System.Drawing.Point( 192, 53 );
            this.btnSettingsInfo.Name = "btnSettingsInfo";
            this.btnSettingsInfo.Size = new System.Drawing.Size( 28, 28 );
            this.btnSettingsInfo.TabIndex = 3;
            this.btnSettingsInfo.UseVisualStyleBackColor = true;
            this.btnSettingsInfo.Click += new System.EventHandler( this.OnClickSettingsInfo );
            // 
            // chkSettingAddNumberInFront
            // 
            this.chkSettingAddNumberInFront.AutoSize = true;
            this.chkSettingAddNumberInFront.Location = new System.Drawing.Point( 6, 19 );
            this.chkSettingAddNumberInFront.Name = "chkSettingAddNumberInFront";
            this.chkSettingAddNumberInFront.Size = new System.Drawing.Size( 182, 17 );
            this.chkSettingAddNumberInFront.TabIndex = 0;
            this.chkSettingAddNumberInFront.Text = "Add Counter In Front (for list only)";
            this.chkSettingAddNumberInFront.UseVisualStyleBackColor = true;
            // 
            // chkStoreInList
            // 
            this.chkStoreInList.AutoSize = true;
            this.chkStoreInList.Checked = true;
            this.chkStoreInList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStoreInList.Location = new System.Drawing.Point( 6, 60 );
            this.chkStoreInList.Name = "chkStoreInList";
            this.chkStoreInList.Size = new System.Drawing.Size( 82, 17 );
            this.chkStoreInList.TabIndex = 2;
            this.chkStoreInList.Text = "Store In List";
            this.chkStoreInList.UseVisualStyleBackColor = true;
            // 
            // chkAddToFile
            // 
            this.chkAddToFile.AutoSize = true;
            this.chkAddToFile.Location = new System.Drawing.Point( 6, 39 );
            this.chkAddToFile.Name = "chkAddToFile";
            this.chkAddToFile.Size = new System.Drawing.Size( 82, 17 );
            this.chkAddToFile.TabIndex = 1;
            this.chkAddToFile.Text = "Store In File";
            this.chkAddToFile.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add( this.pnlFirstCommand );
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point( 0, 0 );
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size( 754, 40 );
            this.pnlTop.TabIndex = 0;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add( this.ucExit );
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point( 714, 0 );
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size( 40, 40 );
            this.pnlFirstCommand.TabIndex = 3;
            // 
            // ucExit
            // 
            this.ucExit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point( 0, 0 );
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size( 40, 40 );
            this.ucExit.SizeX = 40;
            this.ucExit.SizeY = 40;
            this.ucExit.TabIndex = 1;
            this.ucExit.ToolTip = "Default ToolTip";
            this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle( this.On_Click_Quit );
            // 
            // frmTransformationCombination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 754, 439 );
            this.Controls.Add( this.pnlMain );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmTransformationCombination";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Number Transformations - Combinations";
            this.pnlMain.ResumeLayout( false );
            this.pnlMiddle.ResumeLayout( false );
            this.pnlMiddle.PerformLayout();
            this.pnlCombinatioNAndK.ResumeLayout( false );
            this.groupBoxPermutations.ResumeLayout( false );
            this.groupBoxPermutations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermutationsN)).EndInit();
            this.groupBoxA.ResumeLayout( false );
            this.groupBoxA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArangementsN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArangementsK)).EndInit();
            this.groupBoxCombination.ResumeLayout( false );
            this.groupBoxCombination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterK)).EndInit();
            this.grpSettings.ResumeLayout( false );
            this.grpSettings.PerformLayout();
            this.pnlTop.ResumeLayout( false );
            this.pnlFirstCommand.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion WINDOWS FORM DESIGNER STUFF

        #region CONSTRUCTOR
        /// <summary>
        /// Basic Constructor.
        /// </summary>
        //------------------------------------------------------------------------
        public frmTransformationCombination()
        {
            // Must come first, because the running flags below and every handler assume the
            // designer controls already exist.
            InitializeComponent();
            // All three flags start false, which matches the designer state where every Stop
            // button is disabled and every Go button is enabled.
            m_okCombinationsRunning = false;
            m_okPermutationsRunning = false;
            m_okArangementsRunning = false;
        }

        /// <summary>
        /// Does no work and touches no state; it returns true unconditionally, so a caller that
        /// checks the result always sees success.
        /// </summary>
        public bool InitializeForm()
        {
            return true;
        }
        #endregion CONSTRUCTOR

        #region ON EVENT HANDLERS
        /// <summary>
        /// Called when user wants to reset the paramters for combinations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickReset( object sender, System.EventArgs e )
        {
            // Setting NumericUpDown.Value outside its Minimum/Maximum (1..999 here) throws, and
            // the empty catch would swallow that; 10 and 6 lie inside the range.
            try
            {
                // These are the same N=10, K=6 the designer starts with and the values forced when
                // no license key is active.
                txtParameterN.Value = 10;
                txtParameterK.Value = 6;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Adds the current combination to the list and/or to the file buffer.
        /// </summary>
        /// <param name="combOps">The object that performs the combinations operations.</param>
        /// <param name="k">Parameter K of the combination.</param>
        /// <param name="addCounter">Whether the list should add counter or not.</param>
        /// <param name="strToFile">The string builder that will be filled in case that the files need to be generated.</param>
        /// <param name="writetoFile">Whether to write to file or not.</param>
        /// <param name="writeToList">Whether to write to list or not.</param>
        //------------------------------------------------------------------------
        public void populateList( 
            AppCombinationOperations combOps, 
            int k, 
            bool addCounter, 
            StringBuilder strToFile,
            bool writetoFile,
            bool writeToList )
        {
            // Acts only when the generator reports a fresh solution, so a call made after an
            // advance that produced nothing adds no row and no file line.
            if( combOps.NewSolAvailable )
            {
                // Only the first k entries of the returned array are read below, so the array must
                // hold at least k values.
                int[] tArray = combOps.getSolution();
                
                // Builds the row text by appending each value plus a comma, for example {1,2,4}
                // with k=3 gives "1,2,4," before trimming.
                string strToBeInList = "";
                for( int i = 0; i < k; i++ )
                {
                    strToBeInList = strToBeInList + tArray[ i ] + "," ;
                }
                // Drops the trailing comma, turning "1,2,4," into "1,2,4"; K's minimum of 1
                // guarantees there is at least one comma to remove.
                strToBeInList = strToBeInList.Substring( 0 , strToBeInList.Length - 1 );

                // The generator's position is turned into a one-based counter, so position 0 is
                // shown as row 1.
                int cpos = combOps.getCurrentPosition() + 1;
                // The same AppGenericObject (counter in Object1 as an int, text in Object2) is put
                // in both the item's and the subitem's Tag, so code reading either Tag gets the
                // same data.
                AppGenericObject currentAppObject = new AppGenericObject();
                currentAppObject.Object1 = cpos;
                currentAppObject.Object2 = strToBeInList;
                // When the list is not wanted, no ListViewItem is created at all, though the file
                // buffer below may still be filled.
                if( writeToList )
                {
                    // The two branches differ only in the first column's text; the counter stays
                    // in the Tag even when it is hidden.
                    if( addCounter )
                    {
                        ListViewItem item = new ListViewItem();
                        item.Tag = currentAppObject;
                        item.Text = cpos.ToString();
                        ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
                        subItem.Tag = currentAppObject;
                        subItem.Text = strToBeInList;
                        item.SubItems.Add( subItem );
                        // The item carries two columns: the counter (or an empty string) and the
                        // subitem holding the joined numbers.
                        listViewCombinations.Items.Add( item );
                    }
                    else
                    {
                        // The Count column is left blank, but the subitem at index 1 is still
                        // added, which the export code relies on.
                        ListViewItem item = new ListViewItem();
                        item.Tag = currentAppObject;
                        item.Text = "";
                        ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
                        subItem.Tag = currentAppObject;
                        subItem.Text = strToBeInList;
                        item.SubItems.Add( subItem );
                        listViewCombinations.Items.Add( item );
                    }
                }

                // File lines never carry the counter, whatever addCounter says; the setting
                // applies to the list only.
                if( writetoFile )
                {
                    // Only appends to the caller's buffer; the caller writes the whole buffer to
                    // disk after generation ends.
                    strToFile.Append( strToBeInList + System.Environment.NewLine);
                }
            }
        }
        
        /// <summary>
        /// Called when the user wants to generate the combinations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickGenerateCombinations( object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // The flag and the button states are set before generating so that the Stop
                    // button is live and the other two generators cannot start during the DoEvents
                    // calls below.
                    m_okCombinationsRunning = true;
                    btnGenerateCombinations.Enabled = false;
                    btnStopCombinations.Enabled = true;
                    groupBoxA.Enabled = false;
                    groupBoxPermutations.Enabled = false;

                    // The decimal Values are cast to int; the controls limit both to 1..999.
                    int n = (int)txtParameterN.Value;
                    int k = (int)txtParameterK.Value;

                    // if trial - do not allow combinations to be greater
                    if( AppCurrentContext.GetInstance().ActiveLicenseKey.Equals( "" ) )
                    {
                        // Reports the limit to the user before the parameters are overridden
                        // below.
                        AppError trialError = new AppError(
                            AppDefs.ERROR_GUI_TRIAL_MODE, 
                            AppDefs.ERROR_TYPE_INFO,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_TEXT );
                        trialError.HandleError( true, false );
                        // The forced values are written back to the controls so the window shows
                        // what was actually generated.
                        n = 10;
                        k = 6;
                        txtParameterN.Value = n;
                        txtParameterK.Value = k;
                    }

                    // The generator is created with N values and K places; its starting state is
                    // recorded by the first populateList call below.
                    AppCombinationOperations combOps = new AppCombinationOperations( n, k );

                    // The settings are read once here and passed to every populateList call, so
                    // toggling these checkboxes during the run does not change how rows are
                    // stored.
                    bool addCounter = chkSettingAddNumberInFront.Checked;
                    string strFullPathFileForCombinations = txtFileToStore.Text;

                    StringBuilder strToFile = new StringBuilder();
                    bool writetoFile = chkAddToFile.Checked;
                    bool writeToList = chkStoreInList.Checked;
                    // Records the solution the generator holds right after construction, if it
                    // reports one, before any advance.
                    populateList( combOps, k, addCounter, strToFile, writetoFile, writeToList );
                    // The loop ends when the generator reports no further combination or when
                    // OnClickStopCombinations has cleared the running flag.
                    while( combOps.getNextCombination() && m_okCombinationsRunning )
                    {
                        // the applications loop
                        System.Windows.Forms.Application.DoEvents();
                    
                        // Stores the combination produced by the advance in the loop condition.
                        populateList( combOps, k, addCounter, strToFile, writetoFile, writeToList );

                        // A second advance happens inside the same pass, and its result is stored
                        // too; each successful advance is followed by one populateList call.
                        if( combOps.getNextCombination() )
                        {
                            populateList( combOps, k, addCounter, strToFile, writetoFile, writeToList );
                        }
                    }

                    // Shows the list's total row count, which includes rows from earlier runs or
                    // imports because the list is not cleared.
                    ShowCountValue();
                
                    // Reads chkAddToFile.Checked again at this point rather than using the
                    // writetoFile value captured before the loop.
                    if( chkAddToFile.Checked )
                    {
                        // The file is written only if it already exists; no new file is created
                        // here.
                        if( File.Exists( strFullPathFileForCombinations ) )
                        {
                            // A StreamWriter opened on a path replaces the file's existing
                            // contents with the buffer.
                            TextWriter tW = new StreamWriter( strFullPathFileForCombinations );
                            tW.Write( strToFile.ToString() );
                            tW.Close();
                        }
                        else
                        {
                            // Shown when the named file is missing; the generated rows stay in the
                            // list and the buffer is discarded.
                            error = new AppError(
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                                AppDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT
                                );
                            error.HandleError( true, false );
                        }
                    }
                }
                catch( Exception ex)
                {
                    // The stack trace and message are joined into the details text that is passed
                    // to the error handler.
                    error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS_DETAILS,
                        ex.StackTrace + " " + ex.Message,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_COMBINATIONS_TEXT );
                    error.HandleError( true, false );
                }
            }
            finally
            {
                // Runs after normal completion, a Stop, or an exception, so the UI always returns
                // to the idle state.
                m_okCombinationsRunning = false;
                btnGenerateCombinations.Enabled = true;
                btnStopCombinations.Enabled = false;
                groupBoxA.Enabled = true;
                groupBoxPermutations.Enabled = true;
            }
        }

        /// <summary>
        /// Called when the user wants to reset the lsit of combinations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickResetItems( object sender, System.EventArgs e)
        {
            try
            {
                // The count label is set directly instead of calling ShowCountValue; both give "0"
                // for an empty list.
                listViewCombinations.Items.Clear();
                lblCountValue.Text = "0";

            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to stop the generation of combinations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickStopCombinations( object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the flag does not interrupt the current pass; the generating loop
                // notices it at its next condition check, and its finally block then repeats these
                // same UI settings.
                m_okCombinationsRunning = false;
                btnGenerateCombinations.Enabled = true;
                btnStopCombinations.Enabled = false;
                groupBoxA.Enabled = true;
                groupBoxPermutations.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to delete the selected items.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickDeleteItems( object sender, System.EventArgs e)
        {
            try
            {
                // Checked items are first copied to a separate list, because removing rows while
                // enumerating CheckedItems would change the collection the loop is walking.
                List<ListViewItem> tDeleteItms = new List<ListViewItem>();
                // With nothing checked, nothing is removed and the count label is left unchanged.
                if( listViewCombinations.CheckedItems.Count > 0 )
                {

                    // Collects the checked items; selection (highlighting) is ignored, and only
                    // the checkboxes decide what is deleted.
                    foreach( ListViewItem li in listViewCombinations.CheckedItems )
                    {
                        tDeleteItms.Add( li );
                    }

                    // Removes each collected item from the list view by reference.
                    foreach( ListViewItem li in tDeleteItms )
                    {
                        listViewCombinations.Items.Remove( li );
                    }
                    // Refreshes the label so it matches the remaining row count.
                    ShowCountValue();
                }
            }
            catch( Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_ITEMS_GENERAL_TEXT );
                error.HandleError( true, false );
            }
        }

        /// <summary>
        /// Called when the user wants to export the combinations from the list to the file.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickExport( object sender, System.EventArgs e)
        {
            try
            {
                // An empty list produces a warning and returns before any file is touched.
                if( listViewCombinations.Items.Count == 0 )
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT );
                    error.HandleError( true, false );
                    return;
                }

                string strFilename = txtFileToStore.Text;
                string strPathFilename = "";
                // The path in the text box is used directly only when "To File" is checked and
                // that file already exists; otherwise the user picks a file in a dialog.
                bool okWriteInToAlreadyExistingFile = chkExportInFile.Checked && File.Exists( strFilename );
                // The dialog is created on every call but is shown only on the branch below.
                System.Windows.Forms.OpenFileDialog tOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
                if( ! okWriteInToAlreadyExistingFile )
                {
                    tOpenFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                    // An open-file dialog only selects files, which is why the title asks the user
                    // to create the file first.
                    tOpenFileDialog.Title = "Create and then select the file in which to save the numbers!";
                    tOpenFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                    tOpenFileDialog.FilterIndex = 0;
                    tOpenFileDialog.RestoreDirectory = false;
                    // A chosen file replaces the path for this export only; the text box is not
                    // updated.
                    if( tOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                    {
                        strFilename = tOpenFileDialog.FileName;
                        strPathFilename = strFilename;
                    }
                    else
                    {
                        // Cancelling the dialog ends the export with nothing written.
                        return;
                    }
                }
                else
                {
                    strPathFilename = strFilename;
                }
                // A path that does not exist at this point produces the missing-file warning below
                // instead of creating a new file.
                if (File.Exists(strPathFilename))
                {
                    if( listViewCombinations.Items.Count > 0 )
                    {
                        // Opening the StreamWriter on the path overwrites whatever the file held
                        // before.
                        TextWriter tW = new StreamWriter( strPathFilename );
                        int tCount = 0;
                        foreach (ListViewItem li in listViewCombinations.Items)
                        {
                            // Only the second column (SubItems[1], the joined numbers) is
                            // exported; the counter column is never written.
                            string tListItemString = li.SubItems[1].Text;
                            tCount++;
                            // Every row except the last ends with a newline, so three rows "a",
                            // "b" and "c" produce "a⏎b⏎c" with no newline at the end of the file.
                            if (tCount == listViewCombinations.Items.Count)
                            {
                                tW.Write( tListItemString );
                            }
                            else
                            {
                                tW.WriteLine( tListItemString );
                            }
                        }
                        // Flushes the written text and releases the file.
                        tW.Close();
                    }
                }
                else
                {
                    // Reached when the dialog or text-box path does not exist on disk.
                    error = new AppError(
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT
                        );
                    error.HandleError( true, false );
                }
            }
            catch( Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT );
                error.HandleError( true, false );
            }
        }

        /// <summary>
        /// Called when the user wants to import a list of items from the file to the combination list.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickImport( object sender, System.EventArgs e)
        {
            try
            {
                string strFilename = txtFileToStore.Text;
                string strPathFilename = "";
                // This uses the same rule as export: the text-box path is used only when "From
                // File" is checked and that file exists.
                bool okReadFromFile = chkImportInFile.Checked && File.Exists( strFilename );
                System.Windows.Forms.OpenFileDialog tOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
                if( ! okReadFromFile)
                {
                    tOpenFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                    tOpenFileDialog.Title = "Select the file from which to import!";
                    tOpenFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                    tOpenFileDialog.FilterIndex = 0;
                    tOpenFileDialog.RestoreDirectory = false;
                    if( tOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                    {
                        strFilename = tOpenFileDialog.FileName;
                        strPathFilename = strFilename;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    strPathFilename = strFilename;
                }

                // Reads the whole file into memory at once, then closes it before parsing.
                StreamReader sr = new StreamReader( strPathFilename );
                string strFileContents = sr.ReadToEnd();
                sr.Close();

                // Splits on every character of AppDefs.NEWLINE, so consecutive separator
                // characters and blank lines yield empty pieces, which the check below skips.
                string[] tArray = strFileContents.Split( AppDefs.NEWLINE.ToCharArray() );
                int lcount = 0;
                foreach( string str in tArray)
                {
                    string strToBeAdded = str;
                    // Only completely empty pieces are skipped; a line that holds only spaces is
                    // still imported as a row.
                    if( ! str.Equals( "" ) )
                    {
                        
                        // The counter restarts at 1 on each import, even when the list already
                        // holds rows, so counters can repeat across imports.
                        lcount ++;
                        AppGenericObject currentAppObject = new AppGenericObject();
                        currentAppObject.Object1 = lcount;
                        currentAppObject.Object2 = strToBeAdded;
                        ListViewItem item = new ListViewItem();
                        item.Tag = currentAppObject;
                        // Imported rows always show their counter, whatever the "Add Counter In
                        // Front" setting is.
                        item.Text = lcount.ToString();
                        ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
                        subItem.Tag = currentAppObject;
                        subItem.Text = strToBeAdded;
                        item.SubItems.Add( subItem );
                        listViewCombinations.Items.Add(item);
                    }
                }

                // The count label reflects existing rows plus the imported ones, since import
                // appends rather than replaces.
                ShowCountValue();
            }
            catch( Exception ex)
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_GENERAL_TEXT );
                error.HandleError( true, false );
            }
        }

        /// <summary>
        /// Shows the count on the screen.
        /// </summary>
        //------------------------------------------------------------------------
        public void ShowCountValue()
        {
            // The label is first reset to "0" and then overwritten when there are rows, so it
            // always ends up equal to Items.Count.
            lblCountValue.Text = "0";
            if( listViewCombinations.Items.Count > 0 )
            {
                lblCountValue.Text = listViewCombinations.Items.Count.ToString();
            }
        }

        /// <summary>
        /// Called when the user wants to check all items from the combination list.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickCheckAll( object sender, System.EventArgs e)
        {
            try
            {
                // Checking every row prepares them all for the Delete button, which removes only
                // checked rows.
                foreach( ListViewItem li in listViewCombinations.Items)
                {
                    li.Checked = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to uncheck all items from the combination list.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickUncheckAll( object sender, System.EventArgs e )
        {
            try
            {
                foreach( ListViewItem li in listViewCombinations.Items)
                {
                    // Clears every checkbox so that a following Delete removes nothing.
                    li.Checked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to browse a filename from which to read the list of combinations or in which to store the combinations from the list.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void On_Button_Click_Browse( object sender, System.EventArgs e )
        {
            try
            {
                string strFilename;
                System.Windows.Forms.OpenFileDialog tOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
                tOpenFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                tOpenFileDialog.Title = "Select the file in which to save the items!";
                tOpenFileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                tOpenFileDialog.FilterIndex = 0;
                tOpenFileDialog.RestoreDirectory = false;
                // The text box is updated only on OK; cancelling leaves the previous path
                // untouched.
                if( tOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                {
                    strFilename = tOpenFileDialog.FileName;
                    txtFileToStore.Text = strFilename;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to generate the permutations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickGeneratePermutations( object sender, System.EventArgs e )
        {
            try
            {
                try
                {
                    // N is read before the running flag is set, so the UI is locked only after the
                    // value list has been built.
                    int n = (int)txtPermutationsN.Value;

                    // if trial - do not allow n to be greater
                    if( AppCurrentContext.GetInstance().ActiveLicenseKey.Equals( "" ) )
                    {
                        AppError trialError = new AppError(
                            AppDefs.ERROR_GUI_TRIAL_MODE, 
                            AppDefs.ERROR_TYPE_INFO,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_TEXT );
                        trialError.HandleError( true, false );
                        // N is forced to 5 and written back to the control, matching the Reset
                        // Parameters default.
                        n = 5;
                        txtPermutationsN.Value = n;
                    }

                    // The values to permute are 1..N, for example N=3 gives [1,2,3].
                    ArrayList tList = new ArrayList();
                    for( int i = 1; i <= n; i ++ )
                    {
                        tList.Add( i );
                    }
                    int nCnt = 0;
                    // This enumerator drives generation.
                    AppPermutationOperations tOperPermutationsAll = new AppPermutationOperations( tList.GetEnumerator() );

                    // From here on, the Stop button can end the loop below through the DoEvents
                    // call.
                    m_okPermutationsRunning = true;
                    btnGeneratePermutations.Enabled = false;
                    btnStopPermutations.Enabled = true;
                    groupBoxCombination.Enabled = false;
                    groupBoxA.Enabled = false;

                    // The settings are captured once before the loop, as in the combination
                    // handler.
                    bool addCounter = chkSettingAddNumberInFront.Checked;
                    string strFullPathFileForCombinations = txtFileToStore.Text;
                    StringBuilder strToFile = new StringBuilder();
                    bool writetoFile = chkAddToFile.Checked;
                    bool writeToList = chkStoreInList.Checked;

                    // Each MoveNext yields the next ordering; the loop also ends as soon as
                    // OnClickStopPermutations clears the flag.
                    while( tOperPermutationsAll.MoveNext() && m_okPermutationsRunning )
                    {

                        System.Windows.Forms.Application.DoEvents();

                        // Current is cast to System.Array and read through GetValue, so element
                        // types are not assumed.
                        System.Array tCurrArray = (System.Array)tOperPermutationsAll.Current;
                        nCnt++;
                        StringBuilder sB = new StringBuilder();

                        // Joins the elements with commas, for example [2,1,3] becomes "2,1,3,"
                        // before the last character is removed.
                        for( int i = 0; i < tCurrArray.Length; i ++ )
                        {
                            object o = tCurrArray.GetValue( i );
                            sB.Append( o + "," );
                        }
                        // Removes the trailing comma; N is at least 1, so every ordering has at
                        // least one element.
                        sB.Remove( sB.Length - 1, 1 );
                        // The buffer is filled on every pass even when file output is off; it is
                        // written only if writetoFile is set.
                        strToFile.Append( sB + System.Environment.NewLine );

                        AppGenericObject currentAppObject = new AppGenericObject();
                        // Unlike the combination rows, Object1 here holds the counter as a string,
                        // not as an int.
                        currentAppObject.Object1 = nCnt.ToString();
                        // Object2 holds the StringBuilder itself rather than a string, so code
                        // reading the Tag must call ToString on it.
                        currentAppObject.Object2 = sB;
                        ListViewItem item = new ListViewItem();
                        item.Tag = currentAppObject;
                        // The counter is always computed; the setting only decides whether it is
                        // shown in the Count column.
                        if( addCounter )
                        {
                            item.Text = nCnt.ToString();
                        }
                        else
                        {
                            item.Text = "";
                        }
                        ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
                        subItem.Tag = currentAppObject;
                        subItem.Text = sB.ToString();
                        item.SubItems.Add( subItem );


                        // The item is built on every pass but added only when list output is on.
                        if( writeToList )
                        {
                            listViewCombinations.Items.Add( item );
                        }
                    }
                    // Updates the label once after the loop rather than on each pass.
                    ShowCountValue();

                    // Unlike the combination handler, this uses the writetoFile value captured
                    // before the loop.
                    if( writetoFile )
                    {
                        if( File.Exists( strFullPathFileForCombinations ) )
                        {
                            TextWriter tW = new StreamWriter( strFullPathFileForCombinations );
                            tW.Write( strToFile.ToString() );
                            tW.Close();
                        }
                        else
                        {
                            error = new AppError(
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                                AppDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT
                                );
                            error.HandleError( true, false );
                        }
                    }
                }
                catch( Exception ex)
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_DETAILS,
                        ex.StackTrace + " " + ex.Message,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_TEXT );
                    error.HandleError( true, false );
                }
            }
            finally
            {
                // Restores the idle UI, including the combination and arrangement group boxes that
                // the Stop handler does not touch.
                m_okPermutationsRunning = false;
                btnGeneratePermutations.Enabled = true;
                btnStopPermutations.Enabled = false;
                groupBoxCombination.Enabled = true;
                groupBoxA.Enabled = true;
            }
        }

        /// <summary>
        /// Called when the user wants to stop the generation of permutations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickStopPermutations( object sender, System.EventArgs e)
        {
            try
            {
                // Only the flag and the two buttons change here; the group boxes come back when
                // the generating loop exits and its finally block runs.
                m_okPermutationsRunning = false;
                btnGeneratePermutations.Enabled = true;
                btnStopPermutations.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called before the user wants to reset the permutations parameters to the default.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickResetPermutations( object sender, System.EventArgs e)
        {
            try
            {
                // 5 matches the designer default and the value forced when no license key is
                // active.
                txtPermutationsN.Value = 5;
            }
            catch{
            }
        }

        /// <summary>
        /// Called when the user wants to generate the arangements.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickGenerateArangements( object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // The flag is set first so that the shared context below receives true.
                    m_okArangementsRunning = true;
                    // set this variable static so other windows can knwo if this is running
                    btnGenerateArangements.Enabled = false;
                    btnStopArangements.Enabled = true;
                    groupBoxCombination.Enabled = false;
                    groupBoxPermutations.Enabled = false;
                    // Publishes the running state in the AppCurrentContext singleton, where code
                    // outside this form can read it.
                    AppCurrentContext.GetInstance().RunningArangements = m_okArangementsRunning;

                    int n = (int)txtArangementsN.Value;
                    int k = (int)txtArangementsK.Value;

                    // if trial - do not allow combinations to be greater
                    if( AppCurrentContext.GetInstance().ActiveLicenseKey.Equals( "" ) )
                    {
                        AppError trialError = new AppError(
                            AppDefs.ERROR_GUI_TRIAL_MODE, 
                            AppDefs.ERROR_TYPE_INFO,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_MODE_TEXT );
                        trialError.HandleError( true, false );
                        // Both N and K are forced to 4 and written back to the controls.
                        n = 4;
                        k = 4;
                        txtArangementsN.Value = n;
                        txtArangementsK.Value = k;
                    }

                    bool addCounter = chkSettingAddNumberInFront.Checked;
                    string strFullPathFileForCombinations = txtFileToStore.Text;
                    StringBuilder strToFile = new StringBuilder();
                    bool writetoFile = chkAddToFile.Checked;
                    bool writeToList = chkStoreInList.Checked;
                    // Generation, list filling and buffering are all done inside this object,
                    // which gets the list view and buffer directly. As for C, N is the number of
                    // values (1..N) and K the number of places; the object takes the places first.
                    AppAranjamenteOperations tOpers = new AppAranjamenteOperations( k, n, listViewCombinations, strToFile, addCounter, writeToList, writetoFile );
                    // Runs the whole generation inside the helper; m_okArangementsRunning is not
                    // passed to it, and this handler has no DoEvents loop of its own.
                    tOpers.doAranjamente();
                    // Counts the rows that the helper added directly to listViewCombinations.
                    ShowCountValue();

                    // As in the combination handler, the checkbox is read again here rather than
                    // through the captured writetoFile.
                    if( chkAddToFile.Checked )
                    {
                        if( File.Exists( strFullPathFileForCombinations ) )
                        {
                            TextWriter tW = new StreamWriter( strFullPathFileForCombinations );
                            tW.Write( strToFile.ToString() );
                            tW.Close();
                        }
                        else
                        {
                            error = new AppError(
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                                AppDefs.ERROR_TYPE_WARNING,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                                AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT
                                );
                            error.HandleError( true, false );
                        }
                    }
                }
                catch( Exception ex)
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_DETAILS,
                        ex.StackTrace + " " + ex.Message,
                        AppDefs.ERROR_GUI_COULD_NOT_GENERATE_PERMUTATIONS_TEXT );
                    error.HandleError( true, false );
                }
            }
            finally
            {
                // Both the local flag and the shared context's RunningArangements are cleared.
                m_okArangementsRunning = false;
                AppCurrentContext.GetInstance().RunningArangements = m_okArangementsRunning;
                btnGenerateArangements.Enabled = true;
                btnStopArangements.Enabled = false;
                groupBoxCombination.Enabled = true;
                groupBoxPermutations.Enabled = true;
            }
        }

        /// <summary>
        /// Called when the user wants to abort the generationof the arangements.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickStopArangements( object sender, System.EventArgs e)
        {
            try
            {
                // Besides clearing the local flag, this also clears RunningArangements in the
                // shared context, the only running state that code outside this form can see.
                m_okArangementsRunning = false;
                // set this variable static so other windows can knwo if this is running
                btnGenerateArangements.Enabled = true;
                btnStopArangements.Enabled = false;
                // Mirrors the cleared flag into the shared context.
                AppCurrentContext.GetInstance().RunningArangements = m_okArangementsRunning;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to reset the paramters for arangements.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickResetArangements( object sender, System.EventArgs e)
        {
            try
            {
                // Setting both values back to 4 restores the designer defaults.
                txtArangementsN.Value = 4;
                txtArangementsK.Value = 4;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Called when the user wants to clear the file box.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickResetFileBox( object sender, System.EventArgs e )
        {
            try
            {
                // An empty path makes later file writes show the missing-file warning and makes
                // export/import fall back to the dialog.
                txtFileToStore.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the user wants to open the file.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickOpenFile( object sender, System.EventArgs e )
        {
            try
            {
                string strFilename = txtFileToStore.Text;
                // Only an existing path is handed to the shell; anything else produces the
                // missing-file warning.
                if( File.Exists( strFilename ) )
                {
                    // Process.Start with a file path opens it in the program the system associates
                    // with its extension.
                    System.Diagnostics.Process.Start(strFilename);
                }
                else
                {
                    error = new AppError(
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                        AppDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                        AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT
                        );
                    error.HandleError( true, false );
                }
            }
            catch( Exception ex )
            {
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE,
                    AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_OPEN_FILE_TEXT );
                error.HandleError( true, false );
            }
        }

        /// <summary>
        /// Called when the user wants to quit the application.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        /// <param name="o">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void On_Click_Quit(object sender, EventArgs e, object o)
        {
            // Wired to the ucExit panel's ClickedUp event, whose delegate passes an extra object
            // argument that is ignored here.
            this.Close();
        }

        /// <summary>
        /// Called when the user wants information on how to generate combinations.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickCombinationsInfo( object sender, System.EventArgs e )
        {
            // Example rows for N=4, K=3, separated by "|": each row is an ascending subset of
            // distinct values.
            string strInfo = "Generate Combinations."
                + "Ex: 1,2,3|1,2,4|1,3,4|2,3,4";
            // Shows the text in the toolTip1 control, anchored to the info button that was
            // clicked.
            AppCurrentContext.GetInstance().ShowToolTipForControl( toolTip1, strInfo, btnCombinationsInfo );
        }

        /// <summary>
        /// Called when the user wants information on how to generate permutations I.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickArangementsInfo( object sender, System.EventArgs e )
        {
            // For the A group box; the example shows values may repeat within a row.
            string strInfo = "Generate Permutations I Ex: 1,1|1,2|2,1|2,2. In a generated row the numbers can all be the same.";
            AppCurrentContext.GetInstance().ShowToolTipForControl( toolTip1, strInfo, btnAInfo );
        }

        /// <summary>
        /// Called when the user wants information on how to generate permutations II.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickPermutationsInfo( object sender, System.EventArgs e )
        {
            // For the P group box; the example shows every value appears exactly once per row.
            string strInfo = "Generate Permutations II Ex: 1,2|2,1. In a generated row the numbers are different.";
            AppCurrentContext.GetInstance().ShowToolTipForControl( toolTip1, strInfo, btnPermutationsInfo );
        }

        /// <summary>
        /// Called when the user wants information on how to interpret the settings pane.
        /// </summary>
        /// <param name="sender">Object requesting this method.</param>
        /// <param name="e">List of generic arguments.</param>
        //------------------------------------------------------------------------
        private void OnClickSettingsInfo( object sender, System.EventArgs e )
        {
            // AppDefs.NEWLINE separates the three option descriptions inside the single tooltip
            // text.
            string strInfo = "The 'Add Counter in Front' option is used to add a number to the generated Combinations or Permutations. "
                + "The number is added in the 'Count' column from the list. The option applies only to the list.  " + AppDefs.NEWLINE
                + "The 'Store in File' option is used to generate the Combinations or Permutations directly to the file labeled as 'File To Store'. There should be a valid file selected before generating the Combinations or Permutations." + AppDefs.NEWLINE
                + "The 'Store in List' option is used to generate the Combinations or Permutations in the list.";
            AppCurrentContext.GetInstance().ShowToolTipForControl( toolTip1, strInfo, btnSettingsInfo );
        }
        #endregion ON EVENT HANDLERS
    }
}
