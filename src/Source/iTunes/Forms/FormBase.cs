namespace iTunes
{
    using iTunes.Properties;
    using PnxApi2;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class FormBase : Form
    {
        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelMiddleLeft;
        private System.Windows.Forms.Panel panelMiddleRight;
        private System.Windows.Forms.Panel panelTopLeft;
        public System.Windows.Forms.Panel panelMiddleCenter;
        private System.Windows.Forms.Panel panelTopRight;
        private System.Windows.Forms.Panel panelBottomLeft;
        public System.Windows.Forms.Panel panelTopCenter;
        private System.Windows.Forms.Panel panelBottomRight;
        public System.Windows.Forms.Panel panelBottomCenter;
        private Label labelClose;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelMin;
        private ToolTip toolTip;
        private IContainer components = null;
        /// <summary>
        /// Bounds from before maximizing. Rectangle.Empty means the form is not maximized.
        /// </summary>
        private Rectangle normalBounds;

        /// <summary>
        /// The form has no border, so the edge and title panels handle moving and resizing. They
        /// all share one pair of mouse handlers.
        /// </summary>
        public FormBase()
        {
            this.InitializeComponent();
            base.MinimumSize = PnxFormState.MinFormSize;
            // Maximized size is the full screen width and the screen height minus the taskbar. It
            // is worked out once, here.
            base.MaximizedBounds = new Rectangle(0, 0, PnxApi.ScreenX, PnxApi.ScreenY - PnxApi.GetWindowTaskBarHeight());
            int pvParam = 0;
            // Full-window dragging is a system-wide setting. If it is on, it is switched off and
            // the close handler turns it back on. If it was already off, no handler is attached
            // and it stays off.
            if (PnxApi.SystemParametersInfo(PnxApi.SPI_GETDRAGFULLWINDOWS, 0, ref pvParam, 0) == 1)
            {
                if (pvParam == 1)
                {
                    PnxApi.SystemParametersInfo(PnxApi.SPI_SETDRAGFULLWINDOWS, 0, ref pvParam, PnxApi.SPIF_SENDCHANGE);
                    base.FormClosed += new FormClosedEventHandler(this.FormBase_FormClosed);
                }
            }
            // panelMiddleCenter gets no handlers, so the content area never starts a move or
            // resize.
            this.panelTopCenter.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelTopCenter.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelTopRight.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelTopRight.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelTopLeft.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelTopLeft.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelMiddleLeft.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelMiddleLeft.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelMiddleRight.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelMiddleRight.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelBottomCenter.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelBottomCenter.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelBottomRight.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelBottomRight.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
            this.panelBottomLeft.MouseMove += new MouseEventHandler(this.FormBase_MouseMove);
            this.panelBottomLeft.MouseDown += new MouseEventHandler(this.FormBase_MouseDown);
        }

        static FormBase()
        {
            LanvaRia.Startup();
        }

        [DllImport("user32.dll", CharSet=CharSet.Auto, EntryPoint="GetWindowLong")]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);
        private void labelMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void labelMax_Click(object sender, EventArgs e)
        {
            this.ToggleMaximize();
        }

        [DllImport("user32.dll", CharSet=CharSet.Auto, EntryPoint="SetWindowLong")]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
        private void labelClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Bounds is set directly and WindowState stays Normal. normalBounds being empty or not is
        /// the only record of which state the form is in.
        /// </summary>
        private void ToggleMaximize()
        {
            if (this.normalBounds.IsEmpty)
            {
                this.normalBounds = base.Bounds;
                base.Bounds = base.MaximizedBounds;
                this.labelMax.Image = Resources.btnMax2;
            }
            else
            {
                base.Bounds = this.normalBounds;
                this.normalBounds = Rectangle.Empty;
                this.labelMax.Image = Resources.btnMax;
            }
        }

        /// <summary>
        /// Returns -1 while maximized, so no move or resize can start. Otherwise it returns
        /// PnxFormState's code, where 0 means no edge. The point goes from panel coordinates to
        /// form client coordinates.
        /// </summary>
        private int HitTest(object sender, MouseEventArgs e)
        {
            if (!this.normalBounds.IsEmpty)
            {
                return -1;
            }
            return PnxFormState.HitTest(base.Size, base.PointToClient(((Control) sender).PointToScreen(e.Location)));
        }

        /// <summary>
        /// -1 is clamped to 0, so a maximized form shows the default cursor.
        /// </summary>
        private void FormBase_MouseMove(object sender, MouseEventArgs e)
        {
            ((Control) sender).Cursor = PnxFormState.SizeCursors[Math.Max(this.HitTest(sender, e), 0)];
        }

        private void FormBase_MouseDown(object sender, MouseEventArgs e)
        {
            int hit = this.HitTest(sender, e);
            if ((e.Button == MouseButtons.Left) && (hit >= 0))
            {
                // The panel holds mouse capture after the press. Releasing it lets the system move
                // or size loop take the mouse.
                PnxApi.ReleaseCapture();
                // Hit 0 drags as if on the caption. Any other code is added to SC_SIZE to pick the
                // edge or corner.
                PnxApi.SendMessage(base.Handle, PnxApi.WM_SYSCOMMAND, (hit == 0) ? (PnxApi.SC_MOVE + PnxApi.HTCAPTION) : (PnxApi.SC_SIZE + hit), 0);
            }
        }

        /// <summary>
        /// Attached only when the constructor turned full-window dragging off. A uiParam of 1 turns
        /// it back on system-wide.
        /// </summary>
        private void FormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            int pvParam = 0;
            PnxApi.SystemParametersInfo(PnxApi.SPI_SETDRAGFULLWINDOWS, 1, ref pvParam, PnxApi.SPIF_SENDCHANGE);
        }
    }
}
