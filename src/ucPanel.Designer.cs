using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.Numbers;

namespace GarmeDor.Numbers {
	public partial class ucPanel {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.ToolTip toolTip;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPanel));
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			this.imgList.Images.SetKeyName(2, "");
			this.imgList.Images.SetKeyName(3, "");
			this.imgList.Images.SetKeyName(4, "");
			this.imgList.Images.SetKeyName(5, "");
			this.imgList.Images.SetKeyName(6, "");
			this.imgList.Images.SetKeyName(7, "");
			this.imgList.Images.SetKeyName(8, "");
			this.imgList.Images.SetKeyName(9, "");
			this.imgList.Images.SetKeyName(10, "");
			this.imgList.Images.SetKeyName(11, "");
			this.imgList.Images.SetKeyName(12, "");
			this.imgList.Images.SetKeyName(13, "");
			this.imgList.Images.SetKeyName(14, "");
			this.imgList.Images.SetKeyName(15, "");
			this.imgList.Images.SetKeyName(16, "");
			this.imgList.Images.SetKeyName(17, "");
			this.imgList.Images.SetKeyName(18, "");
			this.imgList.Images.SetKeyName(19, "");
			this.imgList.Images.SetKeyName(20, "");
			this.imgList.Images.SetKeyName(21, "");
			this.imgList.Images.SetKeyName(22, "");
			this.imgList.Images.SetKeyName(23, "");
			this.imgList.Images.SetKeyName(24, "");
			this.imgList.Images.SetKeyName(25, "");
			this.imgList.Images.SetKeyName(26, "");
			this.imgList.Images.SetKeyName(27, "");
			this.imgList.Images.SetKeyName(28, "");
			this.imgList.Images.SetKeyName(29, "toggleNPressedDown.gif");
			this.imgList.Images.SetKeyName(30, "supportActive.gif");
			this.imgList.Images.SetKeyName(31, "supportInactive.gif");
			this.imgList.Images.SetKeyName(32, "supportPressed.gif");
			this.imgList.Images.SetKeyName(33, "emailActive.gif");
			this.imgList.Images.SetKeyName(34, "emailInactive.gif");
			this.imgList.Images.SetKeyName(35, "emailPressed.gif");
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(102, 66);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.MouseLeave += new System.EventHandler(this.UCLeave);
			this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCMouseDown);
			this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCMouseMove);
			this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCMouseUp);
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 1000;
			this.toolTip.IsBalloon = true;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Info";
			// 
			// ucPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox);
			this.Name = "ucPanel";
			this.Size = new System.Drawing.Size(102, 66);
			this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
