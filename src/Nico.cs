using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Deployment.Application;

namespace Brirelor
{
	/// <summary>
	/// FormInfo is a struct, so the fields must be set through the array index; a copied element
	/// would not change the stack.
	/// </summary>
	internal struct FormInfo
	{
		public Form VisitedForm;
		public string PrintPart;
	}

	public class Nico
	{
		// Global objects inside "Nico"
		static frmMainFrame m_frmMainFrame;
		// Array for remembering all visited forms (including printparts-buffer for each)
		static FormInfo[] m_arrVisitedForms;
		static int m_nLastVisited;

		// All global data objects needed inside the app (will be filled by uc_ objects)
		public static bool StoppMethode = false;
		public static DateTime StartDatum;
		public static int Fagerstroem = 0;
		public static int AnzahlZigaretten = 0;
		public static int RaucherTyp = 0;
		public static bool Stress = false;
		public static bool Stimmung = false;
		public static bool Kaffee = false;
		public static bool Einsamkeit = false;
		public static bool Gewicht = false;
		public static int Antwort3M = 0;

		// Gets HTML-String from file:
		public static string GetFileContent(string filename)
		{
			string strFileContent = "";
			try
			{
				// Read the whole HTML file into string:
				Assembly assembly = Assembly.GetExecutingAssembly();
				// The resource name gets the namespace of Nico as a prefix. For example,
				// "intro.htm" is looked up as "Brirelor.htm.intro.htm". If the resource is
				// missing, the stream is null, the StreamReader throws, and the message below is
				// shown.
				StreamReader sr = new StreamReader(assembly.GetManifestResourceStream(typeof(Nico), "htm." + filename));
				strFileContent = sr.ReadToEnd();
				sr.Close();
			}
			catch(Exception f)
			{
				MessageBox.Show("Fehler beim Laden der Datei " + filename + "!\n" +
					"Bitte informieren Sie den technischen Support:\n\n" + 
					"Beispiel Software:\n" + "Tel: +43-1-0000000\n" + "e-mail: office@support.example\n\n" +
					f.Message + "\n\nSource:" + f.Source + "\n\nStackTrace:\n" + f.StackTrace,
					"Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// This is an empty string after any failure, so callers still build a page with head
			// and body.
			return strFileContent;
		}

		// Gets HTML-Head:
		public static string GetHTMLHead(bool bScreen)
		{
			string strFile = "";
			strFile = 	"<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">" + "\r\n" +
				"<html>" + "\r\n" +
				"<head>" + "\r\n" +
				"<base href=\"" + Application.StartupPath + "\\htm\\base.htm\"/>" + "\r\n" +
				"<title></title>" + "\r\n" +
				"<meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\"/> " + "\r\n" +
				"<link href=\"" + ((bScreen) ? "screen.css" : "print.css") + "\" rel=\"Stylesheet\" type=\"text/css\"/>" + "\r\n" +
				"</head>" + "\r\n" +
				"<body>" + "\r\n";
			return strFile;
		}

		// Loads given HTML-Document from file into Webbrowser:
		public static void LoadHTMLFromFile(WebBrowser b, string filename, bool bAddPrintPart)
		{
			// Only the body fragment is kept for printing, without head or closing tags, so
			// fragments from several screens can be joined into one body.
			try
			{
				// HTML-Stringbuilding:
				string strFile = "";
				// Head:
				strFile += GetHTMLHead(true);

				// Whole document from file:
				string strFileContent = GetFileContent(filename);

				// Attach base structure to document:
				strFile += strFileContent;

				// End:
				strFile += "</body></html>";

				// Show it in browser:
				LoadIntoBrowser(b, strFile);

				// Add to printing
				if(bAddPrintPart)
					AddPrintPart(strFileContent);
			}
			catch(Exception f)
			{
				MessageBox.Show("Fehler beim Anzeigen der Datei " + filename + "!\n" +
					"Bitte informieren Sie den technischen Support:\n\n" + 
					"Beispiel Software:\n" + "Tel: +43-1-0000000\n" + "e-mail: office@support.example\n\n" +
					f.Message + "\n\nSource:" + f.Source + "\n\nStackTrace:\n" + f.StackTrace,
					"Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// Loads given HTML-Document from string into Webbrowser:
		public static void LoadHTMLFromString(WebBrowser b, string strBaseHTML, bool bAddPrintPart)
		{
			try
			{
				// HTML-Stringbuilding:
				string strFile = "";
				// Head:
				strFile += GetHTMLHead(true);
				// Attach base structure to document:
				strFile += strBaseHTML;

				// End:
				strFile += "</body></html>";

				// Show it in browser:
				LoadIntoBrowser(b, strFile);

				// Add to printing
				if(bAddPrintPart)
					AddPrintPart(strBaseHTML);
			}
			catch(Exception f)
			{
				MessageBox.Show("Fehler beim Laden der Seite!\n" +
					"Bitte informieren Sie den technischen Support:\n\n" + 
					"Beispiel Software:\n" + "Tel: +43-1-0000000\n" + "e-mail: office@support.example\n\n" +
					f.Message + "\n\nSource:" + f.Source + "\n\nStackTrace:\n" + f.StackTrace,
					"Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// Sets content of webbrowser-instance to given string (= final HTML):
		public static void LoadIntoBrowser(WebBrowser b, string strHTML)
		{
			try
			{
				b.Stop();
				b.DocumentText = strHTML;
			}
			catch(Exception g)
			{
				MessageBox.Show("Fehler beim Laden der Seite!\n" +
					"Bitte informieren Sie den technischen Support:\n\n" + 
					"Beispiel Software:\n" + "Tel: +43-1-0000000\n" + "e-mail: office@support.example\n\n" +
					g.Message + "\n\nSource:" + g.Source + "\n\nStackTrace:\n" + g.StackTrace,
					"Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// Shows the given window in MDI-styled manner within the main application window:
		public static void SwitchTo(Form f)
		{
			m_nLastVisited++;
			m_arrVisitedForms[m_nLastVisited].VisitedForm = f;
			// A new entry starts with no print part. AddPrintPart writes to the current index, so
			// SwitchTo must run before the page loads its content.
			m_arrVisitedForms[m_nLastVisited].PrintPart = "";

			// Set properties for MDI Style View in MainFrame:
			f.MdiParent = m_frmMainFrame;
			// Without auto scaling, the fixed pixel size below is not rescaled for font or DPI.
			f.AutoScaleMode = AutoScaleMode.None;
			f.BackColor = System.Drawing.Color.White;
			// Width and Height below override this size.
			f.ClientSize = new System.Drawing.Size(500, 500);
			f.ControlBox = false;
			f.FormBorderStyle = FormBorderStyle.None;
			f.MaximizeBox = false;
			f.MinimizeBox = false;
			f.Name = "";
			f.ShowIcon = false;
			f.ShowInTaskbar = false;
			f.StartPosition = FormStartPosition.Manual;
			f.Width = 930;
			f.Height = 587;
			f.Location = m_frmMainFrame.GetClientPoint();
			f.Show();
		}

		// Sets HTML-String as printpart of the current form
		public static void AddPrintPart(string s) { m_arrVisitedForms[m_nLastVisited].PrintPart = s; }

		// Returns all printparts as connected string of all visited forms so far
		public static string GetConnectedPrintParts()
		{
			string strConnected = "";
			// Joins in visit order from the first screen up to the current one. Screens left
			// through SwitchBack no longer count.
			for(int i = 0; i <= m_nLastVisited; i++)
				strConnected += m_arrVisitedForms[i].PrintPart;

			return strConnected;
		}

		// Loads Bitmap from GFX-Folder:
		public static System.Drawing.Bitmap LoadBmp(string filename)
		{
			// The resource name becomes "Brirelor.gfx." plus filename. A missing image throws here
			// and is not caught.
			return new System.Drawing.Bitmap(typeof(Nico), "gfx." + filename);
		}

		// Switches back in standard matter (Form_close then Form.show) etc.
		public static void SwitchBack()
		{
			// There is nothing to go back to when only the start form is on the stack.
			m_arrVisitedForms[m_nLastVisited].VisitedForm.Close();
			m_arrVisitedForms[m_nLastVisited].VisitedForm = null;
			// Remove last printpart data (the closed form's; the previous form keeps its own)
			m_arrVisitedForms[m_nLastVisited].PrintPart = "";
			m_nLastVisited--;
			// Order matters: the current form is closed, the index drops, and only then is the
			// previous form shown again.
			m_arrVisitedForms[m_nLastVisited].VisitedForm.Show();
		}

		// Closes all current forms and opens frmStart to start over
		public static void StartOver()
		{
			for(int i = 0; i <= m_nLastVisited; i++)
			{
				m_arrVisitedForms[i].VisitedForm.Close();
				m_arrVisitedForms[i].VisitedForm = null;
				m_arrVisitedForms[i].PrintPart = "";
			}
			// -1 marks an empty stack; SwitchTo's pre-increment then puts frmStart at index 0.
			m_nLastVisited = -1;
			SwitchTo(new frmStart());
		}

		// Moves all visited windows to top left (used after changing mainwindow size)
		public static void MoveAllWindows()
		{
			for(int i = 0; i <= m_nLastVisited; i++)
			{
				// Uses the same point as SwitchTo, so all stacked forms stay on top of each other.
				m_arrVisitedForms[i].VisitedForm.Location = m_frmMainFrame.GetClientPoint();
			}
		}

		// Creates application shortcut on the desktop
		static private void CheckForShortcut()
		{
			// Throws InvalidDeploymentException when the app was not started as a ClickOnce
			// deployment.
			ApplicationDeployment CurrentDeployment = ApplicationDeployment.CurrentDeployment;

			// Get information from this assembly
			Assembly assemblyInfo  = System.Reflection.Assembly.GetExecutingAssembly();

			// This is what we need to specify in order to find Desktop shortcut
			string asmCompany = String.Empty;
			string asmProduct = String.Empty;

			// Get the assembly company name
			if (Attribute.IsDefined(assemblyInfo, typeof(AssemblyCompanyAttribute)))
			{
				AssemblyCompanyAttribute companyInfo = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assemblyInfo, typeof(AssemblyCompanyAttribute));
				asmCompany = companyInfo.Company;
			}

			// Get the assembly product name
			if (Attribute.IsDefined(assemblyInfo, typeof(AssemblyDescriptionAttribute)))
			{
				// The product name used for the shortcut comes from AssemblyDescription.
				AssemblyDescriptionAttribute productInfo = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assemblyInfo, typeof(AssemblyDescriptionAttribute));
				asmProduct = productInfo.Description;
			}


			// Only do this if we have product and company name
			if ((asmCompany != String.Empty) && (asmProduct != String.Empty))
			{
				// Build shortcut path
				string shortcutPath = String.Empty;
				shortcutPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + asmProduct + ".appref-ms";

				// Copy shortcut from start menu location, overwriting an existing one
				string strStartApp = String.Empty;
				strStartApp = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\" + asmCompany + "\\" + asmProduct + ".appref-ms";
				// Throws if the Start menu shortcut does not exist.
				File.Copy(strStartApp, shortcutPath, true);
			}
		}

		// Entry-Point of program and start to MainFrame window
		[STAThread]
		static void Main() 
		{
			try
			{
				// Initial operations:
				m_arrVisitedForms = new FormInfo[100];
				// -1 means no form is shown yet; the first SwitchTo fills index 0.
				m_nLastVisited = -1;
		
				// Show MainFrame
				m_frmMainFrame = new frmMainFrame();
				if (ApplicationDeployment.IsNetworkDeployed)
					CheckForShortcut();
				// Only exceptions that escape Application.Run reach the handler below.
				Application.Run(m_frmMainFrame);
			}
			catch(Exception e)
			{
				MessageBox.Show("Fehler im Raucherberatungsprogramm!\n" +
					"Bitte kontaktieren Sie den technischen Support:\n\n" + 
					"Beispiel Software:\n" + "Tel: +43-1-0000000\n" + "e-mail: office@support.example\n\n" +
					e.Message + "\n\nSource:" + e.Source + "\n\nStackTrace:\n" + e.StackTrace,
					"Raucherberatung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
