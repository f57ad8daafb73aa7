using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Main window: an MDI container whose client area holds the 930x587 pages that Nico.SwitchTo
	/// shows.
	/// </summary>
	public class frmMainFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmMainFrame()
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
            this.SuspendLayout();
            // 
            // frmMainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 601);
            this.IsMdiContainer = true;
            this.Name = "frmMainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raucherberatung";
            this.Load += new System.EventHandler(this.frmMainFrame_Load);
            this.Resize += new System.EventHandler(this.frmMainFrame_Resize);
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The top-left point that centres a 930x587 page in the client area, never negative.
		/// </summary>
		public Point GetClientPoint()
		{
			return new Point(Math.Max(0, (this.ClientSize.Width - 930) / 2), Math.Max(0, (this.ClientSize.Height - 587) / 2));
		}

		private void frmMainFrame_Load(object sender, System.EventArgs e)
		{
			Nico.SwitchTo(new frmStart());
		}

		private void frmMainFrame_Resize(object sender, System.EventArgs e)
		{
			Nico.MoveAllWindows();
		}
	}
}
