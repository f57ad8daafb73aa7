/*
 * Records which smoking situations apply to the user and uses them to pick the next page. The
 * check boxes are independent, so any combination can be ticked. btnWeiter_Click first stores all
 * three flags in Nico and then opens the first advice page that applies. The flags are therefore
 * set even for pages that are not opened yet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// The smoking situations: the ticks set Nico.Kaffee, Nico.Einsamkeit and Nico.Gewicht, which
	/// choose the advice pages that follow.
	/// </summary>
	public class frmRaucherProfil : System.Windows.Forms.Form
	{
        private GraButton btnZurueck;
        private GraButton btnWeiter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkKaffee;
        private System.Windows.Forms.CheckBox chkEinsamkeit;
        private System.Windows.Forms.CheckBox chkGewicht;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmRaucherProfil()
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
            this.chkKaffee = new System.Windows.Forms.CheckBox();
            this.chkEinsamkeit = new System.Windows.Forms.CheckBox();
            this.chkGewicht = new System.Windows.Forms.CheckBox();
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
            this.label3.Text = "Was trifft auf Sie zu?";
            // 
            // chkKaffee
            // 
            this.chkKaffee.AutoSize = true;
            this.chkKaffee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkKaffee.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkKaffee.Location = new System.Drawing.Point(120, 256);
            this.chkKaffee.Name = "chkKaffee";
            this.chkKaffee.Size = new System.Drawing.Size(300, 27);
            this.chkKaffee.TabIndex = 0;
            this.chkKaffee.Text = "Ich rauche gern zum Kaffee.";
            this.chkKaffee.UseVisualStyleBackColor = true;
            // 
            // chkEinsamkeit
            // 
            this.chkEinsamkeit.AutoSize = true;
            this.chkEinsamkeit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkEinsamkeit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEinsamkeit.Location = new System.Drawing.Point(120, 296);
            this.chkEinsamkeit.Name = "chkEinsamkeit";
            this.chkEinsamkeit.Size = new System.Drawing.Size(560, 27);
            this.chkEinsamkeit.TabIndex = 1;
            this.chkEinsamkeit.Text = "Ich rauche, wenn ich allein bin oder mich langweile.";
            this.chkEinsamkeit.UseVisualStyleBackColor = true;
            // 
            // chkGewicht
            // 
            this.chkGewicht.AutoSize = true;
            this.chkGewicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkGewicht.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGewicht.Location = new System.Drawing.Point(120, 336);
            this.chkGewicht.Name = "chkGewicht";
            this.chkGewicht.Size = new System.Drawing.Size(520, 27);
            this.chkGewicht.TabIndex = 2;
            this.chkGewicht.Text = "Ich habe Angst, nach dem Aufhören zuzunehmen.";
            this.chkGewicht.UseVisualStyleBackColor = true;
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
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // frmRaucherProfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 587);
            this.Controls.Add(this.chkGewicht);
            this.Controls.Add(this.chkEinsamkeit);
            this.Controls.Add(this.chkKaffee);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnWeiter);
            this.Name = "frmRaucherProfil";
            this.Text = "frmRaucherProfil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// Opens the first page that applies, in frmKaffee's order; each page goes on to the next
        /// one itself. With no tick the user has no smoker profile.
        /// </summary>
        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // All three flags are written before any branch, unticked ones as false. A value left
            // from an earlier pass through this page is therefore replaced when the user comes
            // back and changes the ticks.
            Nico.Kaffee = chkKaffee.Checked;
            Nico.Einsamkeit = chkEinsamkeit.Checked;
            Nico.Gewicht = chkGewicht.Checked;

            // The order of priority is Kaffee, then Einsamkeit, then Gewicht. Ticking Einsamkeit
            // and Gewicht opens frmEinsamkeit, and ticking all three opens frmKaffee. No tick at
            // all is not treated as an error, unlike on the radio pages; it leads to
            // frmKeinRaucherProfil instead.
            if (Nico.Kaffee)
                Nico.SwitchTo(new frmKaffee());
            else if (Nico.Einsamkeit)
                Nico.SwitchTo(new frmEinsamkeit());
            else if (Nico.Gewicht)
                Nico.SwitchTo(new frmGewicht());
            else
                Nico.SwitchTo(new frmKeinRaucherProfil());
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }
	}
}
