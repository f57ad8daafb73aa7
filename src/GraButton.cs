using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brirelor
{
	/// <summary>
	/// Picture button of every page. It shows gfx/BitmapBase.png as its background and has no
	/// child control, so a click reaches the page's Click handler.
	/// </summary>
	public class GraButton : System.Windows.Forms.UserControl
	{
		private string m_strBitmapBase = "";

		public GraButton()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Name of the image without ".png"; setting it loads the image.
		/// </summary>
		public string BitmapBase
		{
			get { return m_strBitmapBase; }
			set
			{
				m_strBitmapBase = value;
				this.BackgroundImage = Nico.LoadBmp(value + ".png");
			}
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
            // GraButton
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "GraButton";
            this.Size = new System.Drawing.Size(175, 79);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
