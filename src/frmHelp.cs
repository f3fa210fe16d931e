/*
 * Shows the help page in a window filled by a single browser control, which displays the HTML text
 * of the HelpFavBar resource set during layout.
 */
using System.Windows.Forms;

namespace Favourites_Bar
{
    public class frmHelp : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(484, 461);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentText = global::Favourites_Bar.Properties.Resources.HelpFavBar;
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.webBrowser1);
            this.Name = "frmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Favourites Magic Bar Help";
            this.ResumeLayout(false);
        }

        public frmHelp()
        {
            InitializeComponent();
        }
    }
}
