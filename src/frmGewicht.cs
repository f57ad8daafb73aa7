/*
 * Shows the weight advice and goes on to the three-month question. Its content is the fixed file
 * gewicht.htm, loaded on Load, and it does not depend on any stored answer. frmRaucherProfil opens
 * this page directly when Gewicht is the only box ticked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Advice for users who fear putting on weight after quitting.
	/// </summary>
	public class frmGewicht : System.Windows.Forms.Form
	{
        private System.Windows.Forms.WebBrowser web;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmGewicht()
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
            // frmGewicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 587);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.web);
            this.Name = "frmGewicht";
            this.Text = "frmGewicht";
            this.Load += new System.EventHandler(this.frmGewicht_Load);
            this.ResumeLayout(false);
        }
		#endregion

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // Gewicht comes last in frmRaucherProfil's order. From here the flow leaves the
            // situation pages and goes to frm3MonateFrage.
            Nico.SwitchTo(new frm3MonateFrage());
        }

        private void frmGewicht_Load(object sender, System.EventArgs e)
        {
            // The file name is fixed, unlike frmAbhaengigkeit, which builds its name from the
            // smoker type.
            Nico.LoadHTMLFromFile(web, "gewicht.htm", true);
        }
	}
}
