/*
 * Asks for the cigarettes smoked per day and the time to the first cigarette after waking, then
 * turns both answers into a score from 0 to 6. It also writes the answers as an HTML fragment for
 * the final printout. On Load, the headings follow Nico.StoppMethode, which separates stopping on
 * Nico.StartDatum from smoking less from that date. On forward, the score is stored in
 * Nico.Fagerstroem and decides the next form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	public class frmFagerstroem : System.Windows.Forms.Form
	{
        private GraButton btnZurueck;
        private GraButton btnWeiter;
        private System.Windows.Forms.Label lblTipps;
        private System.Windows.Forms.Label lblZielWann;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The designer limits this to 1–120 with 40 preset, so Value always converts to an int in
        /// that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numAnz;
        /// <summary>
        /// opt1 to opt4 are the four time bands, from within 5 minutes to after 60 minutes. They
        /// share one container, so at most one of them is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton opt4;
        private System.Windows.Forms.RadioButton opt3;
        private System.Windows.Forms.RadioButton opt2;
        private System.Windows.Forms.RadioButton opt1;
        private System.Windows.Forms.Label label4;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblTipps = new System.Windows.Forms.Label();
            this.lblZielWann = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numAnz = new System.Windows.Forms.NumericUpDown();
            this.opt1 = new System.Windows.Forms.RadioButton();
            this.opt2 = new System.Windows.Forms.RadioButton();
            this.opt3 = new System.Windows.Forms.RadioButton();
            this.opt4 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnZurueck = new Brirelor.GraButton();
            this.btnWeiter = new Brirelor.GraButton();
            ((System.ComponentModel.ISupportInitialize)(this.numAnz)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTipps
            // 
            this.lblTipps.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipps.Location = new System.Drawing.Point(8, 120);
            this.lblTipps.Name = "lblTipps";
            this.lblTipps.Size = new System.Drawing.Size(656, 80);
            this.lblTipps.TabIndex = 10;
            this.lblTipps.Text = "Im Folgenden einige Fragen und Tipps für Ihr individuelles Aufhörprogramm:";
            // 
            // lblZielWann
            // 
            this.lblZielWann.AutoSize = true;
            this.lblZielWann.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZielWann.ForeColor = System.Drawing.Color.Green;
            this.lblZielWann.Location = new System.Drawing.Point(8, 64);
            this.lblZielWann.Name = "lblZielWann";
            this.lblZielWann.Size = new System.Drawing.Size(464, 25);
            this.lblZielWann.TabIndex = 9;
            this.lblZielWann.Text = "Sie wollen am x mit dem Rauchen aufhören";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(88, 232);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 56);
            this.label3.TabIndex = 11;
            this.label3.Text = "Wieviele Zigaretten rauchen Sie an einem durchschnittlichen Tag?";
            // 
            // numAnz
            // 
            this.numAnz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numAnz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numAnz.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAnz.Location = new System.Drawing.Point(480, 232);
            this.numAnz.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numAnz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAnz.Name = "numAnz";
            this.numAnz.Size = new System.Drawing.Size(120, 33);
            this.numAnz.TabIndex = 13;
            this.numAnz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAnz.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // opt1
            // 
            this.opt1.AutoSize = true;
            this.opt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt1.Location = new System.Drawing.Point(480, 320);
            this.opt1.Name = "opt1";
            this.opt1.Size = new System.Drawing.Size(199, 27);
            this.opt1.TabIndex = 0;
            this.opt1.TabStop = true;
            this.opt1.Text = "Innerhalb von 5 min";
            this.opt1.UseVisualStyleBackColor = true;
            // 
            // opt2
            // 
            this.opt2.AutoSize = true;
            this.opt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt2.Location = new System.Drawing.Point(480, 352);
            this.opt2.Name = "opt2";
            this.opt2.Size = new System.Drawing.Size(114, 27);
            this.opt2.TabIndex = 1;
            this.opt2.TabStop = true;
            this.opt2.Text = "6 - 30 min";
            this.opt2.UseVisualStyleBackColor = true;
            // 
            // opt3
            // 
            this.opt3.AutoSize = true;
            this.opt3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt3.Location = new System.Drawing.Point(480, 384);
            this.opt3.Name = "opt3";
            this.opt3.Size = new System.Drawing.Size(124, 27);
            this.opt3.TabIndex = 2;
            this.opt3.TabStop = true;
            this.opt3.Text = "31 - 60 min";
            this.opt3.UseVisualStyleBackColor = true;
            // 
            // opt4
            // 
            this.opt4.AutoSize = true;
            this.opt4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt4.Location = new System.Drawing.Point(480, 416);
            this.opt4.Name = "opt4";
            this.opt4.Size = new System.Drawing.Size(132, 27);
            this.opt4.TabIndex = 3;
            this.opt4.TabStop = true;
            this.opt4.Text = "nach 60 min";
            this.opt4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(88, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(368, 104);
            this.label4.TabIndex = 14;
            this.label4.Text = "Wann rauchen Sie nach dem morgendlichen Erwachen die erste Zigarette?";
            // 
            // btnZurueck
            // 
            this.btnZurueck.BitmapBase = "zurueck";
            this.btnZurueck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZurueck.Location = new System.Drawing.Point(8, 488);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(175, 79);
            this.btnZurueck.TabIndex = 8;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnWeiter
            // 
            this.btnWeiter.BitmapBase = "weiter";
            this.btnWeiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeiter.Location = new System.Drawing.Point(720, 488);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(175, 79);
            this.btnWeiter.TabIndex = 7;
            this.btnWeiter.Load += new System.EventHandler(this.btnWeiter_Load_1);
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // frmFagerstroem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 627);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.opt4);
            this.Controls.Add(this.opt3);
            this.Controls.Add(this.numAnz);
            this.Controls.Add(this.opt2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.opt1);
            this.Controls.Add(this.lblTipps);
            this.Controls.Add(this.lblZielWann);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnWeiter);
            this.Name = "frmFagerstroem";
            this.Text = "frmFagerstroem";
            this.Load += new System.EventHandler(this.frmFagerstroem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numAnz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        public frmFagerstroem()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        private void frmFagerstroem_Load(object sender, System.EventArgs e)
        {
            // Both labels are overwritten on every Load, so the designer texts are never shown.
            if (Nico.StoppMethode)
            {
                this.lblZielWann.Text = "Sie haben sich entschieden, am " + Nico.StartDatum.ToString("d. MMM. yyyy") + " mit dem Rauchen aufzuhören.";
                this.lblTipps.Text = "Im Folgenden einige Fragen und Tipps für Ihr individuelles Aufhörprogramm:";
            }
            else
            {
                this.lblZielWann.Text = "Sie haben sich entschieden, ab " + Nico.StartDatum.ToString("d. MMM. yyyy") + " zu beginnen, weniger zu rauchen.";
                this.lblTipps.Text = "Für Ihren individuellen Plan um weniger zu rauchen, beantworten Sie bitte folgende Fragen:";
            }
        }

        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            int i;
            bool check = true;
            i = 0;
            // The count is stored before the radio check, so Nico keeps it even when the click is
            // rejected for a missing answer.
            Nico.AnzahlZigaretten = Convert.ToInt32(numAnz.Value);

            // Cigarette points are 0 for up to 10, 1 for 11–20, 2 for 21–30 and 3 for more. For
            // example, 25 per day adds 2.
            if (Nico.AnzahlZigaretten <= 10)
                i = i + 0;
            else if (Nico.AnzahlZigaretten <= 20)
                i = i + 1;
            else if (Nico.AnzahlZigaretten <= 30)
                i = i + 2;
            else
                i = i + 3;

            // Points run against the delay: within 5 min gives 3, 6–30 min gives 2, 31–60 min
            // gives 1 and after 60 min gives 0. With no option selected, the user is warned and
            // check stays false, so nothing is printed or stored below and the form stays open.
            if (opt1.Checked)
                i = i + 3;
            else if (opt2.Checked)
                i = i + 2;
            else if (opt3.Checked)
                i = i + 1;
            else if (opt4.Checked)
                i = i + 0;
            else
            {
                MessageBox.Show("Bitte geben Sie an, wann Sie die erste Zigarette rauchen!", "Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                check = false;
            }

            if (check)
            {
                string StrPrint;
                StrPrint = "";
                // This builds a fragment without html or body tags. Entities such as &ouml; write
                // the umlauts in the markup.
                StrPrint += "<table><tr><td><img src=\"Segel.jpg\" width=\"66\" height = \"57\" alt =\"\" border =\"0\"/></td>";
                StrPrint += "<td>";
                StrPrint += "<p> <span class =\"topcaption\">Raucherberatungsprogramm</span></br>";
                StrPrint += "<span class=\"stdbold\">In Zusammenarbeit mit der &ouml;st. Ges. f&uuml;r Suchtmedizin und dem &ouml;st. Nikotin Institut</span></p>";
                StrPrint += "</td></tr></table>";
                StrPrint += "<p class=\"caption\">Ihre Angaben:</p>";
                StrPrint += "<ul class=\"std\">";
                if(Nico.StoppMethode == true)
                    StrPrint = StrPrint + "<li>Sie haben sich entschieden, am " + Nico.StartDatum.ToString("d. MMM. yyyy") + " mit dem Rauchen aufzuhören.</li>";
                else
                    StrPrint = StrPrint + "<li>Sie haben sich entschieden, ab " + Nico.StartDatum.ToString("d. MMM. yyyy") + " zu beginnen, weniger zu rauchen.</li>";
                StrPrint = StrPrint + "<li>Derzeit rauchen Sie durchschnittlich " + Nico.AnzahlZigaretten.ToString() + " Zigaretten pro Tag.</li>";
                StrPrint += "<li>Die erste Zigarette rauchen Sie ";
                if (opt1.Checked)
                    StrPrint += "innerhalb von 5 min. nach dem morgendlichen Erwachen.";
                else if (opt2.Checked)
                    StrPrint += "zwischen 6 und 30 min. nach dem morgendlichen Erwachen.";
                else if (opt3.Checked)
                    StrPrint += "zwischen 31 und 60 min. nach dem morgendlichen Erwachen.";
                else if (opt4.Checked)
                    StrPrint += "nach &uuml;ber 60 min. nach dem morgendlichen Erwachen.";
                StrPrint += "</li>";
                if (Nico.StoppMethode == true)
                    StrPrint += "</ul>";
                // The part is registered before navigation, so it is added whichever form follows.
                Nico.AddPrintPart(StrPrint);

                Nico.Fagerstroem = i;
                // At 2 or below, RaucherTyp is set to 2 and the method picks the next form. For
                // example, 15 per day with 31–60 min gives 1+1=2 and leads to frmAbhaengigkeit
                // when stopping, or frmRedZiel when smoking less. At 3 or more, for example 25 per
                // day with 6–30 min giving 4, the code goes to frmTyp and leaves RaucherTyp unset
                // here.
                if (i <= 2)
                {
                    Nico.RaucherTyp = 2;
                    if (Nico.StoppMethode)
                        Nico.SwitchTo(new frmAbhaengigkeit());
                    else
                        Nico.SwitchTo(new frmRedZiel());
                }
                else if(i>=3)
                    Nico.SwitchTo(new frmTyp());
            }
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void btnWeiter_Load(object sender, System.EventArgs e)
        {

        }

        private void btnWeiter_Load_1(object sender, System.EventArgs e)
        {

        }
	}
}
