/*
 * Asks whether the user smokes regularly or in certain situations and stores the answer as a type
 * number. It then branches on the method chosen on frmStart. The type decides which abhaengigkeit
 * file frmAbhaengigkeit loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Question page for a Fagerström score of 3 and more: how the user smokes over the day sets
	/// Nico.RaucherTyp to 1 (regularly) or 3 (in certain situations).
	/// </summary>
	public class frmTyp : System.Windows.Forms.Form
	{
        private GraButton btnZurueck;
        private GraButton btnWeiter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton opt1;
        private System.Windows.Forms.RadioButton opt2;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmTyp()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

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
            this.label3 = new System.Windows.Forms.Label();
            this.opt1 = new System.Windows.Forms.RadioButton();
            this.opt2 = new System.Windows.Forms.RadioButton();
            this.btnZurueck = new Brirelor.GraButton();
            this.btnWeiter = new Brirelor.GraButton();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(88, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(656, 32);
            this.label3.TabIndex = 11;
            this.label3.Text = "Wie rauchen Sie über den Tag verteilt?";
            // 
            // opt1
            // 
            this.opt1.AutoSize = true;
            this.opt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt1.Location = new System.Drawing.Point(120, 256);
            this.opt1.Name = "opt1";
            this.opt1.Size = new System.Drawing.Size(420, 27);
            this.opt1.TabIndex = 2;
            this.opt1.TabStop = true;
            this.opt1.Text = "regelmäßig, über den ganzen Tag verteilt";
            this.opt1.UseVisualStyleBackColor = true;
            // 
            // opt2
            // 
            this.opt2.AutoSize = true;
            this.opt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opt2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt2.Location = new System.Drawing.Point(120, 296);
            this.opt2.Name = "opt2";
            this.opt2.Size = new System.Drawing.Size(380, 27);
            this.opt2.TabIndex = 3;
            this.opt2.TabStop = true;
            this.opt2.Text = "vor allem in bestimmten Situationen";
            this.opt2.UseVisualStyleBackColor = true;
            // 
            // btnZurueck
            // 
            this.btnZurueck.BitmapBase = "zurueck";
            this.btnZurueck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZurueck.Location = new System.Drawing.Point(8, 488);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(175, 79);
            this.btnZurueck.TabIndex = 1;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnWeiter
            // 
            this.btnWeiter.BitmapBase = "weiter";
            this.btnWeiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeiter.Location = new System.Drawing.Point(720, 488);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(175, 79);
            this.btnWeiter.TabIndex = 0;
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // frmTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 587);
            this.Controls.Add(this.opt2);
            this.Controls.Add(this.opt1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnWeiter);
            this.Name = "frmTyp";
            this.Text = "frmTyp";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// Goes on like frmFagerstroem: quitting to frmAbhaengigkeit, cutting down to frmRedZiel.
        /// </summary>
        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // Regular smoking stores 1 and situational smoking stores 3, so the number is not the
            // option's position. opt2 maps to 3, which makes frmAbhaengigkeit load
            // abhaengigkeit_3.htm. This page never sets 2.
            if (opt1.Checked)
                Nico.RaucherTyp = 1;
            else if (opt2.Checked)
                Nico.RaucherTyp = 3;
            else
            {
                // With no option checked, the message appears and return leaves both RaucherTyp
                // and the current page unchanged.
                MessageBox.Show("Bitte geben Sie an, wie Sie über den Tag verteilt rauchen!", "Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The type is stored before this branch, so it is already set whichever way the user
            // goes, including the cut-down path to frmRedZiel.
            if (Nico.StoppMethode)
                Nico.SwitchTo(new frmAbhaengigkeit());
            else
                Nico.SwitchTo(new frmRedZiel());
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }
	}
}
