using System.ComponentModel;

namespace iTunes
{
    public partial class FormTextPage : FormBaseSmall
    {
        private IContainer components = null;

        public FormTextPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once, before the first instance is built.
        /// </summary>
        static FormTextPage()
        {
            LanvaRia.Startup();
        }
    }
}
