namespace iTunes
{
    public partial class FormBase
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.panelTopCenter = new System.Windows.Forms.Panel();
            this.labelMin = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelClose = new System.Windows.Forms.Label();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.panelMiddleLeft = new System.Windows.Forms.Panel();
            this.panelMiddleCenter = new System.Windows.Forms.Panel();
            this.panelMiddleRight = new System.Windows.Forms.Panel();
            this.panelBottomCenter = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.panelTopCenter.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.panelBottomCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelTopCenter);
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.panelTopLeft);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(500, 30);
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BackgroundImage = global::iTunes.Properties.Resources.topLeft;
            this.panelTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(5, 30);
            // 
            // panelTopCenter
            // 
            this.panelTopCenter.BackgroundImage = global::iTunes.Properties.Resources.topCenter;
            this.panelTopCenter.Controls.Add(this.labelMin);
            this.panelTopCenter.Controls.Add(this.labelMax);
            this.panelTopCenter.Controls.Add(this.labelClose);
            this.panelTopCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopCenter.Name = "panelTopCenter";
            this.panelTopCenter.Size = new System.Drawing.Size(490, 30);
            // 
            // labelMin
            // 
            this.labelMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMin.Image = global::iTunes.Properties.Resources.btnMin;
            this.labelMin.Location = new System.Drawing.Point(434, 7);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(16, 16);
            this.toolTip.SetToolTip(this.labelMin, "Minimize");
            this.labelMin.Click += new System.EventHandler(this.labelMin_Click);
            // 
            // labelMax
            // 
            this.labelMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMax.Image = global::iTunes.Properties.Resources.btnMax;
            this.labelMax.Location = new System.Drawing.Point(452, 7);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(16, 16);
            this.toolTip.SetToolTip(this.labelMax, "Maximize");
            this.labelMax.Click += new System.EventHandler(this.labelMax_Click);
            // 
            // labelClose
            // 
            this.labelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelClose.Image = global::iTunes.Properties.Resources.btnClose;
            this.labelClose.Location = new System.Drawing.Point(470, 7);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(16, 16);
            this.toolTip.SetToolTip(this.labelClose, "Close");
            this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
            // 
            // panelTopRight
            // 
            this.panelTopRight.BackgroundImage = global::iTunes.Properties.Resources.topRight;
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(5, 30);
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.panelMiddleCenter);
            this.panelMiddle.Controls.Add(this.panelMiddleRight);
            this.panelMiddle.Controls.Add(this.panelMiddleLeft);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(500, 315);
            // 
            // panelMiddleLeft
            // 
            this.panelMiddleLeft.BackgroundImage = global::iTunes.Properties.Resources.middleLeft;
            this.panelMiddleLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMiddleLeft.Name = "panelMiddleLeft";
            this.panelMiddleLeft.Size = new System.Drawing.Size(5, 315);
            // 
            // panelMiddleCenter
            // 
            this.panelMiddleCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddleCenter.Name = "panelMiddleCenter";
            this.panelMiddleCenter.Size = new System.Drawing.Size(490, 315);
            // 
            // panelMiddleRight
            // 
            this.panelMiddleRight.BackgroundImage = global::iTunes.Properties.Resources.middleRight;
            this.panelMiddleRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMiddleRight.Name = "panelMiddleRight";
            this.panelMiddleRight.Size = new System.Drawing.Size(5, 315);
            // 
            // panelBottomCenter
            // 
            this.panelBottomCenter.BackgroundImage = global::iTunes.Properties.Resources.bottomCenter;
            this.panelBottomCenter.Controls.Add(this.panelBottomRight);
            this.panelBottomCenter.Controls.Add(this.panelBottomLeft);
            this.panelBottomCenter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomCenter.Name = "panelBottomCenter";
            this.panelBottomCenter.Size = new System.Drawing.Size(500, 5);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.BackgroundImage = global::iTunes.Properties.Resources.bottomLeft;
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(5, 5);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.BackgroundImage = global::iTunes.Properties.Resources.bottomRight;
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(5, 5);
            // 
            // FormBase
            // 
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelBottomCenter);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.panelTop.ResumeLayout(false);
            this.panelTopCenter.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.panelBottomCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
