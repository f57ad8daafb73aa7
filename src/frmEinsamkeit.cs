/*
 * Shows einsamkeit.htm in an embedded browser with back and forward buttons. Back calls
 * Nico.SwitchBack, and forward picks the next form from the shared Nico.Gewicht flag. When that
 * flag is false, frmGewicht is skipped.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Zusammenfassung für frmEinsamkeit.
	/// </summary>
	public class frmEinsamkeit : System.Windows.Forms.Form
	{
        private System.Windows.Forms.WebBrowser web;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmEinsamkeit()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // With Nico.Gewicht false, frm3MonateFrage follows directly. frmKaffee uses the same
            // rule for its own fallback when it skips this form.
            if (Nico.Gewicht)
                Nico.SwitchTo(new frmGewicht());
            else
                Nico.SwitchTo(new frm3MonateFrage());
        }

        private void frmEinsamkeit_Load(object sender, System.EventArgs e)
        {
            // This runs in the Load handler rather than the constructor, so the page is fetched
            // when the form is first shown, not when it is created.
            Nico.LoadHTMLFromFile(web, "einsamkeit.htm",true);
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
            this.web = new System.Windows.Forms.WebBrowser();
            this.btnWeiter = new Brirelor.GraButton();
            this.btnZurueck = new Brirelor.GraButton();
            this.SuspendLayout();
            // 
            // web
            // 
            this.web.Location = new System.Drawing.Point(8, 8);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new System.Drawing.Size(888, 464);
            this.web.TabIndex = 9;
            // 
            // btnWeiter
            // 
            this.btnWeiter.BitmapBase = "weiter";
            this.btnWeiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeiter.Location = new System.Drawing.Point(720, 488);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(175, 79);
            this.btnWeiter.TabIndex = 11;
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.BitmapBase = "zurueck";
            this.btnZurueck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZurueck.Location = new System.Drawing.Point(8, 488);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(175, 79);
            this.btnZurueck.TabIndex = 10;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // frmEinsamkeit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 644);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.web);
            this.Name = "frmEinsamkeit";
            this.Text = "frmEinsamkeit";
            this.Load += new System.EventHandler(this.frmEinsamkeit_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
