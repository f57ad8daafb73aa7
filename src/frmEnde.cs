/*
 * This is the closing screen. It shows ende.htm, builds a printable page from the print parts
 * collected by earlier forms, and offers a restart. The printable page goes into the second
 * browser, webPrint, which the designer keeps hidden, so the visible page and the print output
 * stay independent. The print button previews only webPrint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Zusammenfassung für frmEnde.
	/// </summary>
	public class frmEnde : System.Windows.Forms.Form
	{
        private System.Windows.Forms.WebBrowser web;
        private GraButton btnWeiter;
        private GraButton btnZurueck;
        private GraButton btnPrint;
        private System.Windows.Forms.WebBrowser webPrint;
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
            this.web = new System.Windows.Forms.WebBrowser();
            this.webPrint = new System.Windows.Forms.WebBrowser();
            this.btnPrint = new Brirelor.GraButton();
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
            // webPrint
            // 
            this.webPrint.Location = new System.Drawing.Point(189, 488);
            this.webPrint.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPrint.Name = "webPrint";
            this.webPrint.Size = new System.Drawing.Size(152, 56);
            this.webPrint.TabIndex = 13;
            this.webPrint.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BitmapBase = "print";
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(356, 488);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(206, 79);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Visible = false;
            this.btnPrint.Load += new System.EventHandler(this.btnPrint_Load);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnWeiter
            // 
            this.btnWeiter.BitmapBase = "fertig";
            this.btnWeiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeiter.Location = new System.Drawing.Point(721, 488);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(175, 79);
            this.btnWeiter.TabIndex = 11;
            this.btnWeiter.Load += new System.EventHandler(this.btnWeiter_Load);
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
            // frmEnde
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 614);
            this.Controls.Add(this.webPrint);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.web);
            this.Name = "frmEnde";
            this.Text = "frmEnde";
            this.Load += new System.EventHandler(this.frmEnde_Load);
            this.ResumeLayout(false);
        }
		#endregion

        public frmEnde()
        {
            InitializeComponent();
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
            Nico.SwitchBack();
        }

        private void frmEnde_Load(object sender, System.EventArgs e)
        {
            Nico.LoadHTMLFromFile(web, "ende.htm",true);

            // The print page is rebuilt on every Load from the head, the text of
            // Nico.GetConnectedPrintParts and closing body and html tags. It therefore reflects
            // whatever parts exist when this screen opens.
            string strText = "";
            strText += Nico.GetHTMLHead(false);
            strText += Nico.GetConnectedPrintParts();
            strText += "</body></html>";
            Nico.LoadIntoBrowser(webPrint, strText);
        }

        private void btnWeiter_Load(object sender, System.EventArgs e)
        {

        }

        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // The fertig button does not go back one form. It hands control to Nico.StartOver.
            Nico.StartOver();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // This previews webPrint, not web, so the output is the assembled summary rather than
            // ende.htm.
            webPrint.ShowPrintPreviewDialog();
        }

        private void btnPrint_Load(object sender, System.EventArgs e)
        {

        }
    }
}
