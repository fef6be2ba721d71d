namespace iTunes
{
    using System.Drawing;

    public partial class PnxColors
    {
        private static Color borderColor;

        /// <summary>
        /// Runs once, before any static member such as borderColor is read; Startup always precedes
        /// InitializeStatics.
        /// </summary>
        static PnxColors()
        {
            LanvaRia.Startup();
            InitializeStatics();
        }
    }
}
