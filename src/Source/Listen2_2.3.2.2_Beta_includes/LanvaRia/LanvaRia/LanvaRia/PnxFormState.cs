namespace iTunes
{
    using System.Drawing;
    using System.Windows.Forms;

    public class PnxFormState
    {
        private bool stateSaved = false;
        public PnxWindowState myWindowState;
        public static Size MinFormSize;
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
        }
    }
}
