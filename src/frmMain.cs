/*
 * Main window of a Windows Forms app that builds a tree menu of transformation groups, shows a
 * hovered node's description in a zoomable rich text box, and opens the selected node's modal
 * dialog when Run is pressed, or on double-click when the settings file allows it. The constructor
 * calls InitializeComponent and then configures the ucPanel toolbar. Load reads the settings file,
 * then LoadLicenseNodesInTree fills the designer's first root and appends the Text, Settings and
 * Requests roots, and Load appends the License root last. The toolbar expand/collapse handlers
 * address roots by AppDefs index constants, so they depend on that insertion order. State shared
 * with other forms lives in the AppCurrentContext singleton: the double-click flag, the active
 * license key and a reference to this form.
 */
using System;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	/// <summary>
	/// imgListGeneral2020, toolTip1 and error are used here but not declared in this non-partial
	/// class, so they are inherited from AppGeneralForm.
	/// </summary>
	public class frmMain : GarmeDor.Numbers.AppGeneralForm
	{

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        

    protected override void Dispose( bool disposing )
    {
      // disposing is false when called from a finalizer, where managed objects must not be
      // touched; components is also null if InitializeComponent never ran.
      if( disposing && components != null )
      {
        // Disposes the container's components, which include toolTipMain because it was created
        // with this container.
        components.Dispose();
      }
      // The base Form disposal releases the child controls added to Controls, such as pnlMain and
      // everything nested under it.
      base.Dispose( disposing );
    }
		#region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Number Transformations");
      this.pnlMain = new System.Windows.Forms.Panel();
      this.grpMiddle1 = new System.Windows.Forms.Panel();
      this.grpHelpTop = new System.Windows.Forms.GroupBox();
      this.pnlHelp = new System.Windows.Forms.Panel();
      this.richTextHelp = new System.Windows.Forms.RichTextBox();
      this.trackBarZoom = new System.Windows.Forms.TrackBar();
      this.pnlHelpCommand = new System.Windows.Forms.Panel();
      this.btnRunTransformation = new System.Windows.Forms.Button();
      this.grpMenuLeft = new System.Windows.Forms.GroupBox();
      this.treeViewMenu = new System.Windows.Forms.TreeView();
      this.grpTop = new System.Windows.Forms.Panel();
      this.pnlEleventhCommand = new System.Windows.Forms.Panel();
      this.ucSupport = new GarmeDor.Numbers.ucPanel();
      this.pnlTenthCommand = new System.Windows.Forms.Panel();
      this.ucTogleNDown = new GarmeDor.Numbers.ucPanel();
      this.pnlNinethCommand = new System.Windows.Forms.Panel();
      this.ucToggleNUp = new GarmeDor.Numbers.ucPanel();
      this.pnlEigthCommand = new System.Windows.Forms.Panel();
      this.ucToggleOneDown = new GarmeDor.Numbers.ucPanel();
      this.pnlSevenCommand = new System.Windows.Forms.Panel();
      this.ucToggleOneUp = new GarmeDor.Numbers.ucPanel();
      this.pnlSixthCommand = new System.Windows.Forms.Panel();
      this.ucLicense = new GarmeDor.Numbers.ucPanel();
      this.pnlFifthCommand = new System.Windows.Forms.Panel();
      this.ucRequests = new GarmeDor.Numbers.ucPanel();
      this.pnlFourthCommand = new System.Windows.Forms.Panel();
      this.ucSettings = new GarmeDor.Numbers.ucPanel();
      this.pnlThirdCommand = new System.Windows.Forms.Panel();
      this.ucText = new GarmeDor.Numbers.ucPanel();
      this.pnlSecondCommand = new System.Windows.Forms.Panel();
      this.ucNumbers = new GarmeDor.Numbers.ucPanel();
      this.pnlFirstCommand = new System.Windows.Forms.Panel();
      this.ucExit = new GarmeDor.Numbers.ucPanel();
      this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
      this.pnlMain.SuspendLayout();
      this.grpMiddle1.SuspendLayout();
      this.grpHelpTop.SuspendLayout();
      this.pnlHelp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
      this.pnlHelpCommand.SuspendLayout();
      this.grpMenuLeft.SuspendLayout();
      this.grpTop.SuspendLayout();
      this.pnlEleventhCommand.SuspendLayout();
      this.pnlTenthCommand.SuspendLayout();
      this.pnlNinethCommand.SuspendLayout();
      this.pnlEigthCommand.SuspendLayout();
      this.pnlSevenCommand.SuspendLayout();
      this.pnlSixthCommand.SuspendLayout();
      this.pnlFifthCommand.SuspendLayout();
      this.pnlFourthCommand.SuspendLayout();
      this.pnlThirdCommand.SuspendLayout();
      this.pnlSecondCommand.SuspendLayout();
      this.pnlFirstCommand.SuspendLayout();
      this.SuspendLayout();
      // 
      // imgListGeneral2020
      // 
      this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
      this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
      this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
      this.imgListGeneral2020.Images.SetKeyName(2, "numbersForTree.gif");
      this.imgListGeneral2020.Images.SetKeyName(3, "textForTree.gif");
      this.imgListGeneral2020.Images.SetKeyName(4, "settingsForTree.gif");
      this.imgListGeneral2020.Images.SetKeyName(5, "requestsForTree.gif");
      this.imgListGeneral2020.Images.SetKeyName(6, "licenseForTree.gif");
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.grpMiddle1);
      this.pnlMain.Controls.Add(this.grpTop);
      this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(893, 416);
      this.pnlMain.TabIndex = 0;
      // 
      // grpMiddle1
      // 
      this.grpMiddle1.Controls.Add(this.grpHelpTop);
      this.grpMiddle1.Controls.Add(this.grpMenuLeft);
      this.grpMiddle1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpMiddle1.Location = new System.Drawing.Point(0, 43);
      this.grpMiddle1.Name = "grpMiddle1";
      this.grpMiddle1.Size = new System.Drawing.Size(893, 373);
      this.grpMiddle1.TabIndex = 1;
      // 
      // grpHelpTop
      // 
      this.grpHelpTop.Controls.Add(this.pnlHelp);
      this.grpHelpTop.Controls.Add(this.pnlHelpCommand);
      this.grpHelpTop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpHelpTop.Location = new System.Drawing.Point(193, 0);
      this.grpHelpTop.Margin = new System.Windows.Forms.Padding(0);
      this.grpHelpTop.Name = "grpHelpTop";
      this.grpHelpTop.Padding = new System.Windows.Forms.Padding(0);
      this.grpHelpTop.Size = new System.Drawing.Size(700, 373);
      this.grpHelpTop.TabIndex = 1;
      this.grpHelpTop.TabStop = false;
      this.grpHelpTop.Text = "Command Description";
      // 
      // pnlHelp
      // 
      this.pnlHelp.BackColor = System.Drawing.SystemColors.Control;
      this.pnlHelp.Controls.Add(this.richTextHelp);
      this.pnlHelp.Controls.Add(this.trackBarZoom);
      this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlHelp.Location = new System.Drawing.Point(0, 47);
      this.pnlHelp.Name = "pnlHelp";
      this.pnlHelp.Size = new System.Drawing.Size(700, 326);
      this.pnlHelp.TabIndex = 1;
      // 
      // richTextHelp
      // 
      this.richTextHelp.AcceptsTab = true;
      this.richTextHelp.BackColor = System.Drawing.Color.WhiteSmoke;
      this.richTextHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richTextHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.richTextHelp.Location = new System.Drawing.Point(0, 0);
      this.richTextHelp.Name = "richTextHelp";
      this.richTextHelp.Size = new System.Drawing.Size(669, 326);
      this.richTextHelp.TabIndex = 1;
      this.richTextHelp.Text = "";
      // 
      // trackBarZoom
      // 
      this.trackBarZoom.AutoSize = false;
      this.trackBarZoom.Dock = System.Windows.Forms.DockStyle.Right;
      this.trackBarZoom.Location = new System.Drawing.Point(669, 0);
      this.trackBarZoom.Maximum = 30;
      this.trackBarZoom.Minimum = 1;
      this.trackBarZoom.Name = "trackBarZoom";
      this.trackBarZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarZoom.Size = new System.Drawing.Size(31, 326);
      this.trackBarZoom.TabIndex = 0;
      this.trackBarZoom.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.trackBarZoom.Value = 1;
      this.trackBarZoom.ValueChanged += new System.EventHandler(this.trackBarZoom_ValueChanged);
      // 
      // pnlHelpCommand
      // 
      this.pnlHelpCommand.BackColor = System.Drawing.SystemColors.Control;
      this.pnlHelpCommand.Controls.Add(this.btnRunTransformation);
      this.pnlHelpCommand.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHelpCommand.Location = new System.Drawing.Point(0, 13);
      this.pnlHelpCommand.Name = "pnlHelpCommand";
      this.pnlHelpCommand.Size = new System.Drawing.Size(700, 34);
      this.pnlHelpCommand.TabIndex = 0;
      // 
      // btnRunTransformation
      // 
      this.btnRunTransformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnRunTransformation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnRunTransformation.ImageIndex = 1;
      this.btnRunTransformation.ImageList = this.imgListGeneral2020;
      this.btnRunTransformation.Location = new System.Drawing.Point(3, 3);
      this.btnRunTransformation.Name = "btnRunTransformation";
      this.btnRunTransformation.Size = new System.Drawing.Size(130, 28);
      this.btnRunTransformation.TabIndex = 0;
      this.btnRunTransformation.Text = "Run";
      this.toolTip1.SetToolTip(this.btnRunTransformation, "Run Transformation");
      this.btnRunTransformation.UseVisualStyleBackColor = true;
      this.btnRunTransformation.Click += new System.EventHandler(this.btnRunTransformation_Click);
      // 
      // grpMenuLeft
      // 
      this.grpMenuLeft.Controls.Add(this.treeViewMenu);
      this.grpMenuLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.grpMenuLeft.Location = new System.Drawing.Point(0, 0);
      this.grpMenuLeft.Name = "grpMenuLeft";
      this.grpMenuLeft.Size = new System.Drawing.Size(193, 373);
      this.grpMenuLeft.TabIndex = 0;
      this.grpMenuLeft.TabStop = false;
      this.grpMenuLeft.Text = "Select Option";
      // 
      // treeViewMenu
      // 
      this.treeViewMenu.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeViewMenu.FullRowSelect = true;
      this.treeViewMenu.HideSelection = false;
      this.treeViewMenu.ImageIndex = 2;
      this.treeViewMenu.ImageList = this.imgListGeneral2020;
      this.treeViewMenu.Location = new System.Drawing.Point(3, 16);
      this.treeViewMenu.Name = "treeViewMenu";
      treeNode1.Name = "nodeFirstGroup";
      treeNode1.Text = "Number Transformations";
      this.treeViewMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
      this.treeViewMenu.SelectedImageIndex = 2;
      this.treeViewMenu.Size = new System.Drawing.Size(187, 354);
      this.treeViewMenu.TabIndex = 0;
      this.treeViewMenu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewMenu_NodeMouseDoubleClick);
      this.treeViewMenu.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeViewMenu_OnMouseHover);
      // 
      // grpTop
      // 
      this.grpTop.Controls.Add(this.pnlEleventhCommand);
      this.grpTop.Controls.Add(this.pnlTenthCommand);
      this.grpTop.Controls.Add(this.pnlNinethCommand);
      this.grpTop.Controls.Add(this.pnlEigthCommand);
      this.grpTop.Controls.Add(this.pnlSevenCommand);
      this.grpTop.Controls.Add(this.pnlSixthCommand);
      this.grpTop.Controls.Add(this.pnlFifthCommand);
      this.grpTop.Controls.Add(this.pnlFourthCommand);
      this.grpTop.Controls.Add(this.pnlThirdCommand);
      this.grpTop.Controls.Add(this.pnlSecondCommand);
      this.grpTop.Controls.Add(this.pnlFirstCommand);
      this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.grpTop.Location = new System.Drawing.Point(0, 0);
      this.grpTop.Name = "grpTop";
      this.grpTop.Size = new System.Drawing.Size(893, 43);
      this.grpTop.TabIndex = 0;
      // 
      // pnlEleventhCommand
      // 
      this.pnlEleventhCommand.Controls.Add(this.ucSupport);
      this.pnlEleventhCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlEleventhCommand.Location = new System.Drawing.Point(360, 0);
      this.pnlEleventhCommand.Name = "pnlEleventhCommand";
      this.pnlEleventhCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlEleventhCommand.TabIndex = 11;
      this.pnlEleventhCommand.Tag = "";
      // 
      // ucSupport
      // 
      this.ucSupport.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucSupport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucSupport.ImageIndexActive = 0;
      this.ucSupport.ImageIndexInactive = 1;
      this.ucSupport.Location = new System.Drawing.Point(0, 0);
      this.ucSupport.Name = "ucSupport";
      this.ucSupport.Size = new System.Drawing.Size(40, 40);
      this.ucSupport.SizeX = 40;
      this.ucSupport.SizeY = 40;
      this.ucSupport.TabIndex = 1;
      this.ucSupport.ToolTip = "";
      this.ucSupport.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpSupport);
      // 
      // pnlTenthCommand
      // 
      this.pnlTenthCommand.Controls.Add(this.ucTogleNDown);
      this.pnlTenthCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlTenthCommand.Location = new System.Drawing.Point(320, 0);
      this.pnlTenthCommand.Name = "pnlTenthCommand";
      this.pnlTenthCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlTenthCommand.TabIndex = 10;
      this.pnlTenthCommand.Tag = "";
      // 
      // ucTogleNDown
      // 
      this.ucTogleNDown.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucTogleNDown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucTogleNDown.ImageIndexActive = 0;
      this.ucTogleNDown.ImageIndexInactive = 1;
      this.ucTogleNDown.Location = new System.Drawing.Point(0, 0);
      this.ucTogleNDown.Name = "ucTogleNDown";
      this.ucTogleNDown.Size = new System.Drawing.Size(40, 40);
      this.ucTogleNDown.SizeX = 40;
      this.ucTogleNDown.SizeY = 40;
      this.ucTogleNDown.TabIndex = 1;
      this.ucTogleNDown.ToolTip = "";
      this.ucTogleNDown.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.activeExpandAll);
      // 
      // pnlNinethCommand
      // 
      this.pnlNinethCommand.Controls.Add(this.ucToggleNUp);
      this.pnlNinethCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlNinethCommand.Location = new System.Drawing.Point(280, 0);
      this.pnlNinethCommand.Name = "pnlNinethCommand";
      this.pnlNinethCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlNinethCommand.TabIndex = 9;
      this.pnlNinethCommand.Tag = "";
      // 
      // ucToggleNUp
      // 
      this.ucToggleNUp.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucToggleNUp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucToggleNUp.ImageIndexActive = 0;
      this.ucToggleNUp.ImageIndexInactive = 1;
      this.ucToggleNUp.Location = new System.Drawing.Point(0, 0);
      this.ucToggleNUp.Name = "ucToggleNUp";
      this.ucToggleNUp.Size = new System.Drawing.Size(40, 40);
      this.ucToggleNUp.SizeX = 40;
      this.ucToggleNUp.SizeY = 40;
      this.ucToggleNUp.TabIndex = 1;
      this.ucToggleNUp.ToolTip = "";
      this.ucToggleNUp.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.activeCollapseAll);
      // 
      // pnlEigthCommand
      // 
      this.pnlEigthCommand.Controls.Add(this.ucToggleOneDown);
      this.pnlEigthCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlEigthCommand.Location = new System.Drawing.Point(240, 0);
      this.pnlEigthCommand.Name = "pnlEigthCommand";
      this.pnlEigthCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlEigthCommand.TabIndex = 8;
      this.pnlEigthCommand.Tag = "";
      // 
      // ucToggleOneDown
      // 
      this.ucToggleOneDown.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucToggleOneDown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucToggleOneDown.ImageIndexActive = 0;
      this.ucToggleOneDown.ImageIndexInactive = 1;
      this.ucToggleOneDown.Location = new System.Drawing.Point(0, 0);
      this.ucToggleOneDown.Name = "ucToggleOneDown";
      this.ucToggleOneDown.Size = new System.Drawing.Size(40, 40);
      this.ucToggleOneDown.SizeX = 40;
      this.ucToggleOneDown.SizeY = 40;
      this.ucToggleOneDown.TabIndex = 1;
      this.ucToggleOneDown.ToolTip = "Close";
      this.ucToggleOneDown.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.activeExpand);
      // 
      // pnlSevenCommand
      // 
      this.pnlSevenCommand.Controls.Add(this.ucToggleOneUp);
      this.pnlSevenCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlSevenCommand.Location = new System.Drawing.Point(200, 0);
      this.pnlSevenCommand.Name = "pnlSevenCommand";
      this.pnlSevenCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlSevenCommand.TabIndex = 7;
      this.pnlSevenCommand.Tag = "";
      // 
      // ucToggleOneUp
      // 
      this.ucToggleOneUp.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucToggleOneUp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucToggleOneUp.ImageIndexActive = 0;
      this.ucToggleOneUp.ImageIndexInactive = 1;
      this.ucToggleOneUp.Location = new System.Drawing.Point(0, 0);
      this.ucToggleOneUp.Name = "ucToggleOneUp";
      this.ucToggleOneUp.Size = new System.Drawing.Size(40, 40);
      this.ucToggleOneUp.SizeX = 40;
      this.ucToggleOneUp.SizeY = 40;
      this.ucToggleOneUp.TabIndex = 1;
      this.ucToggleOneUp.ToolTip = "";
      this.ucToggleOneUp.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.activeCollapse);
      // 
      // pnlSixthCommand
      // 
      this.pnlSixthCommand.Controls.Add(this.ucLicense);
      this.pnlSixthCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlSixthCommand.Location = new System.Drawing.Point(160, 0);
      this.pnlSixthCommand.Name = "pnlSixthCommand";
      this.pnlSixthCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlSixthCommand.TabIndex = 6;
      this.pnlSixthCommand.Tag = "1231";
      this.toolTipMain.SetToolTip(this.pnlSixthCommand, "123");
      // 
      // ucLicense
      // 
      this.ucLicense.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucLicense.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucLicense.ImageIndexActive = 0;
      this.ucLicense.ImageIndexInactive = 1;
      this.ucLicense.Location = new System.Drawing.Point(0, 0);
      this.ucLicense.Name = "ucLicense";
      this.ucLicense.Size = new System.Drawing.Size(40, 40);
      this.ucLicense.SizeX = 40;
      this.ucLicense.SizeY = 40;
      this.ucLicense.TabIndex = 1;
      this.ucLicense.ToolTip = "aaaa1";
      this.toolTipMain.SetToolTip(this.ucLicense, "aaaa");
      this.ucLicense.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExpandCollapseLicense);
      // 
      // pnlFifthCommand
      // 
      this.pnlFifthCommand.Controls.Add(this.ucRequests);
      this.pnlFifthCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlFifthCommand.Location = new System.Drawing.Point(120, 0);
      this.pnlFifthCommand.Name = "pnlFifthCommand";
      this.pnlFifthCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlFifthCommand.TabIndex = 5;
      this.pnlFifthCommand.Tag = "1231";
      this.toolTipMain.SetToolTip(this.pnlFifthCommand, "123");
      // 
      // ucRequests
      // 
      this.ucRequests.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucRequests.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucRequests.ImageIndexActive = 0;
      this.ucRequests.ImageIndexInactive = 1;
      this.ucRequests.Location = new System.Drawing.Point(0, 0);
      this.ucRequests.Name = "ucRequests";
      this.ucRequests.Size = new System.Drawing.Size(40, 40);
      this.ucRequests.SizeX = 40;
      this.ucRequests.SizeY = 40;
      this.ucRequests.TabIndex = 1;
      this.ucRequests.ToolTip = "Close";
      this.toolTip1.SetToolTip(this.ucRequests, "aaaa1");
      this.toolTipMain.SetToolTip(this.ucRequests, "aaaa");
      this.ucRequests.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExpandCollapseRequests);
      // 
      // pnlFourthCommand
      // 
      this.pnlFourthCommand.Controls.Add(this.ucSettings);
      this.pnlFourthCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlFourthCommand.Location = new System.Drawing.Point(80, 0);
      this.pnlFourthCommand.Name = "pnlFourthCommand";
      this.pnlFourthCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlFourthCommand.TabIndex = 4;
      this.pnlFourthCommand.Tag = "1231";
      this.toolTipMain.SetToolTip(this.pnlFourthCommand, "123");
      // 
      // ucSettings
      // 
      this.ucSettings.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucSettings.ImageIndexActive = 0;
      this.ucSettings.ImageIndexInactive = 1;
      this.ucSettings.Location = new System.Drawing.Point(0, 0);
      this.ucSettings.Name = "ucSettings";
      this.ucSettings.Size = new System.Drawing.Size(40, 40);
      this.ucSettings.SizeX = 40;
      this.ucSettings.SizeY = 40;
      this.ucSettings.TabIndex = 1;
      this.ucSettings.ToolTip = "aaaa1";
      this.toolTipMain.SetToolTip(this.ucSettings, "aaaa");
      this.ucSettings.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExpandCollapseSettings);
      // 
      // pnlThirdCommand
      // 
      this.pnlThirdCommand.Controls.Add(this.ucText);
      this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlThirdCommand.Location = new System.Drawing.Point(40, 0);
      this.pnlThirdCommand.Name = "pnlThirdCommand";
      this.pnlThirdCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlThirdCommand.TabIndex = 3;
      // 
      // ucText
      // 
      this.ucText.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucText.ImageIndexActive = 0;
      this.ucText.ImageIndexInactive = 1;
      this.ucText.Location = new System.Drawing.Point(0, 0);
      this.ucText.Name = "ucText";
      this.ucText.Size = new System.Drawing.Size(40, 40);
      this.ucText.SizeX = 40;
      this.ucText.SizeY = 40;
      this.ucText.TabIndex = 1;
      this.ucText.ToolTip = "";
      this.ucText.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExpandCollapseText);
      // 
      // pnlSecondCommand
      // 
      this.pnlSecondCommand.Controls.Add(this.ucNumbers);
      this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
      this.pnlSecondCommand.Name = "pnlSecondCommand";
      this.pnlSecondCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlSecondCommand.TabIndex = 2;
      // 
      // ucNumbers
      // 
      this.ucNumbers.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ucNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucNumbers.ImageIndexActive = 0;
      this.ucNumbers.ImageIndexInactive = 1;
      this.ucNumbers.Location = new System.Drawing.Point(0, 0);
      this.ucNumbers.Name = "ucNumbers";
      this.ucNumbers.Size = new System.Drawing.Size(40, 40);
      this.ucNumbers.SizeX = 40;
      this.ucNumbers.SizeY = 40;
      this.ucNumbers.TabIndex = 1;
      this.ucNumbers.ToolTip = "";
      this.ucNumbers.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExpandCollapseNumbers);
      // 
      // pnlFirstCommand
      // 
      this.pnlFirstCommand.Controls.Add(this.ucExit);
      this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlFirstCommand.Location = new System.Drawing.Point(853, 0);
      this.pnlFirstCommand.Name = "pnlFirstCommand";
      this.pnlFirstCommand.Size = new System.Drawing.Size(40, 43);
      this.pnlFirstCommand.TabIndex = 1;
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
      this.ucExit.ClickedUp += new GarmeDor.Numbers.ucPanel.FunctionToHandle(this.clearUpExit);
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(893, 416);
      this.Controls.Add(this.pnlMain);
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Number and Text Transformations - 1.0";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.pnlMain.ResumeLayout(false);
      this.grpMiddle1.ResumeLayout(false);
      this.grpHelpTop.ResumeLayout(false);
      this.pnlHelp.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
      this.pnlHelpCommand.ResumeLayout(false);
      this.grpMenuLeft.ResumeLayout(false);
      this.grpTop.ResumeLayout(false);
      this.pnlEleventhCommand.ResumeLayout(false);
      this.pnlTenthCommand.ResumeLayout(false);
      this.pnlNinethCommand.ResumeLayout(false);
      this.pnlEigthCommand.ResumeLayout(false);
      this.pnlSevenCommand.ResumeLayout(false);
      this.pnlSixthCommand.ResumeLayout(false);
      this.pnlFifthCommand.ResumeLayout(false);
      this.pnlFourthCommand.ResumeLayout(false);
      this.pnlThirdCommand.ResumeLayout(false);
      this.pnlSecondCommand.ResumeLayout(false);
      this.pnlFirstCommand.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

        #region Special variables declaration
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel grpMiddle1;
        private System.Windows.Forms.GroupBox grpHelpTop;
        /// <summary>
        /// Root order is Number, Text, Settings, Requests and then License. The toolbar handlers
        /// rely on that order because they index Nodes by position.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewMenu;
        private System.Windows.Forms.GroupBox grpMenuLeft;
        private System.Windows.Forms.Button btnRunTransformation;
        private System.Windows.Forms.Panel pnlHelpCommand;
        /// <summary>
        /// Created with the components container, so it is disposed together with the form rather
        /// than through the Controls tree.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.Panel pnlHelp;
        /// <summary>
        /// Docked right inside its panel, so it stays at the far end of the toolbar, away from the
        /// left-docked command buttons.
        /// </summary>
        private ucPanel ucExit;
        /// <summary>
        /// Holds the description of the most recently hovered node. Its Tag is set to that node's
        /// AppTransformationsNode.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextHelp;
        /// <summary>
        /// The designer limits it to 1..30. Each change is copied straight into
        /// richTextHelp.ZoomFactor.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarZoom;
        /// <summary>
        /// Toolbar strip. Each command panel is 40 px wide and docked left, so the buttons sit side
        /// by side in docking order.
        /// </summary>
        private System.Windows.Forms.Panel grpTop;
        private System.Windows.Forms.Panel pnlEleventhCommand;
        private ucPanel ucSupport;
        private System.Windows.Forms.Panel pnlTenthCommand;
        private ucPanel ucTogleNDown;
        private System.Windows.Forms.Panel pnlNinethCommand;
        private ucPanel ucToggleNUp;
        private System.Windows.Forms.Panel pnlEigthCommand;
        private ucPanel ucToggleOneDown;
        private System.Windows.Forms.Panel pnlSevenCommand;
        private ucPanel ucToggleOneUp;
        private System.Windows.Forms.Panel pnlSixthCommand;
        private ucPanel ucLicense;
        private System.Windows.Forms.Panel pnlFifthCommand;
        private ucPanel ucRequests;
        private System.Windows.Forms.Panel pnlFourthCommand;
        private ucPanel ucSettings;
        private System.Windows.Forms.Panel pnlThirdCommand;
        private ucPanel ucText;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private ucPanel ucNumbers;
        private System.Windows.Forms.Panel pnlFirstCommand;
        #endregion

        /// <summary>
        /// Sets up the main window. InitializeComponent must run first, because every SetUpPanel
        /// call below works on a ucPanel it creates.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // Each toolbar panel gets three consecutive integers plus its tooltip text. The
            // triples run from 3–5 here up to 30–32 for ucSupport, and none of them overlap.
            ucNumbers.SetUpPanel(
                3, 
                4, 
                5,
                "Expand/Collapse Number Transformations!"
);
            ucText.SetUpPanel(
                6,
                7,
                8,
                "Expand/Collapse Text Transformations!"
);
            ucSettings.SetUpPanel(
                9,
                10,
                11,
                "Expand/Collapse Settings and Tools!"
);
            ucRequests.SetUpPanel(
                12,
                13,
                14,
                "Expand/Collapse Requests Node"
);
            ucLicense.SetUpPanel(
                15,
                16,
                17,
                "Expand/Collapse License Node"
);

            ucToggleOneUp.SetUpPanel(
                18,
                19,
                20,
                "Collapse Current Node"
);
            ucToggleOneDown.SetUpPanel(
                21,
                22,
                23,
                "Expand Current Node"
);
            ucToggleNUp.SetUpPanel(
                24,
                25,
                26,
                "Colapse All Nodes"
);
            ucTogleNDown.SetUpPanel(
                27,
                28,
                29,
                "Expand All Nodes"
);
            ucSupport.SetUpPanel(
                30,
                31,
                32,
                "Support"
);
            
            // Publishes this form through the singleton so code outside this class can reach the
            // main window.
            AppCurrentContext.GetInstance().MainForm = this;
        }

        /// <summary>
        /// Order matters here. The settings must be read before any double-click can use them, and
        /// the tree is built in a fixed root order that the toolbar indices assume.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {

            string currentDirectory;
            string settingsFileName;
            StreamReader inFile;
            string wholeFile;
            string[] splittedFile;
            int index;

            // Any failure while locating or reading the settings file is swallowed by the empty
            // catch. Loading continues, and the double-click flag keeps whatever value the context
            // already held.
            try
            {
                // The path comes from the process's current working directory, not from the
                // executable's folder, so the app's launch directory decides which settings file
                // is found.
                currentDirectory = System.IO.Directory.GetCurrentDirectory();
                settingsFileName = Path.Combine(currentDirectory, AppDefs.SETTINGS_FILE);
                
                // When the file is absent, the flag is not touched at all.
                if (File.Exists(settingsFileName))
                {
                    inFile = new StreamReader(settingsFileName);

                    // The whole file is read into memory and the reader is closed before parsing.
                    wholeFile = inFile.ReadToEnd();

                    inFile.Close();

                    // The text is split only on '\n', so lines from a CRLF file keep a trailing
                    // '\r'. StartsWith("1") still works because it only looks at the first
                    // character.
                    splittedFile = wholeFile.Split("\n".ToCharArray());

                    index = 0;

                    // index is incremented before it is tested, so the index == 1 branch handles
                    // splittedFile[0], the first line. No other line changes any state.
                    while (index < splittedFile.Length)
                    {
                        index++;
                        if (index == 1)
                        {
                            // Example: a first line of "1", or "1\r", sets the flag to true. "0",
                            // any other text, or an empty file (Split returns one empty string)
                            // sets it to false.
                            if (splittedFile[index - 1].StartsWith("1"))
                            {
                                AppCurrentContext.GetInstance().DoubleClickToRunTransformation = true;
                            }
                            else
                            {
                                AppCurrentContext.GetInstance().DoubleClickToRunTransformation = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            

            // Placeholder text until the user hovers over a tree node.
            richTextHelp.Text = "Welcome!";

            // Shows the starting zoom value, which is 1 from the designer, until the trackbar's
            // ValueChanged handler updates it.
            toolTipMain.SetToolTip(trackBarZoom, "Current Zoom Factor: " + trackBarZoom.Value);

            // Must run before the License root is added below, so that License ends up as the
            // fifth root after Number, Text, Settings and Requests.
            LoadLicenseNodesInTree();

            // The License group node carries no transformation of its own. Its UniqueID matches no
            // branch in btnRunTransformation_Click, so pressing Run while it is selected does
            // nothing.
            AppTransformationsNode licenseNodes = new AppTransformationsNode();
            licenseNodes.UniqueID = AppDefs.LICENSE_NODE_MAIN;
            licenseNodes.NodeText = "License";
            licenseNodes.Description = "License settings";

            TreeNode newNode2 = new TreeNode("License");
            newNode2.Tag = licenseNodes;
            newNode2.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_LICENSE_TRANSFORMATIONS_MAIN;
            newNode2.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_LICENSE_TRANSFORMATIONS_MAIN;
            treeViewMenu.Nodes.Add(newNode2);

            // Enter License is the only License child, and it is the node the License toolbar
            // button selects when it expands this group.
            AppTransformationsNode licenseEnterLicense = new AppTransformationsNode();
            licenseEnterLicense.UniqueID = AppDefs.LICENSE_NODE_ENTER_LICENSE;
            licenseEnterLicense.NodeText = "Enter License";
            licenseEnterLicense.Description = "Enter the license string";
            TreeNode newNodeLicenseEnterLicense = new TreeNode("Enter License");
            newNodeLicenseEnterLicense.Tag = licenseEnterLicense;
            newNodeLicenseEnterLicense.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_LICENSE_TRANSFORMATIONS_MAIN;
            newNodeLicenseEnterLicense.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_LICENSE_TRANSFORMATIONS_MAIN;
            newNode2.Nodes.Add(newNodeLicenseEnterLicense);

            // An empty key marks trial mode and appends a notice to the title.
            // btnRunTransformation_Click restores the plain title once a key has been entered.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
            {
                this.Text = this.Text + " - ************ TRIAL MODE - PLEASE PROVIDE A VALID LICENSE KEY";
            }
        }

        /// <summary>
        /// Builds the menu apart from the License group. It tags the designer-created first root
        /// and adds its three children, then appends the Text, Settings and Requests roots with
        /// their children. Nothing is cleared beforehand, so a second call would append duplicate
        /// roots and number children.
        /// </summary>
        public void LoadLicenseNodesInTree()
        {
            AppLicenseOperations licenseNumbers = new AppLicenseOperations();
            AppLicenseOperations licenseText = new AppLicenseOperations();
            AppLicenseOperations licenseSettings = new AppLicenseOperations();
            AppLicenseOperations licenseRequests = new AppLicenseOperations();

            AppTransformationsNode numbersTop = new AppTransformationsNode();
            numbersTop.UniqueID = AppDefs.NUMBER_TRANSFORMATIONS_NODE_MAIN;
            numbersTop.NodeText = "Number Transformations";
            numbersTop.Description = "Select Number Transformations from the left menu then press the 'Run' button to start using that transformation";
            numbersTop.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_NUMBER_TRANSFORMATIONS_MAIN;
            // Nodes[0] is the "Number Transformations" node added in InitializeComponent. Tagging
            // it lets hover and Run treat it like any other node.
            treeViewMenu.Nodes[0].Tag = numbersTop;

            // Check what nodes the user has access to.
            licenseNumbers.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "VTRACS");
            licenseNumbers.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "COMBINATIONS");
            licenseNumbers.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "NUMBERTOTEXT");
            licenseText.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "WORDCOUNT");
            licenseText.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "TRIPLEDES");
            licenseSettings.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "SETTINGS");
            licenseSettings.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "TOOLS");
            licenseRequests.CheckIfUserHasAccessToThisItem(AppCurrentContext.GetInstance().ActiveLicenseKey, "REQUESTS");
            
            // Number children are first collected in a list and then added in list order, which
            // gives the display order Vtracs, Combinations, Number To Text.
            ArrayList arrayListNumbers = new ArrayList();
            AppTransformationsNode numbersVtracs = new AppTransformationsNode();
            numbersVtracs.UniqueID = AppDefs.NUMBER_TRANSFORMATIONS_NODE_VTRACS;
            numbersVtracs.NodeText = "Vtracs";
            numbersVtracs.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_NUMBER_TRANSFORMATIONS_MAIN;
            numbersVtracs.Description = AppDescription.DESCRIPTION_VTRACS;
            arrayListNumbers.Add(numbersVtracs);

            AppTransformationsNode numbersCombinations = new AppTransformationsNode();
            numbersCombinations.UniqueID = AppDefs.NUMBER_TRANSFORMATIONS_NODE_COMBINATIONS;
            numbersCombinations.NodeText = "Combinations";
            numbersCombinations.Description = AppDescription.DESCRIPTION_COMBINATIONS;
            numbersCombinations.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_NUMBER_TRANSFORMATIONS_MAIN;
            arrayListNumbers.Add(numbersCombinations);

            AppTransformationsNode numbersNumberToText = new AppTransformationsNode();
            numbersNumberToText.UniqueID = AppDefs.NUMBER_TRANSFORMATIONS_NODE_NUMBER_TO_TEXT;
            numbersNumberToText.NodeText = "Number To Text";
            numbersNumberToText.Description = AppDescription.DESCRIPTION_NUMBER_TO_TEXT;
            numbersNumberToText.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_NUMBER_TRANSFORMATIONS_MAIN;
            arrayListNumbers.Add(numbersNumberToText);

            // The cast in foreach holds because only AppTransformationsNode objects are added to
            // the list above.
            foreach (AppTransformationsNode numbersEntry in arrayListNumbers)
            {
                TreeNode newNode1 = new TreeNode();

                newNode1.Text = numbersEntry.NodeText;
                newNode1.Tag = numbersEntry;
                newNode1.ImageIndex = numbersEntry.ImageIndex;
                newNode1.SelectedImageIndex = numbersEntry.ImageIndex;
                // The children go under the designer root at index 0, not under a root created in
                // this method.
                treeViewMenu.Nodes[0].Nodes.Add(newNode1);
            }

            // This root is added after the number root, giving it position 1.
            AppTransformationsNode textTopTransformations = new AppTransformationsNode();
            textTopTransformations.UniqueID = AppDefs.TEXT_TRANSFORMATIONS_NODE_MAIN;
            textTopTransformations.NodeText = "Text Transformations";	
            textTopTransformations.Description = "Select Text Transformations from the left menu then press the 'Run' button to start using that transformation";

            // The tree displays the TreeNode text, "Text transformations", while NodeText uses
            // different capitalization. Hover and Run read only Description and UniqueID from the
            // Tag.
            TreeNode newNode = new TreeNode("Text transformations");
            newNode.Tag = textTopTransformations;
            newNode.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;
            newNode.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;
            treeViewMenu.Nodes.Add(newNode);

            AppTransformationsNode textWordCount = new AppTransformationsNode();
            textWordCount.UniqueID = AppDefs.TEXT_TRANSFORMATIONS_NODE_WORDCOUNT;
            textWordCount.NodeText = "Word Count";	
            textWordCount.Description = AppDescription.DESCRIPTION_WORD_COUNT;

            TreeNode newNode1a = new TreeNode("Word Count");
            newNode1a.Tag = textWordCount;
            // Adding the node before its image indexes are set makes no difference; the properties
            // belong to the node and apply wherever it sits.
            newNode.Nodes.Add(newNode1a);
            newNode1a.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;
            newNode1a.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;

            AppTransformationsNode textTripleDES = new AppTransformationsNode();
            textTripleDES.UniqueID = AppDefs.TEXT_TRANSFORMATIONS_NODE_TRIPLE_DES;
            textTripleDES.NodeText = "Triple Des";	
            textTripleDES.Description = AppDescription.DESCRIPTION_TRIPLE_DES;

            TreeNode newNode1b = new TreeNode("Triple Des");
            newNode1b.Tag = textTripleDES;
            newNode.Nodes.Add(newNode1b);
            newNode1b.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;
            newNode1b.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_TEXT_TRANSFORMATIONS_MAIN;

            AppTransformationsNode settingsAndToolsNodes = new AppTransformationsNode();
            settingsAndToolsNodes.UniqueID = AppDefs.SETTINGS_NODE_MAIN;
            settingsAndToolsNodes.NodeText = "Settings and Tools";
            settingsAndToolsNodes.Description = "Set up the application";

            // The Settings and Tools root becomes position 2. Its first child, Settings, is the
            // node the Settings toolbar button selects.
            TreeNode newNode3 = new TreeNode("Settings and Tools");
            newNode3.Tag = settingsAndToolsNodes;
            newNode3.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;
            newNode3.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;
            treeViewMenu.Nodes.Add(newNode3);

            AppTransformationsNode settingsSettings = new AppTransformationsNode();
            settingsSettings.UniqueID = AppDefs.SETTINGS_NODE_SETTINGS;
            settingsSettings.NodeText = "Settings";
            settingsSettings.Description = "Settings";
            TreeNode newNodeSettings = new TreeNode("Settings");
            newNodeSettings.Tag = settingsSettings;
            newNode3.Nodes.Add(newNodeSettings);
            newNodeSettings.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;
            newNodeSettings.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;

            AppTransformationsNode toolsTools = new AppTransformationsNode();
            toolsTools.UniqueID = AppDefs.SETTINGS_NODE_TOOLS;
            toolsTools.NodeText = "Tools";
            toolsTools.Description = "Tools";
            TreeNode newNodeTools = new TreeNode("Tools");
            newNodeTools.Tag = toolsTools;
            newNode3.Nodes.Add(newNodeTools);
            newNodeTools.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;
            newNodeTools.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_SETTINGS_TRANSFORMATIONS_MAIN;

            AppTransformationsNode requestNodes = new AppTransformationsNode();
            requestNodes.UniqueID = AppDefs.REQUEST_NODE_MAIN;
            requestNodes.NodeText = "Requests";
            requestNodes.Description = "Requests";

            // The Requests root becomes position 3, just before the License root that Load
            // appends.
            TreeNode newNode4 = new TreeNode("Requests");
            newNode4.Tag = requestNodes;
            newNode4.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_REQUESTS_TRANSFORMATIONS_MAIN;
            newNode4.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_REQUESTS_TRANSFORMATIONS_MAIN;
            treeViewMenu.Nodes.Add(newNode4);

            AppTransformationsNode requestEnterRequests = new AppTransformationsNode();
            requestEnterRequests.UniqueID = AppDefs.REQUESTS_NODE_ENTER_REQUESTS;
            requestEnterRequests.NodeText = "Enter Requests";
            requestEnterRequests.Description = "Enter requests to be implemented in a later version of the application";
            TreeNode newNodeRequestEnterRequests = new TreeNode("Enter Requests");
            newNodeRequestEnterRequests.Tag = requestEnterRequests;
            newNode4.Nodes.Add(newNodeRequestEnterRequests);
            newNodeRequestEnterRequests.ImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_REQUESTS_TRANSFORMATIONS_MAIN;
            newNodeRequestEnterRequests.SelectedImageIndex = AppDefs.MAIN_FORM_IMAGE_INDEX_REQUESTS_TRANSFORMATIONS_MAIN;
        }

        /// <summary>
        /// Opens the dialog for the selected node, matched by UniqueID. Every branch follows the
        /// same steps: create the form, stop and report through its Error if InitializeForm returns
        /// false, otherwise show it modally and dispose it after it closes.
        /// </summary>
        private void btnRunTransformation_Click(object sender, System.EventArgs e)
        {
            // Returns silently when nothing is selected or the node has no Tag. Group roots have
            // tags, but no branch below matches their UniqueID, so they also fall through with no
            // effect.
            if (treeViewMenu.SelectedNode == null || treeViewMenu.SelectedNode.Tag == null)
            {
                return;
            }

            // Every node built in this class is tagged with an AppTransformationsNode, which is
            // what makes this direct cast hold.
            AppTransformationsNode nodeData = (AppTransformationsNode)treeViewMenu.SelectedNode.Tag;

            if (nodeData.UniqueID == AppDefs.NUMBER_TRANSFORMATIONS_NODE_VTRACS)
            {
                frmTransformationVTracs transformationForm1 = new frmTransformationVTracs();
                // On failure the dialog is never shown. HandleError presents the form's own error,
                // and the undisplayed form is left without a Dispose call.
                if (!transformationForm1.InitializeForm())
                {
                    transformationForm1.Error.HandleError(true, false);
                    return;
                }

                // ShowDialog blocks until the dialog closes. A modal form is not disposed on
                // close, so it is disposed explicitly afterwards.
                transformationForm1.ShowDialog();
                transformationForm1.Dispose();
                return;
            }
            
            
            if (nodeData.UniqueID == AppDefs.NUMBER_TRANSFORMATIONS_NODE_COMBINATIONS)
            {
                frmTransformationCombination transformationForm2 = new frmTransformationCombination();
                if (!transformationForm2.InitializeForm())
                {
                    transformationForm2.Error.HandleError(true, false);
                    return;
                }

                transformationForm2.ShowDialog();
                transformationForm2.Dispose();
                return;
            }
            
            if (nodeData.UniqueID == AppDefs.TEXT_TRANSFORMATIONS_NODE_WORDCOUNT)
            {
                frmWordCount transformationForm3 = new frmWordCount();
                if (!transformationForm3.InitializeForm())
                {
                    transformationForm3.Error.HandleError(true, false);
                    return;
                }

                transformationForm3.ShowDialog();
                transformationForm3.Dispose();
                return;
            }
            
            if (nodeData.UniqueID == AppDefs.NUMBER_TRANSFORMATIONS_NODE_NUMBER_TO_TEXT)
            {
                frmNumberToText transformationForm4 = new frmNumberToText();
                if (!transformationForm4.InitializeForm())
                {
                    transformationForm4.Error.HandleError(true, false);
                    return;
                }

                transformationForm4.ShowDialog();
                transformationForm4.Dispose();
                return;
            }
            
            if (nodeData.UniqueID == AppDefs.TEXT_TRANSFORMATIONS_NODE_TRIPLE_DES)
            {
                frmTextToTripleDES transformationForm5 = new frmTextToTripleDES();
                
                if (!transformationForm5.InitializeForm())
                {
                    transformationForm5.Error.HandleError(true, false);
                    return;
                }

                transformationForm5.ShowDialog();
                transformationForm5.Dispose();
                return;
            }
            
            // The settings dialog is opened like the others. The double-click flag read in Load is
            // not reloaded here after it closes.
            if (nodeData.UniqueID == AppDefs.SETTINGS_NODE_SETTINGS)
            {
                frmSettingsWindow settingsForm = new frmSettingsWindow();
                
                if (!settingsForm.InitializeForm())
                {
                    settingsForm.Error.HandleError(true, false);
                    return;
                }

                settingsForm.ShowDialog();
                settingsForm.Dispose();
                return;
            }
            
            
            if (nodeData.UniqueID == AppDefs.SETTINGS_NODE_TOOLS)
            {
                frmToolsWindow toolsForm = new frmToolsWindow();
                if (!toolsForm.InitializeForm())
                {
                    toolsForm.Error.HandleError(true, false);
                    return;
                }

                toolsForm.ShowDialog();
                toolsForm.Dispose();
                return;
            }
            
            if (nodeData.UniqueID == AppDefs.REQUESTS_NODE_ENTER_REQUESTS)
            {
                frmEnterRequests requestsForm = new frmEnterRequests();
                if (!requestsForm.InitializeForm())
                {
                    requestsForm.Error.HandleError(true, false);
                    return;
                }

                requestsForm.ShowDialog();
                requestsForm.Dispose();
                return;
            }
            
            // The license branch is the only one that does work after its dialog closes.
            if (nodeData.UniqueID == AppDefs.LICENSE_NODE_ENTER_LICENSE)
            {
                frmEnterLicense licenseForm = new frmEnterLicense();
                if (!licenseForm.InitializeForm())
                {
                    licenseForm.Error.HandleError(true, false);
                    return;
                }

                licenseForm.ShowDialog();
                licenseForm.Dispose();

                // Once the context holds a non-empty key, the title reverts to the designer's
                // text, which drops the trial notice. The literal here must match the title set in
                // InitializeComponent.
                if (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                {
                    this.Text = "Number and Text Transformations - 1.0";
                }
            }

        }

        /// <summary>
        /// Hovering updates the help pane, so a user can read a description without selecting the
        /// node.
        /// </summary>
        private void treeViewMenu_OnMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            Object nodeData = e.Node.Tag;
            
            // The 'is' test is already false for null, so either check alone would reject an
            // untagged node.
            if(nodeData==null || nodeData is AppTransformationsNode==false)
                return;

            AppTransformationsNode currentNode = (AppTransformationsNode) nodeData;

            richTextHelp.Text = currentNode.Description;

            // Keeps the hovered node's data with the help text it produced.
            richTextHelp.Tag = nodeData;

        }

        /// <summary>
        /// The zoom scales the help text by the trackbar value. Example: a value of 3 shows the
        /// text at three times its normal size.
        /// </summary>
        private void trackBarZoom_ValueChanged(object sender, System.EventArgs e)
        {
            int valueToSet = trackBarZoom.Value;

            // ZoomFactor is a float, and RichTextBox accepts values between 1/64 and 64, so the
            // trackbar's 1..30 range always stays within bounds.
            richTextHelp.ZoomFactor = valueToSet;

            toolTipMain.SetToolTip(trackBarZoom, "Current Zoom Factor: " + valueToSet);

        }

        /// <summary>
        /// Toolbar exit button. It asks for confirmation through an AppError of question type
        /// before quitting.
        /// </summary>
        private void clearUpExit(object sender, System.EventArgs e, Object data)
        {
            AppError errorQuestion = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION,
                AppDefs.ERROR_TYPE_QUESTION,
                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS,
                AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
                
            
            // HandleError shows the question. IsOkOrCancel is read only after it returns.
            errorQuestion.HandleError(true, false);

            if (errorQuestion.IsOkOrCancel)
            {
                // Exit is reached only when IsOkOrCancel is true. Otherwise the handler returns
                // and the app keeps running.
                Application.Exit();
            }
        }

        /// <summary>
        /// Toggles the number root: it collapses it if open, or expands it and selects its first
        /// child, so Run acts on that child straight away.
        /// </summary>
        private void clearUpExpandCollapseNumbers(object sender, System.EventArgs e, Object data)
        {
            try
            {
                // AppDefs.NUMBER_TRANFORMATION_NODE_INDEX must match the root's position in
                // treeViewMenu.Nodes as built by Load.
                if (treeViewMenu.Nodes[AppDefs.NUMBER_TRANFORMATION_NODE_INDEX].IsExpanded)
                {
                    treeViewMenu.Nodes[AppDefs.NUMBER_TRANFORMATION_NODE_INDEX].Collapse();
                }
                else
                {
                    treeViewMenu.Nodes[AppDefs.NUMBER_TRANFORMATION_NODE_INDEX].Expand();
                    // Collapsing leaves the current selection alone; only expanding changes it. If
                    // the root has no children, Nodes[0] throws after Expand has already run, so
                    // the root is left open and the catch reports the error.
                    treeViewMenu.SelectedNode = treeViewMenu.Nodes[AppDefs.NUMBER_TRANFORMATION_NODE_INDEX].Nodes[0];
                }
            }
            catch(Exception eError)
            {
                // Any indexing failure, such as a missing root or a root with no children, is
                // shown to the user through the inherited error field, with the stack trace and
                // message as details.
                error = new AppError(AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS,
                    eError.StackTrace + " " + eError.Message,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT);
                error.HandleError(true, false);
            }
            
        }

        /// <summary>
        /// Same toggle as the numbers handler, applied to the root at
        /// TEXT_TRANFORMATION_NODE_INDEX.
        /// </summary>
        private void clearUpExpandCollapseText(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes[AppDefs.TEXT_TRANFORMATION_NODE_INDEX].IsExpanded)
                {
                    treeViewMenu.Nodes[AppDefs.TEXT_TRANFORMATION_NODE_INDEX].Collapse();
                }
                else
                {
                    treeViewMenu.Nodes[AppDefs.TEXT_TRANFORMATION_NODE_INDEX].Expand();
                    // Selects Word Count, the first Text child, when the group opens.
                    treeViewMenu.SelectedNode = treeViewMenu.Nodes[AppDefs.TEXT_TRANFORMATION_NODE_INDEX].Nodes[0];
                }
            }
            catch(Exception eError)
            {
                error = new AppError(AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS,
                    eError.StackTrace + " " + eError.Message,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Double-clicking runs the selected transformation only when the flag loaded from the
        /// settings file is true.
        /// </summary>
        private void treeViewMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (AppCurrentContext.GetInstance().DoubleClickToRunTransformation)
            {
                // Passes null for sender and e, which is fine because btnRunTransformation_Click
                // reads only treeViewMenu.SelectedNode.
                btnRunTransformation_Click(null, null);
            }
        }

        /// <summary>
        /// Same toggle applied to the Settings and Tools root. Expanding it selects Settings.
        /// </summary>
        private void clearUpExpandCollapseSettings(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes[AppDefs.SETTINGS_TRANFORMATION_NODE_INDEX].IsExpanded)
                {
                    treeViewMenu.Nodes[AppDefs.SETTINGS_TRANFORMATION_NODE_INDEX].Collapse();
                }
                else
                {
                    treeViewMenu.Nodes[AppDefs.SETTINGS_TRANFORMATION_NODE_INDEX].Expand();
                    treeViewMenu.SelectedNode = treeViewMenu.Nodes[AppDefs.SETTINGS_TRANFORMATION_NODE_INDEX].Nodes[0];
                }
            }
            catch (Exception eError)
            {
                error = new AppError(AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS,
                    eError.StackTrace + " " + eError.Message,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same toggle applied to the Requests root. Expanding it selects Enter Requests.
        /// </summary>
        private void clearUpExpandCollapseRequests(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes[AppDefs.REQUESTS_TRANFORMATION_NODE_INDEX].IsExpanded)
                {
                    treeViewMenu.Nodes[AppDefs.REQUESTS_TRANFORMATION_NODE_INDEX].Collapse();
                }
                else
                {
                    treeViewMenu.Nodes[AppDefs.REQUESTS_TRANFORMATION_NODE_INDEX].Expand();
                    treeViewMenu.SelectedNode = treeViewMenu.Nodes[AppDefs.REQUESTS_TRANFORMATION_NODE_INDEX].Nodes[0];
                }
            }
            catch (Exception eError)
            {
                error = new AppError(AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS,
                    eError.StackTrace + " " + eError.Message,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same toggle applied to the License root, which Load adds last. Expanding it selects
        /// Enter License.
        /// </summary>
        private void clearUpExpandCollapseLicense(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes[AppDefs.LICENSE_TRANFORMATION_NODE_INDEX].IsExpanded)
                {
                    treeViewMenu.Nodes[AppDefs.LICENSE_TRANFORMATION_NODE_INDEX].Collapse();
                }
                else
                {
                    treeViewMenu.Nodes[AppDefs.LICENSE_TRANFORMATION_NODE_INDEX].Expand();
                    treeViewMenu.SelectedNode = treeViewMenu.Nodes[AppDefs.LICENSE_TRANFORMATION_NODE_INDEX].Nodes[0];
                }
            }
            catch (Exception eError)
            {
                error = new AppError(AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_DETAILS,
                    eError.StackTrace + " " + eError.Message,
                    AppDefs.ERROR_GUI_THE_CORRESPONDING_NODE_IS_NOT_PRESENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Collapses only the selected node and leaves the other roots as they are. Any exception
        /// is swallowed without a message.
        /// </summary>
        private void activeCollapse(object sender, System.EventArgs e, Object data)
        {
            try
            {

                if (treeViewMenu.SelectedNode != null)
                {
                    treeViewMenu.SelectedNode.Collapse();
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Expands only the selected node, not the whole tree.
        /// </summary>
        private void activeExpand(object sender, System.EventArgs e, Object data)
        {
            try
            {
                // Without a selection the button does nothing. Any exception is swallowed without
                // a message.
                if (treeViewMenu.SelectedNode != null)
                {
                    treeViewMenu.SelectedNode.Expand();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Collapses every root node. Exceptions are swallowed, so a failure leaves the remaining
        /// roots as they were.
        /// </summary>
        private void activeCollapseAll(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes.Count > 0)
                    {
                        foreach (TreeNode currentNode in treeViewMenu.Nodes)
                        {
                            if (currentNode != null)
                            {
                                currentNode.Collapse();
                            }
                        }
                    }
            }
            catch
            {
            }

        }

        /// <summary>
        /// TreeNode.Expand opens one level per root. This tree has only two levels, so that makes
        /// every node visible.
        /// </summary>
        private void activeExpandAll(object sender, System.EventArgs e, Object data)
        {
            try
            {
                if (treeViewMenu.Nodes.Count > 0)
                {
                    foreach (TreeNode currentNode in treeViewMenu.Nodes)
                    {
                        if (currentNode != null)
                        {
                            currentNode.Expand();
                        }
                    }
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Support button. Like the Run branches, it shows the dialog only if InitializeForm
        /// succeeds, then disposes it after the modal call returns.
        /// </summary>
        private void clearUpSupport(object sender, System.EventArgs e, Object data)
        {
            frmSupport supportForm = new frmSupport();
            if (!supportForm.InitializeForm())
            {
                supportForm.Error.HandleError(true, false);
                return;
            }

            supportForm.ShowDialog();
            supportForm.Dispose();
        }
        
	}
}
