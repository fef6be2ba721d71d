namespace iTunes
{
    public partial class FormTextPage
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormTextPage
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "FormTextPage";
            this.Text = "FormTextPage";
            this.ResumeLayout(false);
        }
    }
}
