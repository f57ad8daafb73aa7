/*
 * First page: it shows an introduction in the browser and asks whether the user wants to quit or
 * cut down, and from which day. Nothing is stored until Weiter is clicked with one of the options
 * chosen. The method and the date then go into Nico, and frmFagerstroem opens. The date picker
 * always holds a value, so only the radio choice needs a check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// First page: the user chooses to quit or to smoke less, and from which day. Nico.StartOver
	/// opens it again. There is nothing to go back to, so it has no Zurück button.
	/// </summary>
	public class frmStart : System.Windows.Forms.Form
	{
        private System.Windows.Forms.WebBrowser web;
        private System.Windows.Forms.RadioButton optStopp;
        private System.Windows.Forms.RadioButton optRed;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.DateTimePicker dtpStartDatum;
        private GraButton btnWeiter;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmStart()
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
            this.optStopp = new System.Windows.Forms.RadioButton();
            this.optRed = new System.Windows.Forms.RadioButton();
            this.lblDatum = new System.Windows.Forms.Label();
            this.dtpStartDatum = new System.Windows.Forms.DateTimePicker();
            this.btnWeiter = new Brirelor.GraButton();
            this.SuspendLayout();
            // 
            // web
            // 
            this.web.Location = new System.Drawing.Point(8, 8);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new System.Drawing.Size(888, 336);
            this.web.TabIndex = 9;
            // 
            // optStopp
            // 
            this.optStopp.AutoSize = true;
            this.optStopp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.optStopp.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optStopp.Location = new System.Drawing.Point(88, 360);
            this.optStopp.Name = "optStopp";
            this.optStopp.Size = new System.Drawing.Size(360, 27);
            this.optStopp.TabIndex = 1;
            this.optStopp.TabStop = true;
            this.optStopp.Text = "Ich möchte mit dem Rauchen aufhören";
            this.optStopp.UseVisualStyleBackColor = true;
            // 
            // optRed
            // 
            this.optRed.AutoSize = true;
            this.optRed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.optRed.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRed.Location = new System.Drawing.Point(88, 392);
            this.optRed.Name = "optRed";
            this.optRed.Size = new System.Drawing.Size(280, 27);
            this.optRed.TabIndex = 2;
            this.optRed.TabStop = true;
            this.optRed.Text = "Ich möchte weniger rauchen";
            this.optRed.UseVisualStyleBackColor = true;
            // 
            // lblDatum
            // 
            this.lblDatum.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatum.Location = new System.Drawing.Point(88, 440);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(240, 32);
            this.lblDatum.TabIndex = 10;
            this.lblDatum.Text = "Ab welchem Tag?";
            // 
            // dtpStartDatum
            // 
            this.dtpStartDatum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpStartDatum.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDatum.Location = new System.Drawing.Point(336, 436);
            this.dtpStartDatum.Name = "dtpStartDatum";
            this.dtpStartDatum.Size = new System.Drawing.Size(320, 30);
            this.dtpStartDatum.TabIndex = 0;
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
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 587);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.dtpStartDatum);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.optRed);
            this.Controls.Add(this.optStopp);
            this.Controls.Add(this.web);
            this.Name = "frmStart";
            this.Text = "frmStart";
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// The summary starts with frmFagerstroem's header, so the intro adds no print part.
        /// </summary>
        private void frmStart_Load(object sender, System.EventArgs e)
        {
            Nico.LoadHTMLFromFile(web, "intro.htm", false);
        }

        private void btnWeiter_Click(object sender, System.EventArgs e)
        {
            // The designer leaves both options unchecked, so this guard catches a click made
            // before any choice.
            if (!optStopp.Checked && !optRed.Checked)
            {
                MessageBox.Show("Bitte wählen Sie, ob Sie aufhören oder weniger rauchen wollen!", "Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // One bool is enough here: true means quit and false means cut down, because the guard
            // above makes sure one of the two is checked. frmTyp later branches on this value.
            Nico.StoppMethode = optStopp.Checked;
            // Date drops the time of day that the picker's value carries, so an afternoon value is
            // stored as midnight of the same day.
            Nico.StartDatum = dtpStartDatum.Value.Date;
            Nico.SwitchTo(new frmFagerstroem());
        }
	}
}
