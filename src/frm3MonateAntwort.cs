/*
 * Shows an HTML answer page in an embedded browser, chosen when the form loads from
 * Nico.StoppMethode and Nico.Antwort3M. The back and forward buttons pass navigation to Nico.
 */
namespace Brirelor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frm3MonateAntwort : Form
    {
        private IContainer components;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
        private WebBrowser web;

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
            web = new WebBrowser();
            btnWeiter = new GraButton();
            btnZurueck = new GraButton();
            SuspendLayout();
            web.Location = new System.Drawing.Point(8, 8);
            web.MinimumSize = new System.Drawing.Size(20, 20);
            web.Name = "web";
            web.Size = new System.Drawing.Size(888, 464);
            web.TabIndex = 9;
            btnWeiter.BitmapBase = "weiter";
            btnWeiter.Cursor = Cursors.Hand;
            btnWeiter.Location = new System.Drawing.Point(720, 488);
            btnWeiter.Name = "btnWeiter";
            btnWeiter.Size = new System.Drawing.Size(175, 79);
            btnWeiter.TabIndex = 11;
            btnWeiter.Click += new EventHandler(btnWeiter_Click);
            btnZurueck.BitmapBase = "zurueck";
            btnZurueck.Cursor = Cursors.Hand;
            btnZurueck.Location = new System.Drawing.Point(8, 488);
            btnZurueck.Name = "btnZurueck";
            btnZurueck.Size = new System.Drawing.Size(175, 79);
            btnZurueck.TabIndex = 10;
            btnZurueck.Click += new EventHandler(btnZurueck_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(997, 581);
            Controls.Add(btnWeiter);
            Controls.Add(btnZurueck);
            Controls.Add(web);
            Name = "frm3Monate";
            Text = "frm3Monate";
            Load += new EventHandler(frm3Monate_Load);
            ResumeLayout(false);
        }

        public frm3MonateAntwort()
        {
            InitializeComponent();
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            Nico.SwitchBack();
        }

        /// <summary>
        /// The page name is built from Nico.Antwort3M. For a value of 2 it is "3m_stopp_2.htm" when
        /// Nico.StoppMethode is set, otherwise "3m_red_2.htm".
        /// </summary>
        private void frm3Monate_Load(object sender, EventArgs e)
        {
            if (Nico.StoppMethode)
            {
                Nico.LoadHTMLFromFile(web, "3m_stopp_" + Nico.Antwort3M + ".htm", true);
            }
            else
            {
                Nico.LoadHTMLFromFile(web, "3m_red_" + Nico.Antwort3M + ".htm", true);
            }
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            // Forward always opens a new frmEnde. Back defers to Nico.SwitchBack instead.
            Nico.SwitchTo(new frmEnde());
        }
    }
}
