namespace iTunes
{
    using System.Drawing;

    public partial class PnxColors
    {
        private static void InitializeStatics()
        {
            // All three channels are 140, giving a neutral grey border.
            borderColor = Color.FromArgb(0x8c, 0x8c, 0x8c);
        }
    }
}
