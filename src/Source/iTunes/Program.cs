using System;
using System.Windows.Forms;

namespace iTunes
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Shown without a modal loop. Closing FormBase ends Application.Run and the program.
            new FormTextPage().Show();
            Application.Run(new FormBase());
        }
    }
}
