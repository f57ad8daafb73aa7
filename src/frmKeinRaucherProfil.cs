/*
 * Shows an information page from the file keinprofil.htm in a browser control once the form loads.
 * The back button returns through Nico.SwitchBack, and the forward button passes a newly built
 * frm3MonateFrage to Nico.SwitchTo.
 */
namespace Brirelor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmKeinRaucherProfil : Form
    {
        private Container components = null;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
        private WebBrowser web;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            web = new WebBrowser();
            btnWeiter = new GraButton();
            btnZurueck = new GraButton();
            SuspendLayout();
            web.Location = new Point(8, 8);
            web.MinimumSize = new Size(20, 20);
            web.Name = "web";
            web.Size = new Size(888, 464);
            web.TabIndex = 9;
            btnWeiter.BitmapBase = "weiter";
            btnWeiter.Cursor = Cursors.Hand;
            btnWeiter.Location = new Point(720, 488);
            btnWeiter.Name = "btnWeiter";
            btnWeiter.Size = new Size(175, 79);
            btnWeiter.TabIndex = 11;
            btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            btnZurueck.BitmapBase = "zurueck";
            btnZurueck.Cursor = Cursors.Hand;
            btnZurueck.Location = new Point(8, 488);
            btnZurueck.Name = "btnZurueck";
            btnZurueck.Size = new Size(175, 79);
            btnZurueck.TabIndex = 10;
            btnZurueck.Click += new EventHandler(this.btnZurueck_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(974, 569);
            base.Controls.Add(btnWeiter);
            base.Controls.Add(btnZurueck);
            base.Controls.Add(web);
            base.Name = "frmKeinRaucherProfil";
            this.Text = "frmKeinRaucherProfil";
            base.Load += new EventHandler(this.frmKeinRaucherProfil_Load);
            base.ResumeLayout(false);
        }

        public frmKeinRaucherProfil()
        {
            this.InitializeComponent();
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void frmKeinRaucherProfil_Load(object sender, EventArgs e)
        {
            // The page is loaded in the Load handler, which runs after the constructor's
            // InitializeComponent has created the browser control.
            Nico.LoadHTMLFromFile(this.web, "keinprofil.htm", true);
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            // A new form instance is created on each click, so the next screen starts from its
            // designer defaults.
            Nico.SwitchTo(new frm3MonateFrage());
        }
    }
}
