/*
 * Walks the one running program through its question pages and checks where each click leads. Each
 * walk starts from App.Restart, so it doesn't depend on earlier tests. ToFagerstroem, Answer and
 * ToRaucherProfil build on each other to reach later pages. The checks read the top page's class,
 * label text, message box text and the parts from Nico.GetConnectedPrintParts, which they compare
 * against page text from Nico.GetFileContent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brirelor.Tests
{
	/// <summary>
	/// Walks through the running program as a user does, page by page.
	/// </summary>
	public class WalkTests
	{
		static void ToFagerstroem(bool stopp)
		{
			App.Restart();
			App.Set(stopp ? "optStopp" : "optRed", true);
			App.Click("btnWeiter");
		}

		/// <summary>
		/// Fills in the daily count and the first-cigarette answer on frmFagerstroem, then moves
		/// on; the page it lands on depends on the score these give.
		/// </summary>
		static void Answer(int count, string firstCigarette)
		{
			App.Set("numAnz", (decimal)count);
			App.Set(firstCigarette, true);
			App.Click("btnWeiter");
		}

		/// <summary>Quit, score 0: frmFagerstroem leads straight to frmAbhaengigkeit, then Weiter.</summary>
		static void ToRaucherProfil()
		{
			ToFagerstroem(true);
			Answer(8, "opt4");
			App.Click("btnWeiter");
		}

		/// <summary>
		/// Reads page text through the program itself, so the expected text and the program's parts
		/// come from the same source.
		/// </summary>
		static string Htm(string name) { return Nico.GetFileContent(name); }

		[Fact]
		public void Start_ChoiceAndDate_OpenFagerstroemWithItsHeadline()
		{
			DateTime day = new DateTime(2027, 3, 1);
			Assert.NotNull(App.Frame);
			Assert.Equal("frmStart", App.FirstPage);
			App.Restart();
			Assert.Equal("frmStart", App.Page);
			App.Set("dtpStartDatum", day);
			App.Set("optStopp", true);
			App.Click("btnWeiter");
			Assert.Equal("frmFagerstroem", App.Page);
			Assert.Equal("Sie haben sich entschieden, am " + day.ToString("d. MMM. yyyy") + " mit dem Rauchen aufzuhören.", App.Get<Label, string>("lblZielWann", l => l.Text));

			// The date is set only once, so the new cut-down headline must reuse the picker's kept
			// value.
			App.Click("btnZurueck");
			Assert.Equal("frmStart", App.Page);
			App.Set("optRed", true);
			App.Click("btnWeiter");
			Assert.Equal("Sie haben sich entschieden, ab " + day.ToString("d. MMM. yyyy") + " zu beginnen, weniger zu rauchen.", App.Get<Label, string>("lblZielWann", l => l.Text));
		}

		[Fact]
		public void QuestionPages_WithoutChoice_ShowMessageAndStay()
		{
			App.Restart();
			Assert.Equal("Bitte wählen Sie, ob Sie aufhören oder weniger rauchen wollen!", App.ClickForMessage("btnWeiter"));
			Assert.Equal("frmStart", App.Page);

			App.Set("optStopp", true);
			App.Click("btnWeiter");
			// Clearing opt1 leaves the page without a first-cigarette answer.
			App.Set("opt1", false);
			Assert.Equal("Bitte geben Sie an, wann Sie die erste Zigarette rauchen!", App.ClickForMessage("btnWeiter"));
			Assert.Equal("frmFagerstroem", App.Page);

			Answer(25, "opt2");
			Assert.Equal("frmTyp", App.Page);
			Assert.StartsWith("Bitte", App.ClickForMessage("btnWeiter"));
			Assert.Equal("frmTyp", App.Page);

			ToRaucherProfil();
			// With nothing ticked, frmRaucherProfil leads to frmKeinRaucherProfil and then to
			// frm3MonateFrage, which shows the message when Weiter is clicked unanswered.
			App.Click("btnWeiter");
			Assert.Equal("frmKeinRaucherProfil", App.Page);
			App.Click("btnWeiter");
			Assert.StartsWith("Bitte", App.ClickForMessage("btnWeiter"));
			Assert.Equal("frm3MonateFrage", App.Page);
		}

		[Theory]
		[InlineData(true, "opt1", "abhaengigkeit_1.htm")]
		[InlineData(false, "opt2", "abhaengigkeit_3.htm")]
		public void HighScore_TypChoice_LeadsByMethodToThatTypesPage(bool stopp, string typ, string page)
		{
			ToFagerstroem(stopp);
			Answer(25, "opt2");
			Assert.Equal("frmTyp", App.Page);
			App.Set(typ, true);
			App.Click("btnWeiter");
			// Cutting down adds frmRedZiel between frmTyp and frmAbhaengigkeit.
			if (!stopp)
			{
				Assert.Equal("frmRedZiel", App.Page);
				App.Click("btnWeiter");
			}
			Assert.Equal("frmAbhaengigkeit", App.Page);
			// Only the end of the parts is checked, because earlier pages have already added text
			// before it.
			Assert.EndsWith(Htm(page), App.Parts);
		}

		/// <summary>The score's edges: 2 points and less skip frmTyp with RaucherTyp 2.</summary>
		[Theory]
		[InlineData(10, "opt2", "frmAbhaengigkeit")]
		[InlineData(11, "opt2", "frmTyp")]
		[InlineData(20, "opt3", "frmAbhaengigkeit")]
		[InlineData(21, "opt3", "frmTyp")]
		[InlineData(30, "opt4", "frmAbhaengigkeit")]
		[InlineData(31, "opt4", "frmTyp")]
		public void Score_UpToTwo_QuitGoesStraightToDependencePage(int count, string firstCigarette, string next)
		{
			// Each pair of rows keeps the same first-cigarette answer and differs by one
			// cigarette, so one side of the pair skips frmTyp and the other reaches it.
			ToFagerstroem(true);
			Answer(count, firstCigarette);
			Assert.Equal(next, App.Page);
			if (next == "frmAbhaengigkeit")
				Assert.EndsWith(Htm("abhaengigkeit_2.htm"), App.Parts);
		}

		[Fact]
		public void CutDown_Over100_RedZielStartsAtCountCappedAndClosesList()
		{
			ToFagerstroem(false);
			Answer(110, "opt4");
			App.Set("opt1", true);
			App.Click("btnWeiter");
			Assert.Equal("frmRedZiel", App.Page);
			// The count of 110 from frmFagerstroem becomes both the start value and the ceiling of
			// the reduction goal.
			Assert.Equal(110m, App.Get<NumericUpDown, decimal>("numAnz", n => n.Value));
			Assert.Equal(110m, App.Get<NumericUpDown, decimal>("numAnz", n => n.Maximum));

			App.Click("btnWeiter");
			string parts = App.Parts;
			Assert.Contains("<li>Sie wollen 110 Zigaretten pro Tag beibehalten.</li></ul>", parts);
			// Splitting on a tag and subtracting one counts how often it appears, so the list must
			// open once and close once, with the kept-count item last.
			Assert.Equal(1, parts.Split(new[] { "<ul" }, StringSplitOptions.None).Length - 1);
			Assert.Equal(1, parts.Split(new[] { "</ul>" }, StringSplitOptions.None).Length - 1);
		}

		[Theory]
		[InlineData(true, false, true, "frmKaffee frmGewicht")]
		[InlineData(true, true, true, "frmKaffee frmEinsamkeit frmGewicht")]
		[InlineData(false, true, false, "frmEinsamkeit")]
		[InlineData(false, false, false, "frmKeinRaucherProfil")]
		public void Situations_TicksChooseAdvicePagesInOrder_BackReturnsPageByPageWithItsText(bool kaffee, bool einsamkeit, bool gewicht, string pages)
		{
			// forms and files are parallel arrays, so a form's index picks its advice page; pages
			// gives the expected order of visits.
			string[] expected = pages.Split(' ');
			string[] files = { "kaffee.htm", "einsamkeit.htm", "gewicht.htm", "keinprofil.htm" };
			string[] forms = { "frmKaffee", "frmEinsamkeit", "frmGewicht", "frmKeinRaucherProfil" };
			ToRaucherProfil();
			Assert.Equal("frmRaucherProfil", App.Page);
			App.Set("chkKaffee", kaffee);
			App.Set("chkEinsamkeit", einsamkeit);
			App.Set("chkGewicht", gewicht);
			App.Click("btnWeiter");
			foreach (string page in expected)
			{
				Assert.Equal(page, App.Page);
				App.Click("btnWeiter");
			}
			Assert.Equal("frm3MonateFrage", App.Page);
			string advice = string.Concat(expected.Select(p => Htm(files[Array.IndexOf(forms, p)])));
			Assert.EndsWith(advice, App.Parts);

			// Each Back must leave the current page's text at the end of the parts, which means
			// the text of the page just left is gone.
			foreach (string page in expected.Reverse())
			{
				App.Click("btnZurueck");
				Assert.Equal(page, App.Page);
				Assert.EndsWith(Htm(files[Array.IndexOf(forms, page)]), App.Parts);
			}
			// One more Back from the first advice page returns to the checkbox page.
			App.Click("btnZurueck");
			Assert.Equal("frmRaucherProfil", App.Page);
		}

		[Theory]
		[InlineData(true, "3m_stopp_2.htm")]
		[InlineData(false, "3m_red_2.htm")]
		public void ThreeMonths_AnswerShowsThatMethodsPage(bool stopp, string page)
		{
			ToFagerstroem(stopp);
			Answer(8, "opt4");
			// The cut-down path has one more page before frmAbhaengigkeit, so it needs one more
			// Weiter; the next three reach frm3MonateFrage through the profile pages.
			if (!stopp)
				App.Click("btnWeiter");
			App.Click("btnWeiter");
			App.Click("btnWeiter");
			App.Click("btnWeiter");
			Assert.Equal("frm3MonateFrage", App.Page);
			App.Set("opt2", true);
			App.Click("btnWeiter");
			Assert.Equal("frm3MonateAntwort", App.Page);
			Assert.EndsWith(Htm(page), App.Parts);
		}

		[Fact]
		public void Ende_GathersSummaryInVisitOrder_FertigStartsOver()
		{
			ToFagerstroem(true);
			Answer(25, "opt2");
			// The walk quits, picks type opt1, ticks only Kaffee and answers opt1 at three months,
			// ending on frmEnde.
			App.Set("opt1", true);
			App.Click("btnWeiter");
			App.Click("btnWeiter");
			App.Set("chkKaffee", true);
			App.Click("btnWeiter");
			App.Click("btnWeiter");
			App.Set("opt1", true);
			App.Click("btnWeiter");
			App.Click("btnWeiter");
			Assert.Equal("frmEnde", App.Page);
			string summary = "Die erste Zigarette rauchen Sie zwischen 6 und 30 min. nach dem morgendlichen Erwachen.</li></ul>";
			string[] order = { summary, Htm("abhaengigkeit_1.htm"), Htm("kaffee.htm"), Htm("3m_stopp_1.htm"), Htm("ende.htm") };
			string parts = App.Parts;
			Assert.EndsWith(string.Concat(order.Skip(1)), parts);
			// The summary must sit directly before the page texts. For example, with 1000
			// characters of parts, a 500-character tail and a 90-character summary, the summary
			// must start at index 410.
			Assert.Equal(parts.Length - string.Concat(order.Skip(1)).Length - summary.Length, parts.IndexOf(summary));

			// Weiter on frmEnde starts over: one page is left, frmStart is on top and there are no
			// parts.
			App.Click("btnWeiter");
			Assert.Equal(1, App.Ui(() => App.Frame.MdiChildren.Length));
			Assert.Equal("frmStart", App.Page);
			Assert.Equal("", App.Parts);
			App.Set("optStopp", true);
			App.Click("btnWeiter");
			Answer(8, "opt4");
			// After a fresh walk the marker text appears exactly once, so nothing from the earlier
			// run is carried into the new parts.
			Assert.Equal(1, App.Parts.Split(new[] { "Raucherberatungsprogramm" }, StringSplitOptions.None).Length - 1);
		}
	}
}
