/*
 * Asks how many cigarettes per day the user wants to keep. On Load, the spinner is limited to
 * Nico.AnzahlZigaretten and preset to it. Weiter appends the chosen count as an HTML list item,
 * then a closing list tag, through Nico.AddPrintPart before moving to frmAbhaengigkeit.
 */
namespace Brirelor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmRedZiel : Form
    {
        private Container components = null;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
        private NumericUpDown numAnz;
        private Label label3;
        private Label lblZielWann;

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
            numAnz = new NumericUpDown();
            label3 = new Label();
            lblZielWann = new Label();
            btnWeiter = new GraButton();
            btnZurueck = new GraButton();
            ((ISupportInitialize) this.numAnz).BeginInit();
            SuspendLayout();
            numAnz.BorderStyle = BorderStyle.FixedSingle;
            numAnz.Cursor = Cursors.Hand;
            numAnz.Font = new Font("Tahoma", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            numAnz.Location = new Point(517, 243);
            numAnz.Name = "numAnz";
            numAnz.Size = new Size(120, 33);
            numAnz.TabIndex = 16;
            numAnz.TextAlign = HorizontalAlignment.Center;
            numAnz.Value = new decimal(new int[] { 40, 0, 0, 0 });
            this.label3.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(47, 247);
            this.label3.Name = "label3";
            this.label3.Size = new Size(451, 45);
            this.label3.TabIndex = 15;
            this.label3.Text = "Wieviele Zigaretten pro Tag wollen Sie behalten?";
            this.lblZielWann.AutoSize = true;
            this.lblZielWann.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblZielWann.ForeColor = Color.Green;
            this.lblZielWann.Location = new Point(46, 171);
            this.lblZielWann.Name = "lblZielWann";
            this.lblZielWann.Size = new Size(254, 25);
            this.lblZielWann.TabIndex = 14;
            this.lblZielWann.Text = "Setzen Sie sich ein Ziel:";
            btnWeiter.BitmapBase = "weiter";
            btnWeiter.Cursor = Cursors.Hand;
            btnWeiter.Location = new Point(720, 488);
            btnWeiter.Name = "btnWeiter";
            btnWeiter.Size = new Size(175, 79);
            btnWeiter.TabIndex = 10;
            btnWeiter.Load += new EventHandler(this.btnWeiter_Load);
            btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            btnZurueck.BitmapBase = "zurueck";
            btnZurueck.Cursor = Cursors.Hand;
            btnZurueck.Location = new Point(8, 488);
            btnZurueck.Name = "btnZurueck";
            btnZurueck.Size = new Size(175, 79);
            btnZurueck.TabIndex = 9;
            btnZurueck.Click += new EventHandler(this.btnZurueck_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(927, 641);
            base.Controls.Add(numAnz);
            base.Controls.Add(label3);
            base.Controls.Add(lblZielWann);
            base.Controls.Add(btnWeiter);
            base.Controls.Add(btnZurueck);
            base.Name = "frmRedZiel";
            this.Text = "frmRedZiel";
            base.Load += new EventHandler(this.frmRedZiel_Load);
            ((ISupportInitialize) this.numAnz).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public frmRedZiel()
        {
            this.InitializeComponent();
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            // The spinner shows no decimal places, so a value of 15 produces "Sie wollen 15
            // Zigaretten pro Tag beibehalten.".
            string str = "<li>Sie wollen " + this.numAnz.Value.ToString() + " Zigaretten pro Tag beibehalten.</li>";
            // This closes a list, but the opening tag is not added here.
            str += "</ul>";
            Nico.AddPrintPart(str);
            Nico.SwitchTo(new frmAbhaengigkeit());
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void frmRedZiel_Load(object sender, EventArgs e)
        {
            // Maximum is set before Value because NumericUpDown rejects a Value above Maximum.
            // With 25 cigarettes the range becomes 0..25 and the spinner starts at 25, replacing
            // the designer value of 40.
            this.numAnz.Maximum = Nico.AnzahlZigaretten;
            this.numAnz.Value = Nico.AnzahlZigaretten;
            this.numAnz.Minimum = 0M;
        }

        private void btnWeiter_Load(object sender, EventArgs e)
        {
        }
    }
}
