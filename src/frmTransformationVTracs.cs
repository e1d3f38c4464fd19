/*
 * Implements a window for digit substitution. A rule list view maps single digits to replacement
 * numbers, an input list holds strings of digits and commas, and a results list receives each
 * input with every mapped character replaced by its rule's value. The list view is where rules
 * live: each row carries its AppVTracRule in Tag, and the rules ArrayList is refilled from those
 * tags at the start of each transform. InitializeForm must run after construction to fill the two
 * order combo boxes and load the default rules. Each list can be edited, reordered, reset and
 * written to or read from newline-separated text files, and most handlers report exceptions
 * through AppError.HandleError.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

// Threading
using System.Text;
using System.Collections.Generic;

using System.IO;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// Form holding the rule, input and result lists. The error, toolTip1 and imgListGeneral2020
	/// members it uses are not declared in this class, so they come from the AppGeneralForm base.
	/// </summary>
	public class frmTransformationVTracs : AppGeneralForm
	{
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlTop;

        private System.Windows.Forms.GroupBox grpMiddle1;
        private System.Windows.Forms.Label lblRules;
        private System.Windows.Forms.ListView listViewRules;
        private System.Windows.Forms.ColumnHeader columnHeaderFrom;
        private System.Windows.Forms.ColumnHeader columnHeaderMapsTo;
		private System.Windows.Forms.GroupBox grpMiddle2;
        private System.Windows.Forms.Label lblDefineNumbers;
		private System.Windows.Forms.ListBox lstNumbers;
		private System.Windows.Forms.Button btnMoveUp;
		private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnRemoveNumber;
        private System.Windows.Forms.Button btnAddNew;
		private System.Windows.Forms.Button btnImportFromFile;
		private System.Windows.Forms.Button btnSaveToFile;
        private System.Windows.Forms.GroupBox grpMiddle3;
        private System.Windows.Forms.Button btnExportToFile;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Button btnResetNumbers;
        private System.Windows.Forms.Button btnResultsReset;
        private System.Windows.Forms.Button btnResultsRemove;
        private System.Windows.Forms.Button btnResultsMoveUp;
        private System.Windows.Forms.Button btnResultsMoveDown;
        private System.Windows.Forms.Button btnOrderNumbers;
        private System.Windows.Forms.ComboBox cmbOrderNumbers;
        private System.Windows.Forms.CheckBox chkAllowDuplicates;
        private System.Windows.Forms.Button btnResultsOrderNumber;
        private System.Windows.Forms.CheckBox chkRemoveAskFirst;
        private System.Windows.Forms.ComboBox cmbResultsOrderNumber;
        private System.Windows.Forms.CheckBox chkResultsRemoveAskFirst;
        private System.Windows.Forms.Button btnRunTransformation;
        private System.Windows.Forms.Button btnResultsInfo;
        private System.Windows.Forms.Button btnNumbersInfo;
        /// <summary>
        /// Editable combo box: its text is the candidate input, and its item list grows with every
        /// distinct string submitted through Add New, valid or not, so earlier entries can be
        /// picked again.
        /// </summary>
        private System.Windows.Forms.ComboBox txtAddNumber;
        private System.Windows.Forms.CheckBox chkClearAfterAdd;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnRulesInfo;
        /// <summary>
        /// Target value of a new rule. Its Maximum is int.MaxValue, so any non-negative int can be
        /// a replacement, including multi-digit values that make the output longer than the input.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtMapsTo;
        private System.Windows.Forms.Label lblMapsTo;
        private System.Windows.Forms.Label lblNumber;
        /// <summary>
        /// Digit to be mapped, limited to 0 through 9 by its Maximum and the default Minimum of 0.
        /// This matches the one-character lookup done by the transform.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtNumberToBeMapped;
        private System.Windows.Forms.CheckBox chkRemoveRules;
        private System.Windows.Forms.Button btnExportRules;
        private System.Windows.Forms.Button btnResetRules;
        private System.Windows.Forms.Button btnRemoveRules;
        private System.Windows.Forms.Button btnImportRules;
        private System.Windows.Forms.Button btnApproveMapping;
        private System.Windows.Forms.Button btnUpdateDefault;
        /// <summary>
        /// Sort-direction icons for the rule list headers: index 0 (asc.gif) is shown for ascending
        /// and index 1 (desc.gif) for descending.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox chkTransformKeepResults;
        private System.Windows.Forms.Panel panel1;
        private ucPanel ucExit;
        /// <summary>
        /// Comparer attached as the rule list view's ListViewItemSorter. The column-click handler
        /// and the default-rule loader change its SortColumn and Order and then call Sort.
        /// </summary>
        private AppListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Working copy of the rules. It is cleared and refilled from the list view item tags at
        /// the start of each transform, so edits to the list view take effect without touching this
        /// list; between transforms it can hold rules that no longer have rows.
        /// </summary>
        private System.Collections.ArrayList rules;
        /// <summary>
        /// Backing field for the PreFileName property; starts as an empty string.
        /// </summary>
        private string preFileName = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only by InitializeComponent, and the image lists are
            // registered with it, so disposing it also disposes those image lists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransformationVTracs));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpMiddle3 = new System.Windows.Forms.GroupBox();
			this.btnResultsInfo = new System.Windows.Forms.Button();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.cmbResultsOrderNumber = new System.Windows.Forms.ComboBox();
			this.btnResultsOrderNumber = new System.Windows.Forms.Button();
			this.chkResultsRemoveAskFirst = new System.Windows.Forms.CheckBox();
			this.btnResultsReset = new System.Windows.Forms.Button();
			this.btnResultsRemove = new System.Windows.Forms.Button();
			this.btnResultsMoveDown = new System.Windows.Forms.Button();
			this.btnResultsMoveUp = new System.Windows.Forms.Button();
			this.btnExportToFile = new System.Windows.Forms.Button();
			this.lstResults = new System.Windows.Forms.ListBox();
			this.lblResults = new System.Windows.Forms.Label();
			this.grpMiddle2 = new System.Windows.Forms.GroupBox();
			this.chkTransformKeepResults = new System.Windows.Forms.CheckBox();
			this.btnNumbersInfo = new System.Windows.Forms.Button();
			this.txtAddNumber = new System.Windows.Forms.ComboBox();
			this.chkClearAfterAdd = new System.Windows.Forms.CheckBox();
			this.cmbOrderNumbers = new System.Windows.Forms.ComboBox();
			this.btnOrderNumbers = new System.Windows.Forms.Button();
			this.chkRemoveAskFirst = new System.Windows.Forms.CheckBox();
			this.chkAllowDuplicates = new System.Windows.Forms.CheckBox();
			this.btnRunTransformation = new System.Windows.Forms.Button();
			this.btnSaveToFile = new System.Windows.Forms.Button();
			this.btnResetNumbers = new System.Windows.Forms.Button();
			this.btnRemoveNumber = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnImportFromFile = new System.Windows.Forms.Button();
			this.btnAddNew = new System.Windows.Forms.Button();
			this.lstNumbers = new System.Windows.Forms.ListBox();
			this.lblDefineNumbers = new System.Windows.Forms.Label();
			this.grpMiddle1 = new System.Windows.Forms.GroupBox();
			this.btnUpdateDefault = new System.Windows.Forms.Button();
			this.chkRemoveRules = new System.Windows.Forms.CheckBox();
			this.btnExportRules = new System.Windows.Forms.Button();
			this.btnResetRules = new System.Windows.Forms.Button();
			this.btnRemoveRules = new System.Windows.Forms.Button();
			this.btnImportRules = new System.Windows.Forms.Button();
			this.btnApproveMapping = new System.Windows.Forms.Button();
			this.txtMapsTo = new System.Windows.Forms.NumericUpDown();
			this.lblMapsTo = new System.Windows.Forms.Label();
			this.lblNumber = new System.Windows.Forms.Label();
			this.txtNumberToBeMapped = new System.Windows.Forms.NumericUpDown();
			this.btnRulesInfo = new System.Windows.Forms.Button();
			this.listViewRules = new System.Windows.Forms.ListView();
			this.columnHeaderFrom = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderMapsTo = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblRules = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ucExit = new GarmeDor.Numbers.ucPanel();
			this.pnlMain.SuspendLayout();
			this.grpMiddle3.SuspendLayout();
			this.grpMiddle2.SuspendLayout();
			this.grpMiddle1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMapsTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumberToBeMapped)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grpMiddle3);
			this.pnlMain.Controls.Add(this.grpMiddle2);
			this.pnlMain.Controls.Add(this.grpMiddle1);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(752, 648);
			this.pnlMain.TabIndex = 0;
			// 
			// grpMiddle3
			// 
			this.grpMiddle3.Controls.Add(this.btnResultsInfo);
			this.grpMiddle3.Controls.Add(this.cmbResultsOrderNumber);
			this.grpMiddle3.Controls.Add(this.btnResultsOrderNumber);
			this.grpMiddle3.Controls.Add(this.chkResultsRemoveAskFirst);
			this.grpMiddle3.Controls.Add(this.btnResultsReset);
			this.grpMiddle3.Controls.Add(this.btnResultsRemove);
			this.grpMiddle3.Controls.Add(this.btnResultsMoveDown);
			this.grpMiddle3.Controls.Add(this.btnResultsMoveUp);
			this.grpMiddle3.Controls.Add(this.btnExportToFile);
			this.grpMiddle3.Controls.Add(this.lstResults);
			this.grpMiddle3.Controls.Add(this.lblResults);
			this.grpMiddle3.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMiddle3.Location = new System.Drawing.Point(0, 480);
			this.grpMiddle3.Name = "grpMiddle3";
			this.grpMiddle3.Size = new System.Drawing.Size(752, 174);
			this.grpMiddle3.TabIndex = 3;
			this.grpMiddle3.TabStop = false;
			// 
			// btnResultsInfo
			// 
			this.btnResultsInfo.ImageIndex = 0;
			this.btnResultsInfo.ImageList = this.imageList;
			this.btnResultsInfo.Location = new System.Drawing.Point(392, 6);
			this.btnResultsInfo.Name = "btnResultsInfo";
			this.btnResultsInfo.Size = new System.Drawing.Size(28, 28);
			this.btnResultsInfo.TabIndex = 1;
			this.btnResultsInfo.UseVisualStyleBackColor = true;
			this.btnResultsInfo.Click += new System.EventHandler(this.btnResultsInfo_Click);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "infoToolTip.gif");
			// 
			// cmbResultsOrderNumber
			// 
			this.cmbResultsOrderNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResultsOrderNumber.FormattingEnabled = true;
			this.cmbResultsOrderNumber.Location = new System.Drawing.Point(533, 91);
			this.cmbResultsOrderNumber.Name = "cmbResultsOrderNumber";
			this.cmbResultsOrderNumber.Size = new System.Drawing.Size(100, 21);
			this.cmbResultsOrderNumber.TabIndex = 7;
			// 
			// btnResultsOrderNumber
			// 
			this.btnResultsOrderNumber.Location = new System.Drawing.Point(426, 89);
			this.btnResultsOrderNumber.Name = "btnResultsOrderNumber";
			this.btnResultsOrderNumber.Size = new System.Drawing.Size(100, 22);
			this.btnResultsOrderNumber.TabIndex = 6;
			this.btnResultsOrderNumber.Text = "Order Results";
			this.btnResultsOrderNumber.UseVisualStyleBackColor = true;
			this.btnResultsOrderNumber.Click += new System.EventHandler(this.btnResultsOrderNumber_Click);
			// 
			// chkResultsRemoveAskFirst
			// 
			this.chkResultsRemoveAskFirst.Location = new System.Drawing.Point(532, 121);
			this.chkResultsRemoveAskFirst.Name = "chkResultsRemoveAskFirst";
			this.chkResultsRemoveAskFirst.Size = new System.Drawing.Size(118, 17);
			this.chkResultsRemoveAskFirst.TabIndex = 9;
			this.chkResultsRemoveAskFirst.Text = "Ask first";
			this.chkResultsRemoveAskFirst.UseVisualStyleBackColor = true;
			// 
			// btnResultsReset
			// 
			this.btnResultsReset.Location = new System.Drawing.Point(426, 145);
			this.btnResultsReset.Name = "btnResultsReset";
			this.btnResultsReset.Size = new System.Drawing.Size(100, 22);
			this.btnResultsReset.TabIndex = 10;
			this.btnResultsReset.Text = "Reset";
			this.btnResultsReset.UseVisualStyleBackColor = true;
			this.btnResultsReset.Click += new System.EventHandler(this.btnResultsReset_Click);
			// 
			// btnResultsRemove
			// 
			this.btnResultsRemove.Location = new System.Drawing.Point(426, 117);
			this.btnResultsRemove.Name = "btnResultsRemove";
			this.btnResultsRemove.Size = new System.Drawing.Size(100, 22);
			this.btnResultsRemove.TabIndex = 8;
			this.btnResultsRemove.Text = "Remove";
			this.btnResultsRemove.UseVisualStyleBackColor = true;
			this.btnResultsRemove.Click += new System.EventHandler(this.btnResultsRemove_Click);
			// 
			// btnResultsMoveDown
			// 
			this.btnResultsMoveDown.Location = new System.Drawing.Point(532, 61);
			this.btnResultsMoveDown.Name = "btnResultsMoveDown";
			this.btnResultsMoveDown.Size = new System.Drawing.Size(100, 22);
			this.btnResultsMoveDown.TabIndex = 5;
			this.btnResultsMoveDown.Text = "Move Down";
			this.btnResultsMoveDown.UseVisualStyleBackColor = true;
			this.btnResultsMoveDown.Click += new System.EventHandler(this.btnResultsMoveDown_Click);
			// 
			// btnResultsMoveUp
			// 
			this.btnResultsMoveUp.Location = new System.Drawing.Point(426, 61);
			this.btnResultsMoveUp.Name = "btnResultsMoveUp";
			this.btnResultsMoveUp.Size = new System.Drawing.Size(100, 22);
			this.btnResultsMoveUp.TabIndex = 4;
			this.btnResultsMoveUp.Text = "Move Up";
			this.btnResultsMoveUp.UseVisualStyleBackColor = true;
			this.btnResultsMoveUp.Click += new System.EventHandler(this.btnResultsMoveUp_Click);
			// 
			// btnExportToFile
			// 
			this.btnExportToFile.Location = new System.Drawing.Point(426, 33);
			this.btnExportToFile.Name = "btnExportToFile";
			this.btnExportToFile.Size = new System.Drawing.Size(100, 22);
			this.btnExportToFile.TabIndex = 3;
			this.btnExportToFile.Text = "Export To File";
			this.btnExportToFile.UseVisualStyleBackColor = true;
			this.btnExportToFile.Click += new System.EventHandler(this.btnExportToFile_Click);
			// 
			// lstResults
			// 
			this.lstResults.FormattingEnabled = true;
			this.lstResults.Location = new System.Drawing.Point(12, 34);
			this.lstResults.Name = "lstResults";
			this.lstResults.Size = new System.Drawing.Size(408, 134);
			this.lstResults.TabIndex = 2;
			// 
			// lblResults
			// 
			this.lblResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResults.Location = new System.Drawing.Point(12, 18);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new System.Drawing.Size(146, 16);
			this.lblResults.TabIndex = 0;
			this.lblResults.Text = "Results";
			// 
			// grpMiddle2
			// 
			this.grpMiddle2.Controls.Add(this.chkTransformKeepResults);
			this.grpMiddle2.Controls.Add(this.btnNumbersInfo);
			this.grpMiddle2.Controls.Add(this.txtAddNumber);
			this.grpMiddle2.Controls.Add(this.chkClearAfterAdd);
			this.grpMiddle2.Controls.Add(this.cmbOrderNumbers);
			this.grpMiddle2.Controls.Add(this.btnOrderNumbers);
			this.grpMiddle2.Controls.Add(this.chkRemoveAskFirst);
			this.grpMiddle2.Controls.Add(this.chkAllowDuplicates);
			this.grpMiddle2.Controls.Add(this.btnRunTransformation);
			this.grpMiddle2.Controls.Add(this.btnSaveToFile);
			this.grpMiddle2.Controls.Add(this.btnResetNumbers);
			this.grpMiddle2.Controls.Add(this.btnRemoveNumber);
			this.grpMiddle2.Controls.Add(this.btnMoveDown);
			this.grpMiddle2.Controls.Add(this.btnMoveUp);
			this.grpMiddle2.Controls.Add(this.btnImportFromFile);
			this.grpMiddle2.Controls.Add(this.btnAddNew);
			this.grpMiddle2.Controls.Add(this.lstNumbers);
			this.grpMiddle2.Controls.Add(this.lblDefineNumbers);
			this.grpMiddle2.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMiddle2.Location = new System.Drawing.Point(0, 232);
			this.grpMiddle2.Name = "grpMiddle2";
			this.grpMiddle2.Size = new System.Drawing.Size(752, 248);
			this.grpMiddle2.TabIndex = 2;
			this.grpMiddle2.TabStop = false;
			// 
			// chkTransformKeepResults
			// 
			this.chkTransformKeepResults.Location = new System.Drawing.Point(118, 225);
			this.chkTransformKeepResults.Name = "chkTransformKeepResults";
			this.chkTransformKeepResults.Size = new System.Drawing.Size(155, 17);
			this.chkTransformKeepResults.TabIndex = 17;
			this.chkTransformKeepResults.Text = "Keep Existing Results";
			this.chkTransformKeepResults.UseVisualStyleBackColor = true;
			// 
			// btnNumbersInfo
			// 
			this.btnNumbersInfo.ImageIndex = 0;
			this.btnNumbersInfo.ImageList = this.imageList;
			this.btnNumbersInfo.Location = new System.Drawing.Point(392, 7);
			this.btnNumbersInfo.Name = "btnNumbersInfo";
			this.btnNumbersInfo.Size = new System.Drawing.Size(28, 28);
			this.btnNumbersInfo.TabIndex = 2;
			this.btnNumbersInfo.UseVisualStyleBackColor = true;
			this.btnNumbersInfo.Click += new System.EventHandler(this.btnNumbersInfo_Click);
			// 
			// txtAddNumber
			// 
			this.txtAddNumber.FormattingEnabled = true;
			this.txtAddNumber.Location = new System.Drawing.Point(12, 35);
			this.txtAddNumber.Name = "txtAddNumber";
			this.txtAddNumber.Size = new System.Drawing.Size(408, 21);
			this.txtAddNumber.TabIndex = 1;
			// 
			// chkClearAfterAdd
			// 
			this.chkClearAfterAdd.Location = new System.Drawing.Point(653, 38);
			this.chkClearAfterAdd.Name = "chkClearAfterAdd";
			this.chkClearAfterAdd.Size = new System.Drawing.Size(99, 17);
			this.chkClearAfterAdd.TabIndex = 6;
			this.chkClearAfterAdd.Text = "Clear After Add";
			this.chkClearAfterAdd.UseVisualStyleBackColor = true;
			// 
			// cmbOrderNumbers
			// 
			this.cmbOrderNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderNumbers.FormattingEnabled = true;
			this.cmbOrderNumbers.Location = new System.Drawing.Point(533, 145);
			this.cmbOrderNumbers.Name = "cmbOrderNumbers";
			this.cmbOrderNumbers.Size = new System.Drawing.Size(100, 21);
			this.cmbOrderNumbers.TabIndex = 12;
			// 
			// btnOrderNumbers
			// 
			this.btnOrderNumbers.Location = new System.Drawing.Point(426, 143);
			this.btnOrderNumbers.Name = "btnOrderNumbers";
			this.btnOrderNumbers.Size = new System.Drawing.Size(100, 22);
			this.btnOrderNumbers.TabIndex = 11;
			this.btnOrderNumbers.Text = "Order Numbers";
			this.btnOrderNumbers.UseVisualStyleBackColor = true;
			this.btnOrderNumbers.Click += new System.EventHandler(this.btnOrderNumbers_Click);
			// 
			// chkRemoveAskFirst
			// 
			this.chkRemoveAskFirst.Location = new System.Drawing.Point(532, 175);
			this.chkRemoveAskFirst.Name = "chkRemoveAskFirst";
			this.chkRemoveAskFirst.Size = new System.Drawing.Size(118, 17);
			this.chkRemoveAskFirst.TabIndex = 14;
			this.chkRemoveAskFirst.Text = "Ask first";
			this.chkRemoveAskFirst.UseVisualStyleBackColor = true;
			// 
			// chkAllowDuplicates
			// 
			this.chkAllowDuplicates.Location = new System.Drawing.Point(532, 38);
			this.chkAllowDuplicates.Name = "chkAllowDuplicates";
			this.chkAllowDuplicates.Size = new System.Drawing.Size(115, 17);
			this.chkAllowDuplicates.TabIndex = 5;
			this.chkAllowDuplicates.Text = "Allow Duplicates";
			this.chkAllowDuplicates.UseVisualStyleBackColor = true;
			// 
			// btnRunTransformation
			// 
			this.btnRunTransformation.Location = new System.Drawing.Point(12, 222);
			this.btnRunTransformation.Name = "btnRunTransformation";
			this.btnRunTransformation.Size = new System.Drawing.Size(100, 22);
			this.btnRunTransformation.TabIndex = 16;
			this.btnRunTransformation.Text = "Transform";
			this.btnRunTransformation.UseVisualStyleBackColor = true;
			this.btnRunTransformation.Click += new System.EventHandler(this.btnRunTransformation_Click);
			// 
			// btnSaveToFile
			// 
			this.btnSaveToFile.Location = new System.Drawing.Point(426, 87);
			this.btnSaveToFile.Name = "btnSaveToFile";
			this.btnSaveToFile.Size = new System.Drawing.Size(100, 22);
			this.btnSaveToFile.TabIndex = 8;
			this.btnSaveToFile.Text = "Save To File";
			this.btnSaveToFile.UseVisualStyleBackColor = true;
			this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
			// 
			// btnResetNumbers
			// 
			this.btnResetNumbers.Location = new System.Drawing.Point(426, 199);
			this.btnResetNumbers.Name = "btnResetNumbers";
			this.btnResetNumbers.Size = new System.Drawing.Size(100, 22);
			this.btnResetNumbers.TabIndex = 15;
			this.btnResetNumbers.Text = "Reset";
			this.btnResetNumbers.UseVisualStyleBackColor = true;
			this.btnResetNumbers.Click += new System.EventHandler(this.btnResetNumbers_Click);
			// 
			// btnRemoveNumber
			// 
			this.btnRemoveNumber.Location = new System.Drawing.Point(426, 171);
			this.btnRemoveNumber.Name = "btnRemoveNumber";
			this.btnRemoveNumber.Size = new System.Drawing.Size(100, 22);
			this.btnRemoveNumber.TabIndex = 13;
			this.btnRemoveNumber.Text = "Remove";
			this.btnRemoveNumber.UseVisualStyleBackColor = true;
			this.btnRemoveNumber.Click += new System.EventHandler(this.btnRemoveNumber_Click);
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.Location = new System.Drawing.Point(532, 115);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.Size = new System.Drawing.Size(100, 22);
			this.btnMoveDown.TabIndex = 10;
			this.btnMoveDown.Text = "Move Down";
			this.btnMoveDown.UseVisualStyleBackColor = true;
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.Location = new System.Drawing.Point(426, 115);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.Size = new System.Drawing.Size(100, 22);
			this.btnMoveUp.TabIndex = 9;
			this.btnMoveUp.Text = "Move Up";
			this.btnMoveUp.UseVisualStyleBackColor = true;
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			// 
			// btnImportFromFile
			// 
			this.btnImportFromFile.Location = new System.Drawing.Point(426, 60);
			this.btnImportFromFile.Name = "btnImportFromFile";
			this.btnImportFromFile.Size = new System.Drawing.Size(100, 22);
			this.btnImportFromFile.TabIndex = 7;
			this.btnImportFromFile.Text = "Import File";
			this.btnImportFromFile.UseVisualStyleBackColor = true;
			this.btnImportFromFile.Click += new System.EventHandler(this.btnImportFromFile_Click);
			// 
			// btnAddNew
			// 
			this.btnAddNew.Location = new System.Drawing.Point(426, 34);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(100, 22);
			this.btnAddNew.TabIndex = 4;
			this.btnAddNew.Text = "Add New";
			this.btnAddNew.UseVisualStyleBackColor = true;
			this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
			// 
			// lstNumbers
			// 
			this.lstNumbers.FormattingEnabled = true;
			this.lstNumbers.Location = new System.Drawing.Point(12, 59);
			this.lstNumbers.Name = "lstNumbers";
			this.lstNumbers.Size = new System.Drawing.Size(408, 160);
			this.lstNumbers.TabIndex = 3;
			// 
			// lblDefineNumbers
			// 
			this.lblDefineNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefineNumbers.Location = new System.Drawing.Point(12, 19);
			this.lblDefineNumbers.Name = "lblDefineNumbers";
			this.lblDefineNumbers.Size = new System.Drawing.Size(146, 16);
			this.lblDefineNumbers.TabIndex = 0;
			this.lblDefineNumbers.Text = "Define Numbers";
			// 
			// grpMiddle1
			// 
			this.grpMiddle1.BackColor = System.Drawing.SystemColors.Control;
			this.grpMiddle1.Controls.Add(this.btnUpdateDefault);
			this.grpMiddle1.Controls.Add(this.chkRemoveRules);
			this.grpMiddle1.Controls.Add(this.btnExportRules);
			this.grpMiddle1.Controls.Add(this.btnResetRules);
			this.grpMiddle1.Controls.Add(this.btnRemoveRules);
			this.grpMiddle1.Controls.Add(this.btnImportRules);
			this.grpMiddle1.Controls.Add(this.btnApproveMapping);
			this.grpMiddle1.Controls.Add(this.txtMapsTo);
			this.grpMiddle1.Controls.Add(this.lblMapsTo);
			this.grpMiddle1.Controls.Add(this.lblNumber);
			this.grpMiddle1.Controls.Add(this.txtNumberToBeMapped);
			this.grpMiddle1.Controls.Add(this.btnRulesInfo);
			this.grpMiddle1.Controls.Add(this.listViewRules);
			this.grpMiddle1.Controls.Add(this.lblRules);
			this.grpMiddle1.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMiddle1.Location = new System.Drawing.Point(0, 40);
			this.grpMiddle1.Name = "grpMiddle1";
			this.grpMiddle1.Size = new System.Drawing.Size(752, 192);
			this.grpMiddle1.TabIndex = 1;
			this.grpMiddle1.TabStop = false;
			// 
			// btnUpdateDefault
			// 
			this.btnUpdateDefault.Location = new System.Drawing.Point(529, 36);
			this.btnUpdateDefault.Name = "btnUpdateDefault";
			this.btnUpdateDefault.Size = new System.Drawing.Size(100, 22);
			this.btnUpdateDefault.TabIndex = 7;
			this.btnUpdateDefault.Text = "Default Rules";
			this.btnUpdateDefault.UseVisualStyleBackColor = true;
			this.btnUpdateDefault.Click += new System.EventHandler(this.btnUpdateDefault_Click);
			// 
			// chkRemoveRules
			// 
			this.chkRemoveRules.Location = new System.Drawing.Point(529, 118);
			this.chkRemoveRules.Name = "chkRemoveRules";
			this.chkRemoveRules.Size = new System.Drawing.Size(118, 17);
			this.chkRemoveRules.TabIndex = 11;
			this.chkRemoveRules.Text = "Ask first";
			this.chkRemoveRules.UseVisualStyleBackColor = true;
			// 
			// btnExportRules
			// 
			this.btnExportRules.Location = new System.Drawing.Point(423, 87);
			this.btnExportRules.Name = "btnExportRules";
			this.btnExportRules.Size = new System.Drawing.Size(100, 22);
			this.btnExportRules.TabIndex = 9;
			this.btnExportRules.Text = "Export Rules";
			this.btnExportRules.UseVisualStyleBackColor = true;
			this.btnExportRules.Click += new System.EventHandler(this.btnExportRules_Click);
			// 
			// btnResetRules
			// 
			this.btnResetRules.Location = new System.Drawing.Point(423, 143);
			this.btnResetRules.Name = "btnResetRules";
			this.btnResetRules.Size = new System.Drawing.Size(100, 22);
			this.btnResetRules.TabIndex = 12;
			this.btnResetRules.Text = "Reset";
			this.btnResetRules.UseVisualStyleBackColor = true;
			this.btnResetRules.Click += new System.EventHandler(this.btnResetRules_Click);
			// 
			// btnRemoveRules
			// 
			this.btnRemoveRules.Location = new System.Drawing.Point(423, 115);
			this.btnRemoveRules.Name = "btnRemoveRules";
			this.btnRemoveRules.Size = new System.Drawing.Size(100, 22);
			this.btnRemoveRules.TabIndex = 10;
			this.btnRemoveRules.Text = "Remove";
			this.btnRemoveRules.UseVisualStyleBackColor = true;
			this.btnRemoveRules.Click += new System.EventHandler(this.btnRemoveRules_Click);
			// 
			// btnImportRules
			// 
			this.btnImportRules.Location = new System.Drawing.Point(423, 59);
			this.btnImportRules.Name = "btnImportRules";
			this.btnImportRules.Size = new System.Drawing.Size(100, 22);
			this.btnImportRules.TabIndex = 8;
			this.btnImportRules.Text = "Import Rules";
			this.btnImportRules.UseVisualStyleBackColor = true;
			this.btnImportRules.Click += new System.EventHandler(this.btnImportRules_Click);
			// 
			// btnApproveMapping
			// 
			this.btnApproveMapping.Location = new System.Drawing.Point(423, 36);
			this.btnApproveMapping.Name = "btnApproveMapping";
			this.btnApproveMapping.Size = new System.Drawing.Size(100, 22);
			this.btnApproveMapping.TabIndex = 6;
			this.btnApproveMapping.Text = "Add Mapping";
			this.btnApproveMapping.UseVisualStyleBackColor = true;
			this.btnApproveMapping.Click += new System.EventHandler(this.btnApproveMapping_Click);
			// 
			// txtMapsTo
			// 
			this.txtMapsTo.Location = new System.Drawing.Point(272, 36);
			this.txtMapsTo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.txtMapsTo.Name = "txtMapsTo";
			this.txtMapsTo.Size = new System.Drawing.Size(145, 20);
			this.txtMapsTo.TabIndex = 3;
			// 
			// lblMapsTo
			// 
			this.lblMapsTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMapsTo.Location = new System.Drawing.Point(222, 38);
			this.lblMapsTo.Name = "lblMapsTo";
			this.lblMapsTo.Size = new System.Drawing.Size(51, 16);
			this.lblMapsTo.TabIndex = 2;
			this.lblMapsTo.Text = "Maps to";
			// 
			// lblNumber
			// 
			this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumber.Location = new System.Drawing.Point(8, 39);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(55, 16);
			this.lblNumber.TabIndex = 0;
			this.lblNumber.Text = "Number";
			// 
			// txtNumberToBeMapped
			// 
			this.txtNumberToBeMapped.Location = new System.Drawing.Point(66, 35);
			this.txtNumberToBeMapped.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.txtNumberToBeMapped.Name = "txtNumberToBeMapped";
			this.txtNumberToBeMapped.Size = new System.Drawing.Size(145, 20);
			this.txtNumberToBeMapped.TabIndex = 1;
			// 
			// btnRulesInfo
			// 
			this.btnRulesInfo.ImageIndex = 0;
			this.btnRulesInfo.ImageList = this.imageList;
			this.btnRulesInfo.Location = new System.Drawing.Point(392, 8);
			this.btnRulesInfo.Name = "btnRulesInfo";
			this.btnRulesInfo.Size = new System.Drawing.Size(28, 28);
			this.btnRulesInfo.TabIndex = 4;
			this.btnRulesInfo.UseVisualStyleBackColor = true;
			this.btnRulesInfo.Click += new System.EventHandler(this.btnRulesInfo_Click);
			// 
			// listViewRules
			// 
			this.listViewRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFrom,
            this.columnHeaderMapsTo});
			this.listViewRules.FullRowSelect = true;
			this.listViewRules.HideSelection = false;
			this.listViewRules.Location = new System.Drawing.Point(9, 59);
			this.listViewRules.Name = "listViewRules";
			this.listViewRules.Size = new System.Drawing.Size(408, 131);
			this.listViewRules.SmallImageList = this.imageList1;
			this.listViewRules.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewRules.TabIndex = 5;
			this.listViewRules.UseCompatibleStateImageBehavior = false;
			this.listViewRules.View = System.Windows.Forms.View.Details;
			this.listViewRules.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewRules_ColumnClick);
			// 
			// columnHeaderFrom
			// 
			this.columnHeaderFrom.Text = "Numbers";
			this.columnHeaderFrom.Width = 200;
			// 
			// columnHeaderMapsTo
			// 
			this.columnHeaderMapsTo.Text = "Map To";
			this.columnHeaderMapsTo.Width = 160;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "asc.gif");
			this.imageList1.Images.SetKeyName(1, "desc.gif");
			// 
			// lblRules
			// 
			this.lblRules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRules.Location = new System.Drawing.Point(6, 8);
			this.lblRules.Name = "lblRules";
			this.lblRules.Size = new System.Drawing.Size(131, 16);
			this.lblRules.TabIndex = 0;
			this.lblRules.Text = "Rules";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.panel1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "grpTop";
			this.pnlTop.Size = new System.Drawing.Size(752, 40);
			this.pnlTop.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ucExit);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(712, 0);
			this.panel1.Name = "pnlFirstCommand";
			this.panel1.Size = new System.Drawing.Size(40, 40);
			this.panel1.TabIndex = 3;
			// 
			// ucExit
			// 
			this.ucExit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucExit.ImageIndexActive = 0;
			this.ucExit.ImageIndexInactive = 1;
			this.ucExit.Location = new System.Drawing.Point(0, 0);
			this.ucExit.Name = "ucExit";
			this.ucExit.Size = new System.Drawing.Size(40, 40);
			this.ucExit.SizeX = 40;
			this.ucExit.SizeY = 40;
			this.ucExit.TabIndex = 1;
			this.ucExit.ToolTip = "Default ToolTip";
			this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
			// 
			// frmTransformationVTracs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(752, 648);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "frmTransformationVTracs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Number Transformations - Vtrac transformations";
			this.pnlMain.ResumeLayout(false);
			this.grpMiddle3.ResumeLayout(false);
			this.grpMiddle2.ResumeLayout(false);
			this.grpMiddle1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMapsTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumberToBeMapped)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region Constructors
		/// <summary>
		/// Builds the controls, attaches the column sorter and creates an empty rules list. The
		/// combo boxes and the default rules are not loaded here; InitializeForm does that and must
		/// be called before the form is used.
		/// </summary>
		public frmTransformationVTracs()
		{
			InitializeComponent();

            // The sorter must exist before InitializeForm sets its column and order, and before
            // any header click reaches the column-click handler.
            lvwColumnSorter = new AppListViewColumnSorter();
            this.listViewRules.ListViewItemSorter = this.lvwColumnSorter;

            rules = new ArrayList();
		}
        #endregion

        // Initialize Form
		public bool InitializeForm()
		{
			// Any exception while filling the combo boxes or the rules is caught below and turned
			// into a stored error with a false return.
			try
			{
                this.listViewRules.ListViewItemSorter = this.lvwColumnSorter;

				// Initialize combo box in advanced results features
                AppGenericObject tmpOrder = new AppGenericObject();
                // Each order combo box gets two entries, ASCENDING at index 0 and DESCENDING at
                // index 1. The order handlers test only SelectedIndex == 0 for ascending, so this
                // order of adds matters. Nothing is cleared first, so a second call to this method
                // appends a second pair and a second set of default rules.
                tmpOrder.Specificator = "ASCENDINGDESCENDING";
                tmpOrder.Object1 = "ASCENDING";
                cmbOrderNumbers.Items.Add(tmpOrder);
                tmpOrder = new AppGenericObject();
                tmpOrder.Specificator = "ASCENDINGDESCENDING";
                tmpOrder.Object1 = "DESCENDING";
                cmbOrderNumbers.Items.Add(tmpOrder);
                // Index 0 makes ascending the default. With no selection SelectedIndex would be
                // -1, and the order handler would then sort descending.
                cmbOrderNumbers.SelectedIndex = 0;

                AppGenericObject tmpOrder2 = new AppGenericObject();
                tmpOrder2.Specificator = "ASCENDINGDESCENDING";
                tmpOrder2.Object1 = "ASCENDING";
                cmbResultsOrderNumber.Items.Add(tmpOrder2);
                tmpOrder2 = new AppGenericObject();
                tmpOrder2.Specificator = "ASCENDINGDESCENDING";
                tmpOrder2.Object1 = "DESCENDING";
                cmbResultsOrderNumber.Items.Add(tmpOrder2);
                cmbResultsOrderNumber.SelectedIndex = 0;

                // Default rule table: for i from 0 to 4, digit i and digit i + 5 both map to i +
                // 1, giving ten single-digit rules. For example, 0 and 5 map to 1, and 4 and 9 map
                // to 5, so the input 1279 later becomes 2335.
                for (int i = 0; i <= 4; i++)
                {
                    AppVTracRule lowDigitRule = new AppVTracRule();
                    lowDigitRule.MapsTo = (i + 1);
                    lowDigitRule.Numbers.Add(i);

                    AppVTracRule highDigitRule = new AppVTracRule();
                    highDigitRule.MapsTo = (i + 1);
                    highDigitRule.Numbers.Add(i + 5);

                    // The low rule is added before the high rule for each i, so rules holds the
                    // digits in the order 0,5,1,6,2,7,3,8,4,9 until the list view sort reorders
                    // the rows.
                    rules.Add(lowDigitRule);
                    rules.Add(highDigitRule);
                }

                // Each rule becomes one list view row whose Tag holds the rule object itself. The
                // transform, the duplicate check and the rule export all cast Tag back to
                // AppVTracRule, so every row must carry one.
                foreach (AppVTracRule rule in rules)
                {
                    ListViewItem tmp = new ListViewItem();
                    tmp.Tag = rule;

                    string text = "";
                    // Rules with a null Numbers list are not shown. Because the transform reads
                    // rules from the rows, such rules drop out of later transforms as well.
                    if (rule.Numbers != null)
                    {
                        foreach (int num in rule.Numbers)
                        {
                            // Joins the rule's numbers with ';'. For Numbers {3} the text is "3;"
                            // before trimming and "3" after; for {1, 6} it would be "1;6".
                            text = text + num.ToString() + ";";
                        }

                        if (rule.Numbers.Count > 0)
                        {
                            // Removes the trailing separator. The count check matters because
                            // Substring(0, -1) on an empty string would throw.
                            text = text.Substring(0, text.Length - 1);
                        }

                        tmp.Text = text;
                        tmp.SubItems.Add(rule.MapsTo.ToString());
                        this.listViewRules.Items.Add(tmp);
                    }
                }

                // Sort by values column.
                lvwColumnSorter.SortColumn = 0;
                // Starts the list in ascending order of the first column, with the ascending icon
                // (index 0) on that header, matching the state the column-click handler expects.
                lvwColumnSorter.Order = SortOrder.Ascending;
                this.listViewRules.Columns[0].ImageIndex = 0;
                // Re-sorts all rows with the sorter settings just assigned.
                this.listViewRules.Sort();

                // The input list starts empty; the results list is left as it is.
                lstNumbers.Items.Clear();                
			}
			catch (Exception ex)
			{
				// The failure is stored in error but not shown here. The caller gets false and
				// decides whether to report it.
				error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW_DETAILS,
						ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_VTRACS_WINDOW_TEXT);

				return false;
			}

			return true;
		}

        // Events - list view
		private void listViewRules_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Removes the arrow icon from every header so that only the clicked column shows one
			// afterwards.
			foreach (ColumnHeader ch in this.listViewRules.Columns)
			{
				ch.ImageIndex = -1;
			}

			this.listViewRules.Columns[e.Column].ImageIndex = 0;

			// Clicking the current sort column flips its direction and swaps the icon between 0
			// and 1. Clicking another column makes it the sort column in ascending order.
			if (e.Column == lvwColumnSorter.SortColumn)
			{
				// Reverse the current sort direction for this column.
				if (lvwColumnSorter.Order == SortOrder.Ascending)
				{
					lvwColumnSorter.Order = SortOrder.Descending;
					this.listViewRules.Columns[e.Column].ImageIndex = 1;
				}
				else
				{
					lvwColumnSorter.Order = SortOrder.Ascending;
					this.listViewRules.Columns[e.Column].ImageIndex = 0;
				}
			}
			else
			{
				// Set the column number that is to be sorted; default to ascending.
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
				this.listViewRules.Columns[e.Column].ImageIndex = 0;
			}

			// Perform the sort with these new sort options.
			this.listViewRules.Sort();
		}
        // -------------------------------------------------------------------
        // Add number to the list of numbers to be transformed
        private void btnAddNew_Click(object sender, System.EventArgs e)
		{
            // Validates the typed text as digits and commas only, rejects empty and comma-only
            // text, and appends it to the input list unless it is already there and duplicates are
            // off. The newly added row is selected.
            bool valid = true;

            // The text is captured before the optional clear, so clearing the box does not affect
            // what gets validated and added.
            string txt = this.txtAddNumber.Text;
            
            if (chkClearAfterAdd.Checked)
                this.txtAddNumber.Text = "";

            // The history combo records the text before validation, so empty or rejected strings
            // enter its item list too.
            if (!txtAddNumber.Items.Contains(txt))
                txtAddNumber.Items.Add(txt);

            if (txt.Length == 0)
                valid = false;
            else
            {
                ArrayList goodValues = new ArrayList();
                for (int i = 0; i <= 9; i++)
                    goodValues.Add(i.ToString());

                // Each character is compared as a one-character string against "0" to "9" and ",".
                // The first other character, such as a space, minus sign or period, makes the
                // entry invalid, so "12,7" passes and "1.5" fails.
                for (int i = 0; i < txt.Length; i++)
                {
                    // Check each character if its not a number or , return invalid
                    if ((!goodValues.Contains(txt.Substring(i, 1))) && (!txt.Substring(i, 1).Equals(",")))
                    {
                        valid = false;
                        break;
                    }
                }
            }

            // Must not have tranformation input string only containing commas
            if (valid)
                valid = !DoesStrContainOnlyCommas(txt);

            // Comma-only input such as ",," was marked invalid just above, so it reaches the
            // not-a-number warning below instead of being added.
            if (valid)
            {
                if (!chkAllowDuplicates.Checked)
                {
                    // Duplicates are found by exact string match, so "1,2" and "01,2" count as
                    // different entries.
                    if (lstNumbers.Items.Contains(txt))
                    {
                        AppError duplicate = new AppError(AppDefs.ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST,
                            AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_DETAILS,
                            AppDefs.ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_DETAILS,
                            AppDefs.ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_TEXT);
                        duplicate.HandleError(true, false);

                        // Returns without adding; the history combo already holds the text.
                        return;
                    }

                    // Items.Add returns the new row's index, which is then selected so the entry
                    // is visible and ready for the move and remove buttons.
                    int newIndex1 = this.lstNumbers.Items.Add(txt);
                    lstNumbers.SelectedIndex = newIndex1;
                }
                else
                {
                    int newIndex2 = this.lstNumbers.Items.Add(txt);
                    lstNumbers.SelectedIndex = newIndex2;                
                }
            }
            else
            {
                // Empty text, any character other than a digit or comma, and comma-only text all
                // end here with a warning.
                AppError wrongInput = new AppError(AppDefs.ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER,
                    AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_DETAILS,
                    AppDefs.ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_DETAILS,
                    AppDefs.ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_TEXT);
                wrongInput.HandleError(true, false);
            }
		}
        // Run transformation
        private void btnRunTransformation_Click(object sender, System.EventArgs e)
		{
            // Copies the rules from the list view, builds a digit-to-value table, then writes one
            // result per input entry by replacing every character that has a rule and copying
            // every other character, so commas and unmapped digits pass through unchanged.
            try
            {
                // When more than five entries are listed and ActiveLicenseKey equals "", the run
                // stops after an info notice and the results are left untouched.
                if ((lstNumbers.Items.Count > 5) && (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("")))
                {
                    AppError trialMode = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE,
                        AppDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_DETAILS,
                        AppDefs.ERROR_GUI_TRIAL_MODE_TEXT);
                    trialMode.HandleError(true, false);
                                        
                    return;
                }

                // rules is rebuilt from the list view on every run, so rows added, imported or
                // removed since the last run are reflected, and the current row order becomes the
                // rule order.
                rules.Clear();

                foreach (ListViewItem item in listViewRules.Items)
                {
                    AppVTracRule arule = (AppVTracRule)item.Tag;
                    rules.Add(arule);
                }

                // With no rules there is nothing to map, so the run stops before the results list
                // is touched.
                if (rules.Count == 0)
                {
                    AppError noRules = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED_DETAILS, AppDefs.ERROR_GUI_THERE_ARE_NO_VTRACS_RULES_DEFINED_TEXT);

                    noRules.HandleError(true, false); 
                    
                    return;
                }

                // Build hashtable
                Hashtable ruleTable = new Hashtable();
                {
                    // The table maps the decimal text of each number to MapsTo. When two rules
                    // cover the same number, the first one in list view order wins because later
                    // keys are skipped by the Contains check; Add alone would throw on a duplicate
                    // key.
                    foreach (AppVTracRule element in rules)
                    {
                        if (element.Numbers != null)
                        {
                            foreach (int num in element.Numbers)
                            {
                                // Only one-character keys can ever match, since the lookup below
                                // uses one input character at a time; a rule for 12 is stored but
                                // never applied.
                                string numberStr = num.ToString();

                                if (!ruleTable.Contains(numberStr))
                                    ruleTable.Add(numberStr, element.MapsTo);
                            }
                        }
                    }

                    // Run translation
                    // Start: code for Imitating
                    int count = 0;
                    // An empty input list skips the clear, so existing results survive and a
                    // warning is shown instead.
                    if (lstNumbers.Items.Count > 0)
                    {
                        // Unless Keep Existing Results is ticked, the old results are removed
                        // first. When it is ticked, the new results are appended after the old
                        // ones.
                        if (!chkTransformKeepResults.Checked)
                            lstResults.Items.Clear();
                        
                        foreach (object element in lstNumbers.Items)
                        {
                            count++;							
                            string transValue = element.ToString();

                            // Create a transformation
                            StringBuilder transformation = new StringBuilder();

                            // Run the simulation for this number
                            for (int z = 0; z < transValue.Length; z++)
                            {
                                // Worked example with the default rules: "3,8" reads '3', which
                                // maps to 4; ',' has no rule and is copied; '8' maps to 4, giving
                                // "4,4". A rule with MapsTo 12 would turn one input digit into two
                                // output characters.
                                string simulIndex = transValue.Substring(z, 1);

                                // Search if there is transformation for this character in the hashtable
                                if (ruleTable.Contains(simulIndex))
                                {
                                    // A key whose value is null drops that character from the
                                    // output instead of copying it.
                                    if (ruleTable[simulIndex] != null)
                                    {
                                        transformation.Append(ruleTable[simulIndex].ToString());
                                    }
                                }
                                else
                                {
                                    // Characters without a rule, including commas and digits whose
                                    // rule was removed, are copied as they are.
                                    transformation.Append(simulIndex);
                                }
                            }

                            // Add the transformed value to the list
                            lstResults.Items.Add(transformation.ToString());
                        }
                    }
                    else
                    {
                        // Reached only when there are rules but no input entries.
                        AppError nothingToTransform = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS_DETAILS, AppDefs.ERROR_GUI_THERE_ARE_NO_NUMBERS_FOR_WHICH_TO_RUN_VTRACS_TRANSFORMATIONS_TEXT);

                        nothingToTransform.HandleError(true, false);                    
                    }
                    // End: code for Imitating
                }
            }
            catch (Exception ex)
            {
                // Any exception during the run is reported here; results appended before the
                // failure stay in the list.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS, AppDefs.ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_RUN_VTRACS_TRANSFORMS_TEXT);

                this.error.HandleError(true, false);
            }
		}
        // Reset numbers to be transformed
        private void btnResetNumbers_Click(object sender, System.EventArgs e)
		{
            // Reset input numbers
            try
            {
                // The question is always asked, whatever the Ask first boxes say. The input list
                // is cleared only when IsOkOrCancel is true after the dialog.
                AppError ask = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS,
                    AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_NUMBERS_TEXT);
                ask.HandleError(true, false);

                if (ask.IsOkOrCancel)
                {
                    this.lstNumbers.Items.Clear();
                }
            }

            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_NUMBERS_TEXT);

                this.error.HandleError(true, false);
            }
		}
        /// <summary>
        /// Removes the selected input after an optional confirmation, then moves the selection to a
        /// neighbouring row so repeated clicks can keep removing.
        /// </summary>
        private void btnRemoveNumber_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (this.lstNumbers.SelectedItem != null)
                {
                    if (chkRemoveAskFirst.Checked)
                    {
                        AppError sureRemove = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER,
                            AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER_DETAILS,
                            AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER_DETAILS,
                            AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_NUMBER_TEXT);

                        sureRemove.HandleError(true, false);

                        if (!sureRemove.IsOkOrCancel)
                            return;
                    }
                   
                    // The index and item are captured before removal, since the row no longer
                    // exists afterwards.
                    int toRemoveAt = this.lstNumbers.SelectedIndex;
                    object toRemove = this.lstNumbers.SelectedItem;

                    this.lstNumbers.Items.RemoveAt(toRemoveAt);

                    // With c as the remaining count: if c > 1 and the removed index was above 0,
                    // the row that moved into the removed slot is selected, or the new last row
                    // when the last one was removed; otherwise the first row is selected when any
                    // remain. Example: removing index 3 from four rows leaves c = 3, 3 - 1 is less
                    // than 3, so index 2 is selected.
                    if (lstNumbers.Items.Count > 1)
                    {
                        if ((toRemoveAt - 1) >= 0)
                        {
                            if (lstNumbers.Items.Count > 0)
                            {
                                if (((lstNumbers.Items.Count - 1) >= toRemoveAt))
                                {
                                    lstNumbers.SelectedIndex = toRemoveAt;
                                }
                                else
                                {
                                    lstNumbers.SelectedIndex = toRemoveAt - 1;
                                }
                            }
                            else
                            {
                                lstNumbers.SelectedIndex = toRemoveAt - 1;
                            }
                        }
                        else
                        {
                            if (lstNumbers.Items.Count > 0)
                            {
                                lstNumbers.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        if (lstNumbers.Items.Count > 0)
                        {
                            lstNumbers.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    // Shown when nothing is selected; the list is unchanged.
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NO_NUMBER_IS_SELECTED_TEXT);
                    
                    noSelection.HandleError(true, false);
                }

                
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_NUMBER_TEXT);

                this.error.HandleError(true, false);
            }
		}
        /// <summary>
        /// Swaps the selected input with the one above it by assigning through the Items indexer,
        /// then moves the selection with it so repeated clicks keep moving the same entry.
        /// </summary>
        private void btnMoveUp_Click(object sender, System.EventArgs e)
		{
           // Move input number up
            try
            {
                int selectedIndex = this.lstNumbers.SelectedIndex;

                // SelectedIndex is -1 when nothing is selected, which would make the indexer below
                // throw, so this case gets a warning first.
                if (selectedIndex == -1)
                {
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_TEXT);

                    noSelection.HandleError(true, false);

                    return;
                }

                // Index 0 cannot move up, so a warning is shown instead.
                if (selectedIndex > 0)
                {
                    object temp = this.lstNumbers.Items[selectedIndex];
                    object temp2 = this.lstNumbers.Items[selectedIndex - 1];

                    this.lstNumbers.Items[selectedIndex] = temp2;
                    this.lstNumbers.Items[selectedIndex - 1] = temp;

                    this.lstNumbers.SelectedIndex = selectedIndex - 1;
                }
                else
                {
                    AppError alreadyUp = new AppError(AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_TEXT);

                    alreadyUp.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_NUMBER_TEXT);

                this.error.HandleError(true, false);
            }
		}
        /// <summary>
        /// Mirror of the move-up handler: swaps the selected input with the one below it and
        /// follows it with the selection.
        /// </summary>
        private void btnMoveDown_Click(object sender, System.EventArgs e)
		{
            // Move number down
            try
            {
                int selectedIndex = this.lstNumbers.SelectedIndex;

                if (selectedIndex == -1)
                {
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_TEXT);

                    noSelection.HandleError(true, false);

                    return;
                }

                // The last row, at index Count - 1, cannot move down.
                if (selectedIndex < this.lstNumbers.Items.Count - 1)
                {
                    object temp = this.lstNumbers.Items[selectedIndex];
                    object temp2 = this.lstNumbers.Items[selectedIndex + 1];

                    this.lstNumbers.Items[selectedIndex] = temp2;
                    this.lstNumbers.Items[selectedIndex + 1] = temp;

                    this.lstNumbers.SelectedIndex = selectedIndex + 1;
                }
                else
                {
                    AppError alreadyDown = new AppError(AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_TEXT);

                    alreadyDown.HandleError(true, false);
                }               
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER_TEXT);

                this.error.HandleError(true, false);
            }
		}
        /// <summary>
        /// Lets the user pick a text file, splits it into lines, keeps the lines made only of
        /// digits and commas, reports the rest, and appends the kept lines to the input list.
        /// </summary>
        private void btnImportFromFile_Click(object sender, System.EventArgs e)
		{
            try
            {
                OpenFileDialog openDlg = new OpenFileDialog();

                openDlg.InitialDirectory = Directory.GetCurrentDirectory();
                openDlg.Title = "Open the file containing the numbers";
                openDlg.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openDlg.FilterIndex = 0;
                openDlg.RestoreDirectory = false;

                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    // Open a text file and import all numbers
                    string path = openDlg.FileName;

                    // The whole file is read into memory before any line is checked.
                    StreamReader rdr = new StreamReader(path);
                    string fileContentStr = rdr.ReadToEnd();
                    rdr.Close();

                    // Split the numbers by new line after the whole file has been read
                    // then validate if number is valid, else discard it
                    ArrayList goodValues = new ArrayList();
                    ArrayList badValues = new ArrayList();

                    bool validFile = true;

                    // Only a file with no characters at all counts as invalid. A file holding
                    // nothing but line breaks passes, adds nothing and shows no message.
                    if (fileContentStr.Equals(""))
                        validFile = false;
                    else
                    {
                        // Split treats each character of AppDefs.NEWLINE as its own separator. If
                        // NEWLINE has two characters, each line break yields an empty string
                        // between lines, and those empties are skipped by the check below.
                        string[] lines = fileContentStr.Split(AppDefs.NEWLINE.ToCharArray());
                        foreach (string line in lines)
                        {
                            if (!line.Equals(""))
                            {
                                // Same per-character test as Add New but without the comma-only
                                // test, so a line such as ",," is accepted here.
                                ArrayList goodValArray = new ArrayList();
                                for (int i = 0; i <= 9; i++)
                                    goodValArray.Add(i.ToString());

                                bool valid = true;

                                for (int i = 0; i < line.Length; i++)
                                {
                                    // Check each character if its not a number or , return invalid
                                    if (!goodValArray.Contains(line.Substring(i, 1)) && (!line.Substring(i, 1).Equals(",")))
                                    {
                                        valid = false;
                                        // A line goes into badValues once, at its first invalid
                                        // character, and the scan of that line stops.
                                        badValues.Add(line);
                                        break;
                                    }
                                }

                                if (valid)
                                {
                                    goodValues.Add(line);
                                }
                            }
                        }
                    }

                    // If valid, add the numbers as numbers and all the bad numbers as badNumbers
                    if (validFile)
                    {
                        // Nofify if there are bad values
                        if (badValues.Count > 0)
                        {
                            // Bad lines are listed in the message one per line, but the good lines
                            // are still imported after the message.
                            AppError badNumbers = new AppError(AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED,
                                AppDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + GetStrFromArrayList(badValues),
                                AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + GetStrFromArrayList(badValues),
                                AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_LINES_COULD_NOT_BE_IMPORTED_TEXT);
                            badNumbers.HandleError(true, false);
                        }
                        
                        // Add numbers to the conversion list
                        foreach (string inputStr in goodValues)
                        {
                            // Duplicates are checked against the list as it grows. With Allow
                            // Duplicates off, a number repeated in the file is added once, and one
                            // already in the list is skipped.
                            if (lstNumbers.Items.Contains(inputStr))
                            {
                                if (chkAllowDuplicates.Checked)
                                {
                                    lstNumbers.Items.Add(inputStr);
                                }
                            }
                            else
                            {
                                lstNumbers.Items.Add(inputStr);
                            }
                        }
                    }
                    else
                    {
                        // Reached only for a file with no characters.
                        AppError invalidFile = new AppError(AppDefs.ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID,
                            AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID_DETAILS,
                            AppDefs.ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID_DETAILS,
                            AppDefs.ERROR_GUI_VTRAC_IMPORT_FILE_IS_NOT_VALID_TEXT);
                        invalidFile.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE, AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_IMPORT_FILE_TEXT);

                this.error.HandleError(true, false);
            }
		}
        /// <summary>
        /// Joins non-empty strings, each followed by AppDefs.NEWLINE, so the result ends with a
        /// separator; for ["a", "", "b"] it returns a, NEWLINE, b, NEWLINE. The foreach casts every
        /// element to string, so any other element type throws InvalidCastException.
        /// </summary>
        public string GetStrFromArrayList(ArrayList items)
        {
            string str = String.Empty;

            foreach (string item in items)
            {
                if (!item.Equals(""))
                    str = str + item + AppDefs.NEWLINE;
            }
            return str;
        }
        /// <summary>
        /// Writes the input list to a chosen file, one entry per line. An empty list is refused
        /// before any dialog opens.
        /// </summary>
        private void btnSaveToFile_Click(object sender, System.EventArgs e)
		{
			// Save list of values into a file
            try
            {
                if (lstNumbers.Items.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_ITEMS_TO_EXPORT_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                // An OpenFileDialog is used for saving. By default it accepts only an existing
                // file, which is why its title tells the user to create the file first.
                OpenFileDialog saveDlg = new OpenFileDialog();

                saveDlg.InitialDirectory = Directory.GetCurrentDirectory();
                saveDlg.Title = "Create and then select the file in which to save the numbers!";
                saveDlg.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveDlg.FilterIndex = 0;
                saveDlg.RestoreDirectory = false;

                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    string path = saveDlg.FileName;
                    if ((!path.Equals("")) && lstNumbers.Items.Count > 0)
                    {
                        // StreamWriter opened on a path replaces any existing content of the file.
                        TextWriter tw = new StreamWriter(path);

                        foreach (object numb in lstNumbers.Items)
                        {
                            // Each entry is followed by AppDefs.NEWLINE, the same separator the
                            // import splits on, so the file can be imported back.
                            string txt = numb.ToString() + AppDefs.NEWLINE;
                            tw.Write(txt);
                        }
                        tw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_FILE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_FILE_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_FILE_TEXT);

                this.error.HandleError(true, false);
            }
		}
		
		/// <summary>
		/// Shows a folder picker that starts at the current directory and returns the chosen path,
		/// or an empty string when the dialog is cancelled or closed.
		/// </summary>
		public string BrowserForFolder()
		{		
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.SelectedPath = Directory.GetCurrentDirectory();
			fbd.ShowNewFolderButton = true;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                return fbd.SelectedPath;
            }
			
			return "";
		}

        /// <summary>
        /// Same flow as saving the numbers, applied to the results list. Each line is ended by
        /// WriteLine, using the writer's NewLine rather than AppDefs.NEWLINE.
        /// </summary>
        private void btnExportToFile_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (lstResults.Items.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT, AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_RESULT_ITEMS_TO_EXPORT_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                OpenFileDialog saveDlg = new OpenFileDialog();

                saveDlg.InitialDirectory = Directory.GetCurrentDirectory();
                saveDlg.Title = "Create and then select the file in which to save results!";
                saveDlg.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveDlg.FilterIndex = 0;
                saveDlg.RestoreDirectory = false;

                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    string path = saveDlg.FileName;
                    if ((!path.Equals("")) && lstResults.Items.Count > 0)
                    {
                        TextWriter tw = new StreamWriter(path);

                        foreach (object numb in lstResults.Items)
                        {
                            string txt = numb.ToString();
                            tw.WriteLine(txt);
                        }
                        tw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE, AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULTS_TO_FILE_TEXT);

                this.error.HandleError(true, false);
            }
		}

        /// <summary>
        /// Reorders the input list numerically by the text before the first comma: ascending when
        /// index 0 of the order combo is selected, descending otherwise.
        /// </summary>
        private void btnOrderNumbers_Click(object sender, System.EventArgs e)
		{
            try
            {
                bool ascending = false;
                if (cmbOrderNumbers.SelectedIndex == 0)
                    ascending = true;
                else
                    ascending = false;

                if (lstNumbers.Items.Count > 0)
                {
                    // Order numbers
                    ArrayList numbers = new ArrayList();
                    // backup keeps the original order so that it can be restored if any key fails
                    // to parse.
                    ArrayList backup = new ArrayList();
                    
                    foreach (object num in lstNumbers.Items)
                    {
                        numbers.Add(num.ToString());
                        backup.Add(num.ToString());
                    }

                    bool ok = false;

                    // Exchange sort: for each i, every later j is compared with i and swapped when
                    // out of order, so after its inner loop position i holds the smallest key (or
                    // the largest, when descending). Example ascending on ["30", "4,9", "12"]: i =
                    // 0 swaps 30 and 4,9, giving ["4,9", "30", "12"]; i = 1 swaps 30 and 12,
                    // giving ["4,9", "12", "30"].
                    for (int i = 0; i < numbers.Count; i++)
                    {
                        if (ok)
                            break;
                        for (int j = i + 1; j < numbers.Count; j++)
                        {
                            // Only the part before the first comma is the key. "12,5" sorts as 12
                            // and the rest of the entry is ignored, so entries with equal keys may
                            // change their relative order.
                            string[] first = numbers[i].ToString().Split(",".ToCharArray());
                            string[] second = numbers[j].ToString().Split(",".ToCharArray());

                            decimal firstValue = 0;
                            decimal secondValue = 0;

                            // An entry that starts with a comma, such as ",7", has an empty first
                            // part and sorts as 0.
                            if (first[0].Equals(""))
                                first[0] = "0";

                            if (second[0].Equals(""))
                                second[0] = "0";

                            // Decimal.TryParse uses the current culture. For digit-only text it
                            // fails only when the value is beyond the decimal range, which is
                            // about 28 digits.
                            if (Decimal.TryParse(first[0], out firstValue))
                            {
                                if (Decimal.TryParse(second[0], out secondValue))
                                {
                                    if (ascending)
                                    {
                                        if (firstValue > secondValue)
                                        {
                                            // Swap them
                                            object temp = numbers[i];
                                            numbers[i] = numbers[j];
                                            numbers[j] = temp;
                                        }
                                    }
                                    else
                                    {
                                        //DESCENDING
                                        if (firstValue < secondValue)
                                        {
                                            // Swap them
                                            object temp = numbers[i];
                                            numbers[i] = numbers[j];
                                            numbers[j] = temp;
                                        }
                                    }
                                }
                                else
                                {
                                    // Could not convert 2 part, good values set to backup
                                    ok = true;
                                    // A parse failure sets ok and leaves the inner loop. The outer
                                    // loop sees ok on its next pass and stops, and the list is
                                    // then rebuilt from backup, so no reordering happens at all.
                                    break;
                                }
                            }
                            else
                            {
                                // Could not convert 1 part, good values set to backup
                                ok = true;
                                break;
                            }
                        }
                    }                    

                    if (ok)
                    {
                        // The list is cleared and refilled with the strings collected above, so
                        // every item becomes its ToString text.
                        lstNumbers.Items.Clear();
                        foreach (object num in backup)
                        {
                            lstNumbers.Items.Add(num);
                        }
                    }
                    else
                    {
                        lstNumbers.Items.Clear();
                        foreach (object num in numbers)
                        {
                            lstNumbers.Items.Add(num);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS, AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_NUMBERS_TEXT);

                this.error.HandleError(true, false);
            }
		}

        /// <summary>
        /// Returns true when every character is a comma. The loop does not stop at the first
        /// non-comma, but that changes only the work done, not the result. For an empty string the
        /// loop never runs and the result is true, so callers check for empty input separately.
        /// </summary>
        public bool DoesStrContainOnlyCommas(string parseThis)
        {
            bool valid = true;

            // Cycle through the input string and see if any of the characters is not ","
            for (int i = 0; i < parseThis.Length; i++)
            {
                string tmp = parseThis.Substring(i, 1);

                if (!tmp.Equals(","))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Exposes preFileName for reading and writing, with no checks on the value.
        /// </summary>
        public string PreFileName
        {
            get { return this.preFileName; }
            set { this.preFileName = value; }
        }

        /// <summary>
        /// Moves the selected result one row down, using the same swap-and-follow steps as the
        /// input list.
        /// </summary>
        private void btnResultsMoveDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                int selectedIndex = this.lstResults.SelectedIndex;

                if (selectedIndex == -1)
                {
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_NUMBER_FIRST_TEXT);

                    noSelection.HandleError(true, false);

                    return;
                }

                // The last result row cannot move down; a warning is shown instead.
                if (selectedIndex < this.lstResults.Items.Count - 1)
                {
                    object temp = this.lstResults.Items[selectedIndex];
                    object temp2 = this.lstResults.Items[selectedIndex + 1];

                    this.lstResults.Items[selectedIndex] = temp2;
                    this.lstResults.Items[selectedIndex + 1] = temp;

                    this.lstResults.SelectedIndex = selectedIndex + 1;
                }
                else
                {
                    AppError alreadyDown = new AppError(AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_BOTTOM_OF_THE_LIST_TEXT);

                    alreadyDown.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_RESULT_NUMBER, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_NUMBER_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_VTRAC_RESULT_NUMBER_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Moves the selected result one row up, using the same swap-and-follow steps as the input
        /// list.
        /// </summary>
        private void btnResultsMoveUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                int selectedIndex = this.lstResults.SelectedIndex;

                if (selectedIndex == -1)
                {
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_SELECT_A_RESULT_NUMBER_FIRST_TEXT);

                    noSelection.HandleError(true, false);

                    return;
                }

                // The first result row cannot move up; a warning is shown instead.
                if (selectedIndex > 0)
                {
                    object temp = this.lstResults.Items[selectedIndex];
                    object temp2 = this.lstResults.Items[selectedIndex - 1];

                    this.lstResults.Items[selectedIndex] = temp2;
                    this.lstResults.Items[selectedIndex - 1] = temp;

                    this.lstResults.SelectedIndex = selectedIndex - 1;
                }
                else
                {
                    AppError alreadyUp = new AppError(AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_DETAILS,
                        AppDefs.ERROR_GUI_VTRAC_RESULT_NUMBER_IS_ALREADY_AT_THE_TOP_OF_THE_LIST_TEXT);

                    alreadyUp.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_VTRAC_RESULT_NUMBER_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same exchange sort as for the input list, applied to the results and driven by
        /// cmbResultsOrderNumber. A key too long for decimal leaves the whole list in its original
        /// order.
        /// </summary>
        private void btnResultsOrderNumber_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool ascending = false;
                if (cmbResultsOrderNumber.SelectedIndex == 0)
                    ascending = true;
                else
                    ascending = false;

                if (lstResults.Items.Count > 0)
                {
                    // Order numbers
                    ArrayList numbers = new ArrayList();
                    ArrayList backup = new ArrayList();

                    foreach (object num in lstResults.Items)
                    {
                        numbers.Add(num.ToString());
                        backup.Add(num.ToString());
                    }

                    bool ok = false;

                    for (int i = 0; i < numbers.Count; i++)
                    {
                        if (ok)
                            break;
                        for (int j = i + 1; j < numbers.Count; j++)
                        {
                            string[] first = numbers[i].ToString().Split(",".ToCharArray());
                            string[] second = numbers[j].ToString().Split(",".ToCharArray());

                            decimal firstValue = 0;
                            decimal secondValue = 0;

                            if (first[0].Equals(""))
                                first[0] = "0";

                            if (second[0].Equals(""))
                                second[0] = "0";

                            if (Decimal.TryParse(first[0], out firstValue))
                            {
                                if (Decimal.TryParse(second[0], out secondValue))
                                {
                                    if (ascending)
                                    {
                                        if (firstValue > secondValue)
                                        {
                                            // Swap them
                                            object temp = numbers[i];
                                            numbers[i] = numbers[j];
                                            numbers[j] = temp;
                                        }
                                    }
                                    else
                                    {
                                        //DESCENDING
                                        if (firstValue < secondValue)
                                        {
                                            // Swap them
                                            object temp = numbers[i];
                                            numbers[i] = numbers[j];
                                            numbers[j] = temp;
                                        }
                                    }
                                }
                                else
                                {
                                    // Could not convert 2 part, good values set to backup
                                    ok = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Could not convert 1 part, good values set to backup
                                ok = true;
                                break;
                            }
                        }
                    }

                    if (ok)
                    {
                        lstResults.Items.Clear();
                        foreach (object num in backup)
                        {
                            lstResults.Items.Add(num);
                        }
                    }
                    else
                    {
                        lstResults.Items.Clear();
                        foreach (object num in numbers)
                        {
                            lstResults.Items.Add(num);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS, AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SORT_THE_RESULT_NUMBERS_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same removal and reselection rules as for input numbers, but for the results list and
        /// with its own Ask first box.
        /// </summary>
        private void btnResultsRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.lstResults.SelectedItem != null)
                {
                    if (chkResultsRemoveAskFirst.Checked)
                    {
                        AppError sureRemove = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS,
                            AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS_DETAILS,
                            AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS_DETAILS,
                            AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RESULTS_TEXT);

                        sureRemove.HandleError(true, false);

                        if (!sureRemove.IsOkOrCancel)
                            return;
                    }

                    // The index is captured before removal, since the selection no longer points
                    // at the row afterwards.
                    int toRemoveAt = this.lstResults.SelectedIndex;
                    object toRemove = this.lstResults.SelectedItem;

                    this.lstResults.Items.RemoveAt(toRemoveAt);

                    if (lstResults.Items.Count > 1)
                    {
                        if ((toRemoveAt - 1) >= 0)
                        {
                            if (lstResults.Items.Count > 0)
                            {
                                if (((lstResults.Items.Count - 1) >= toRemoveAt))
                                {
                                    lstResults.SelectedIndex = toRemoveAt;
                                }
                                else
                                {
                                    lstResults.SelectedIndex = toRemoveAt - 1;
                                }
                            }
                            else
                            {
                                lstResults.SelectedIndex = toRemoveAt - 1;
                            }
                        }
                        else
                        {
                            if (lstResults.Items.Count > 0)
                            {
                                lstResults.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        if (lstResults.Items.Count > 0)
                        {
                            lstResults.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    AppError noSelection = new AppError(AppDefs.ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED_DETAILS,
                        AppDefs.ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED_DETAILS,
                        AppDefs.ERROR_GUI_VTRACS_THERE_IS_NO_VTRAC_RESULT_SELECTED_TEXT);

                    noSelection.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RESULT_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Always asks before clearing the results; the list is emptied only when IsOkOrCancel is
        /// true.
        /// </summary>
        private void btnResultsReset_Click(object sender, System.EventArgs e)
        {
            // Reset results
            try
            {
                AppError ask = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES,
                    AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RESULT_ENTRIES_TEXT);
             
                ask.HandleError(true, false);

                if (ask.IsOkOrCancel)
                {
                    this.lstResults.Items.Clear();
                }
            }

            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RESULTS_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds a one-digit rule from the two spinners unless some row already maps that digit. An
        /// existing mapping is not updated, so it has to be removed first. The rules ArrayList is
        /// not touched; the next transform picks the new row up from the list view.
        /// </summary>
        private void btnApproveMapping_Click(object sender, System.EventArgs e)
		{
            // Check if value is already mapped
            int fromInt = Convert.ToInt32(txtNumberToBeMapped.Value);
            // Both spinner values are whole numbers within int range by their limits, so the
            // conversion succeeds.
            int toInt = Convert.ToInt32(txtMapsTo.Value);

            foreach (ListViewItem item in listViewRules.Items)
            {
                AppVTracRule arule = (AppVTracRule)item.Tag;

                // Any row whose Numbers contains the digit blocks the add, including rows that
                // hold several numbers.
                if ((arule.Numbers != null) && (arule.Numbers.Contains(fromInt)))
                {
                    AppError existsAlready = new AppError(AppDefs.ERROR_GUI_NUMBER_IS_ALREADY_MAPPED,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_NUMBER_IS_ALREADY_MAPPED_DETAILS + fromInt,
                        AppDefs.ERROR_GUI_NUMBER_IS_ALREADY_MAPPED_DETAILS + fromInt,
                        AppDefs.ERROR_GUI_NUMBER_IS_ALREADY_MAPPED_TEXT);
                    existsAlready.HandleError(true, false);

                    return;
                }
            }

            // Add new rule
            AppVTracRule rule = new AppVTracRule();
            rule.MapsTo = toInt;
            // The new rule holds exactly one number, which the rule export relies on when it
            // writes Numbers[0].
            rule.Numbers.Add(fromInt);
            
            ListViewItem tmpItem = new ListViewItem();
            tmpItem.Tag = rule;

            string text = "";
            if (rule.Numbers != null)
            {
                foreach (int num in rule.Numbers)
                {
                    text = text + num.ToString() + ";";
                }

                if (rule.Numbers.Count > 0)
                {
                    text = text.Substring(0, text.Length - 1);
                }

                tmpItem.Text = text;
                tmpItem.SubItems.Add(rule.MapsTo.ToString());
                this.listViewRules.Items.Add(tmpItem);
            }
		}

        /// <summary>
        /// Removes every selected rule row. The question is asked before the selection is checked,
        /// so it appears even when nothing is selected.
        /// </summary>
        private void btnRemoveRules_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (this.chkRemoveRules.Checked)
                {
                    AppError sureRemove = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY,
                        AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY_DETAILS,
                        AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY_DETAILS,
                        AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_RULE_ENTRY_TEXT);

                    sureRemove.HandleError(true, false);

                    if (!sureRemove.IsOkOrCancel)
                        return;
                }

                // Remove all selected items
                if (listViewRules.Items.Count > 0 && listViewRules.SelectedItems.Count > 0)
                {                    
                    // Selected rows are copied out first, because removing them while enumerating
                    // SelectedItems would change that collection during the loop.
                    ArrayList toRemove = new ArrayList();

                    foreach (ListViewItem item in this.listViewRules.SelectedItems)
                    {
                        toRemove.Add(item);
                    }

                    foreach (ListViewItem item in toRemove)
                    {
                        this.listViewRules.Items.Remove(item);
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_REMOVE_VTRAC_RULES_TEXT);

                this.error.HandleError(true, false);
            }
		}

        // Import Rules from a file
        private void btnImportRules_Click(object sender, System.EventArgs e)
		{
            // Reads lines of the form digit,value, replaces every rule row with the valid ones,
            // and reports rejected lines.
            try
            {
                OpenFileDialog openDlg = new OpenFileDialog();

                openDlg.InitialDirectory = Directory.GetCurrentDirectory();
                openDlg.Title = "Open the file containing the rules!";
                openDlg.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                openDlg.FilterIndex = 0;
                openDlg.RestoreDirectory = false;

                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    // Open a text file and import all rules
                    string path = openDlg.FileName;

                    StreamReader rdr = new StreamReader(path);
                    string fileContentStr = rdr.ReadToEnd();
                    rdr.Close();

                    // Split the numbers by new line after the whole file has been read
                    // then validate if number is valid, else discard it
                    ArrayList goodValues = new ArrayList();
                    ArrayList badValues = new ArrayList();

                    bool validFile = true;

                    if (fileContentStr.Equals(""))
                        validFile = false;
                    else
                    {
                        // Same splitting as the number import: empty pieces produced by
                        // multi-character line breaks are skipped.
                        string[] lines = fileContentStr.Split(AppDefs.NEWLINE.ToCharArray());
                        foreach (string line in lines)
                        {
                            if (!line.Equals(""))
                            {
                                ArrayList goodValArray = new ArrayList();
                                for (int i = 0; i <= 9; i++)
                                    goodValArray.Add(i.ToString());

                                bool valid = true;

                                for (int i = 0; i < line.Length; i++)
                                {
                                    // Check each character if its not a number or , return invalid
                                    if (!goodValArray.Contains(line.Substring(i, 1)) && (!line.Substring(i, 1).Equals(",")))
                                    {
                                        valid = false;
                                        badValues.Add(line);
                                        break;
                                    }
                                }

                                // Check if both parts of the string around the comma convert to an int
                                if (valid)
                                {
                                    // Both fields must convert to int. A line without a comma
                                    // fails with an index error on split[1], and an empty field
                                    // such as "3," or a value above int.MaxValue fails conversion;
                                    // any of these marks the line bad. Extra fields are ignored,
                                    // so "3,4,5" maps 3 to 4.
                                    try
                                    {
                                        string[] split = line.Split(",".ToCharArray());

                                        Convert.ToInt32(split[1]);

                                        Convert.ToInt32(split[0]);
                                    }
                                    catch (Exception)
                                    {
                                        // Could not convert a couple of numbers
                                        valid = false;
                                        badValues.Add(line);
                                    }
                                }

                                if (valid)
                                {
                                    goodValues.Add(line);
                                }
                            }
                        }
                    }

                    // If valid, add the numbers as numbers and all the bad numbers as badNumbers
                    if (validFile)
                    {
                        // Nofify if there are bad values
                        if (badValues.Count > 0)
                        {
                            AppError badNumbers = new AppError(AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED,
                                AppDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + GetStrFromArrayList(badValues),
                                AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + GetStrFromArrayList(badValues),
                                AppDefs.ERROR_GUI_VTRAC_IMPORT_SOME_RULES_LINES_COULD_NOT_BE_IMPORTED_TEXT);
                            badNumbers.HandleError(true, false);
                        }

                        // The existing rows are dropped for any non-empty file, even when no line
                        // passed. The rules ArrayList is left as it is until the next transform
                        // rebuilds it.
                        this.listViewRules.Items.Clear();

                        // Identical lines are imported once. Lines with the same digit but
                        // different targets, such as "3,4" and "3,5", both become rows, and the
                        // transform uses whichever comes first in list view order.
                        ArrayList duplicates = new ArrayList();

                        // Add new imported rules
                        foreach (string inputStr in goodValues)
                        {
                            if (!duplicates.Contains(inputStr))
                            {
                                duplicates.Add(inputStr);

                                string[] split = inputStr.Split(",".ToCharArray());

                                int mapsTo = Convert.ToInt32(split[1]);

                                // The digit is not limited to 0 through 9 here, unlike the
                                // spinner. A value such as 12 becomes a rule that the
                                // one-character lookup never matches.
                                int digit = Convert.ToInt32(split[0]);

                                // Convert to an AppVTracRule and add it to the listview
                                AppVTracRule rule = new AppVTracRule();
                                rule.MapsTo = mapsTo;
                                rule.Numbers.Add(digit);

                                ListViewItem tmpItem = new ListViewItem();
                                tmpItem.Tag = rule;

                                string text = "";
                                if (rule.Numbers != null)
                                {
                                    foreach (int num in rule.Numbers)
                                    {
                                        text = text + num.ToString() + ";";
                                    }

                                    if (rule.Numbers.Count > 0)
                                    {
                                        text = text.Substring(0, text.Length - 1);
                                    }

                                    tmpItem.Text = text;
                                    tmpItem.SubItems.Add(rule.MapsTo.ToString());
                                    this.listViewRules.Items.Add(tmpItem);
                                }
                            }
                        }
                    }
                    else
                    {
                        AppError invalidFile = new AppError(AppDefs.ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID,
                            AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID_DETAILS,
                            AppDefs.ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID_DETAILS,
                            AppDefs.ERROR_GUI_VTRAC_IMPORT_RULE_FILE_IS_NOT_VALID_TEXT);
                        invalidFile.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE, AppDefs.ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_IMPORT_RULES_FILE_TEXT);

                this.error.HandleError(true, false);
            }
		}

        // Export rules to a file
        private void btnExportRules_Click(object sender, System.EventArgs e)
		{
			// Save list of values into a file
            try
            {
                // Writes one line per row as the first number, a comma and the target, which is
                // the format the rule import reads back. An empty rule list is refused before any
                // dialog opens.
                if (listViewRules.Items.Count == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT,
                        AppDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_RULES_TO_EXPORT_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                OpenFileDialog saveDlg = new OpenFileDialog();

                saveDlg.InitialDirectory = Directory.GetCurrentDirectory();
                saveDlg.Title = "Create and then select the file in which to save the rules!";
                saveDlg.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveDlg.FilterIndex = 0;
                saveDlg.RestoreDirectory = false;

                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    string path = saveDlg.FileName;
                    if ((!path.Equals("")) && listViewRules.Items.Count > 0)
                    {
                        TextWriter tw = new StreamWriter(path);

                        foreach (ListViewItem item in listViewRules.Items)
                        {
                            // Convert to AppVtracRule
                            AppVTracRule rule = (AppVTracRule)item.Tag;

                            // Only Numbers[0] is written, so a rule that holds several numbers
                            // keeps only its first one in the file.
                            string txt = rule.Numbers[0].ToString();
                            txt = txt + "," + rule.MapsTo;

                            tw.WriteLine(txt);
                        }
                        tw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RULES, AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RULES_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RULES_TEXT);

                this.error.HandleError(true, false);
            }
		}

        /// <summary>
        /// Always asks. On confirmation both the rows and the rules ArrayList are cleared, so a
        /// transform run before new rules are added stops with the no-rules warning.
        /// </summary>
        private void btnResetRules_Click(object sender, System.EventArgs e)
		{
            try
            {
                AppError ask = new AppError(AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES,
                    AppDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES_DETAILS,
                    AppDefs.ERROR_GUI_VTRACS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_RULES_TEXT);

                ask.HandleError(true, false);

                if (ask.IsOkOrCancel)
                {
                    this.listViewRules.Items.Clear();
                    this.rules.Clear();
                }
            }

            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULT_NOT_RESET_VTRAC_RULES_TEXT);

                this.error.HandleError(true, false);
            }
		}

        // Default rules mapping
        private void btnUpdateDefault_Click(object sender, System.EventArgs e)
		{
            // Sort by values column.
            try
            {
                // Replaces all rows with the same ten default rules built by InitializeForm and
                // sorts by the first column in ascending order. The header icons are not reset
                // here, so an icon left by an earlier column click stays.
                this.listViewRules.Items.Clear();
                this.rules.Clear();

                for (int i = 0; i <= 4; i++)
                {
                    AppVTracRule lowDigitRule = new AppVTracRule();
                    lowDigitRule.MapsTo = (i + 1);
                    lowDigitRule.Numbers.Add(i);

                    AppVTracRule highDigitRule = new AppVTracRule();
                    highDigitRule.MapsTo = (i + 1);
                    highDigitRule.Numbers.Add(i + 5);

                    rules.Add(lowDigitRule);
                    rules.Add(highDigitRule);
                }

                foreach (AppVTracRule rule in rules)
                {
                    ListViewItem tmp = new ListViewItem();
                    tmp.Tag = rule;

                    string text = "";
                    if (rule.Numbers != null)
                    {
                        foreach (int num in rule.Numbers)
                        {
                            text = text + num.ToString() + ";";
                        }

                        if (rule.Numbers.Count > 0)
                        {
                            text = text.Substring(0, text.Length - 1);
                        }

                        tmp.Text = text;
                        tmp.SubItems.Add(rule.MapsTo.ToString());
                        this.listViewRules.Items.Add(tmp);
                    }
                }

                // The sorter is set back to column 0 ascending, in case a column click changed it.
                lvwColumnSorter.SortColumn = 0;
                lvwColumnSorter.Order = SortOrder.Ascending;

                this.listViewRules.Sort();
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES, AppDefs.ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES_DETAILS,
							ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_POPULATE_DEFAULT_RULES_TEXT);

                this.error.HandleError(true, false);
            }
		}

        /// <summary>
        /// Shows a help text in a tooltip anchored to the rules info button; nothing else changes.
        /// </summary>
        private void btnRulesInfo_Click(object sender, System.EventArgs e)
		{
            string toolTipText = "Enter a number from 0 to 9 in the left and specify to what other number it maps to in the right and " +
                "then press the 'Add Mapping' button to Add or Update the list below. This list below represents the transformations " +
                    "for numbers between 0 to 9. This way you can define any transformation you want, not only VTRAC.";

            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, toolTipText, btnRulesInfo);
		}

        /// <summary>
        /// Shows the input-format help in a tooltip anchored to the numbers info button.
        /// </summary>
        private void btnNumbersInfo_Click(object sender, System.EventArgs e)
		{
            string toolTipText = "Numbers must be separated only using a \",\". The combo box below stores numbers as they are entered into the list. To run a transformation, use the Transform " +
                "button at the bottom of this list (the Numbers list).";

            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, toolTipText, btnNumbersInfo);
		}

        /// <summary>
        /// Shows a short note about exporting in a tooltip anchored to the results info button.
        /// </summary>
        private void btnResultsInfo_Click(object sender, System.EventArgs e)
		{
            string toolTipText = "The results can be exported to a file.";

            AppCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, toolTipText, btnResultsInfo);
		}

        /// <summary>
        /// Closes the form when the exit panel raises ClickedUp; the lists are not saved.
        /// </summary>
        private void ucExit_ClickedUp(object sender, System.EventArgs e, object arg)
		{
			Close();
		}
	}
}
