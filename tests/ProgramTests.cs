/*
 * Checks the program from outside its pages. Resizing the shared main frame must move its open
 * pages, and launching the assembly as a separate process must copy a start-menu shortcut to the
 * desktop only when CLICKONCE_DEPLOYED is 1. The resize test uses the single program behind App
 * and restores the frame's size in finally, so later tests see the old layout. The shortcut test
 * gives each launch its own temporary HOME and kills each process itself.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Brirelor.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void MainFrame_Resize_KeepsEveryPageCentredAndNeverNegative()
		{
			App.Restart();
			App.Set("optStopp", true);
			App.Click("btnWeiter");
			Size old = App.Ui(() => App.Frame.ClientSize);
			try
			{
				App.Ui(() => App.Frame.ClientSize = new Size(1130, 687));
				// Restart followed by Weiter leaves two pages open, and at the larger size both
				// get the same offset.
				Assert.Equal(new[] { new Point(100, 50), new Point(100, 50) }, App.Ui(() => App.Frame.MdiChildren.Select(f => f.Location).ToArray()));
				App.Ui(() => App.Frame.ClientSize = new Size(600, 400));
				// When the frame is smaller, the offset stops at zero instead of going negative.
				Assert.Equal(new[] { Point.Empty, Point.Empty }, App.Ui(() => App.Frame.MdiChildren.Select(f => f.Location).ToArray()));
			}
			finally
			{
				App.Ui(() => App.Frame.ClientSize = old);
			}
		}

		/// <summary>
		/// Starts the program as its own process, as a user does, with HOME in a folder of the
		/// test's; the Start menu folder is empty under Mono, so MONO_IOMAP reads the shortcut from
		/// /Beispiel Software.
		/// </summary>
		static Process Start(string home, bool deployed)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Nico).Assembly.Location + "\"");
			start.UseShellExecute = false;
			start.EnvironmentVariables["HOME"] = home;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			// Removing the inherited value first keeps the runner's own environment from making
			// the first launch count as deployed.
			start.EnvironmentVariables.Remove("CLICKONCE_DEPLOYED");
			if (deployed)
				start.EnvironmentVariables["CLICKONCE_DEPLOYED"] = "1";
			return Process.Start(start);
		}

		[Fact]
		public void Shortcut_CopiedToDesktopOnlyWhenDeployed()
		{
			string startMenu = "/Beispiel Software/Raucherberatung.appref-ms";
			bool hadStartMenu = Directory.Exists(Path.GetDirectoryName(startMenu));
			string home = Path.Combine(Path.GetTempPath(), "brirelor-home-" + Guid.NewGuid().ToString("N"));
			string desktop = Path.Combine(home, "Desktop", "Raucherberatung.appref-ms");
			Directory.CreateDirectory(Path.GetDirectoryName(desktop));
			Directory.CreateDirectory(Path.GetDirectoryName(startMenu));
			// Putting home into the text makes the expected desktop copy unique to this run.
			File.WriteAllText(startMenu, "Raucherberatung deployment " + home);
			try
			{
				using (Process program = Start(home, false))
				{
					Thread.Sleep(5000);
					Assert.False(program.HasExited);
					// After five seconds the program is still running with no desktop copy, so an
					// undeployed start skips the copy without ending the program.
					Assert.False(File.Exists(desktop));
					program.Kill();
				}
				using (Process program = Start(home, true))
				{
					// Waits up to about ten seconds, 100 steps of 100 ms, for the deployed launch
					// to write the copy.
					for (int i = 0; i < 100 && !File.Exists(desktop); i++)
						Thread.Sleep(100);
					Assert.Equal(File.ReadAllText(startMenu), File.ReadAllText(desktop));
					Thread.Sleep(2000);
					Assert.False(program.HasExited);
					program.Kill();
				}
			}
			finally
			{
				Directory.Delete(home, true);
				File.Delete(startMenu);
				// The start-menu folder is removed only if this test created it.
				if (!hadStartMenu)
					Directory.Delete(Path.GetDirectoryName(startMenu));
			}
		}
	}
}
