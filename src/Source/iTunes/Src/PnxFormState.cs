namespace iTunes
{
    using PnxApi2;
    using System.Drawing;
    using System.Windows.Forms;

    public class PnxFormState
    {
        private bool stateSaved = false;
        public PnxWindowState myWindowState;
        public static Size MinFormSize;
        public static Cursor[] SizeCursors;
        private FormWindowState savedWindowState;
        private FormBorderStyle savedBorderStyle;
        private Rectangle savedBounds;

        public PnxFormState()
        {
            this.myWindowState = PnxWindowState.NORMAL;
        }

        static PnxFormState()
        {
            LanvaRia.Startup();
            MinFormSize = new Size(90, 80);
            // Indexed by HitTest results. The order must match the hit codes and their sums, such
            // as left plus top.
            SizeCursors = new Cursor[] { Cursors.Default, Cursors.SizeWE, Cursors.SizeWE, Cursors.SizeNS, Cursors.SizeNWSE, Cursors.SizeNESW, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeNWSE };
        }

        /// <summary>
        /// Corners are a side code plus a top or bottom code, and the inside gives 0. If
        /// BorderWidth were 5, point (2,100) on a 500x350 form gives HTLEFT.
        /// </summary>
        public static int HitTest(Size size, Point point)
        {
            int side = (point.X < PnxApi.BorderWidth) ? PnxApi.HTLEFT : ((point.X >= (size.Width - PnxApi.BorderWidth)) ? PnxApi.HTRIGHT : 0);
            if (point.Y < PnxApi.BorderWidth)
            {
                return side + PnxApi.HTTOP;
            }
            if (point.Y >= (size.Height - PnxApi.BorderWidth))
            {
                return side + PnxApi.HTBOTTOM;
            }
            return side;
        }
    }
}
