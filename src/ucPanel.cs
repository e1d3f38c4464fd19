using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.Numbers {
	public partial class ucPanel : System.Windows.Forms.UserControl {

		/// <summary>
		/// Handler shape for both events; the third argument is always passed as null by this
		/// control.
		/// </summary>
		public delegate void FunctionToHandle(object sender, EventArgs e, object extra);
		public delegate void FunctionToHandleMouseMovedOver(object sender, EventArgs e, object extra);
		private FunctionToHandle ClickedUpEvent;
		private FunctionToHandleMouseMovedOver MouseMovedOverEvent;
		private int iSizeX;
		private int iSizeY;
		private int iImageIndexActive;
		private int iImageIndexInactive;
		private int iImageIndexPressed;
		private Image imgActive;
		private Image imgInactive;
		private Image imgPressed;
		private string sToolTip;
		private bool bSizing;

		public event FunctionToHandle ClickedUp {
			add {
				ClickedUpEvent += value;
			}
			remove {
				ClickedUpEvent -= value;
			}
		}

		public event FunctionToHandleMouseMovedOver MouseMovedOver {
			add {
				MouseMovedOverEvent += value;
			}
			remove {
				MouseMovedOverEvent -= value;
			}
		}

		/// <summary>
		/// Starts on images 0, 1 and 2 of imgList with the tip "Close"; hosts call SetUpPanel to
		/// pick other images.
		/// </summary>
		public ucPanel() {
			InitializeComponent();
			iSizeX = 40;
			iSizeY = 40;
			SetUpPanel(0, 1, 2, "Close");
		}

		/// <summary>
		/// Every index must lie inside imgList (0 to 35), or the lookup throws. Only this method
		/// loads the three images and the tip; the index properties alone leave the shown picture
		/// unchanged.
		/// </summary>
		public void SetUpPanel(int active, int inactive, int pressed, string tip) {
			iImageIndexActive = active;
			iImageIndexInactive = inactive;
			iImageIndexPressed = pressed;
			imgActive = imgList.Images[iImageIndexActive];
			imgInactive = imgList.Images[iImageIndexInactive];
			imgPressed = imgList.Images[iImageIndexPressed];
			sToolTip = tip;
			pictureBox.Image = imgInactive;
			toolTip.SetToolTip(pictureBox, sToolTip);
		}

		/// <summary>
		/// Pins the control to SizeX by SizeY whenever anything resizes it. Changing SizeX or SizeY
		/// takes effect on the next size change, not at once. The guard keeps the docking layout
		/// from re-entering this handler while it pins the size.
		/// </summary>
		private void OnSizeChanged(Object s, EventArgs e) {
			if (bSizing)
				return;
			bSizing = true;
			this.Width = iSizeX;
			this.Height = iSizeY;
			bSizing = false;
		}

		/// <summary>
		/// Fires on every mouse move over the picture, so MouseMovedOver handlers run many times
		/// per hover.
		/// </summary>
		private void UCMouseMove(object s, MouseEventArgs e) {
			pictureBox.Image = imgActive;
			if (MouseMovedOverEvent != null)
				MouseMovedOverEvent(this, new EventArgs(), null);
		}

		private void UCLeave(object s, EventArgs e) {
			pictureBox.Image = imgInactive;
		}

		/// <summary>
		/// Only the left button shows the pressed image; the picture reverts on the next move or
		/// leave.
		/// </summary>
		private void UCMouseDown(object s, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				pictureBox.Image = imgPressed;
			}
		}

		public string ToolTip {
			get { return sToolTip; }
			set { sToolTip = value; }
		}

		public int SizeX {
			get { return iSizeX; }
			set { iSizeX = value; }
		}

		public int SizeY {
			get { return iSizeY; }
			set { iSizeY = value; }
		}

		public int ImageIndexActive {
			get { return iImageIndexActive; }
			set { iImageIndexActive = value; }
		}

		public int ImageIndexInactive {
			get { return iImageIndexInactive; }
			set { iImageIndexInactive = value; }
		}

		private void UCMouseUp(object s, MouseEventArgs e) {
			// Coordinates are relative to the picture box, which fills the control, so a release
			// dragged outside does not count as a click. The last pixels inside are Width-1 and
			// Height-1, so a release on the right or bottom edge still counts.
			if (e.Button == MouseButtons.Left && e.X >= 0 && e.X < this.Width && e.Y >= 0 && e.Y < this.Height) {
				if (ClickedUpEvent != null) {
					// Hiding and setting the tip again lets the balloon show after the click
					// handler runs.
					toolTip.Hide(pictureBox);
					toolTip.SetToolTip(pictureBox, sToolTip);
					ClickedUpEvent(this, new EventArgs(), null);
				}
			}
		}

	}
}
