/*
 * Each test drives Form1 through its real controls and events: Start optionally seeds the history
 * file and shows the form, Solve or a button click runs inside Answering, and the test then checks
 * the list, the result window or the file. Answering dismisses any modal message boxes, so a click
 * never blocks the test, and it records their titles so tests can tell which boxes appeared.
 * Dispose closes Form2 windows a test left open before it restores the working directory and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VB2005サンプルNonLinear;
using VB2005サンプルNonLinear.My;
using Xunit;

namespace NonLinear.Tests
{
	// Form1 as the program joins it: shown (Load), its buttons clicked, closed. Each test works in a
	// fresh folder, where Form1 reads and writes VBEquation.txt.
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// A GUID name keeps each test's folder and history file apart from every other run.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		/// <summary>
		/// Captured before the constructor changes it, so Dispose can restore it before deleting
		/// the folder.
		/// </summary>
		private readonly string oldFolder = Environment.CurrentDirectory;

		public Form1Tests()
		{
			Directory.CreateDirectory(this.folder);
			Environment.CurrentDirectory = this.folder;
		}

		public void Dispose()
		{
			// ToList takes a copy because closing a form removes it from OpenForms during the
			// loop.
			foreach (Form2 result in Application.OpenForms.OfType<Form2>().ToList())
			{
				result.Close();
			}
			Environment.CurrentDirectory = this.oldFolder;
			Directory.Delete(this.folder, true);
		}

		private static Form1 Start(params string[] history)
		{
			// With no lines given, no file is written, so any file an earlier step left behind is
			// read instead.
			if (history.Length != 0)
			{
				File.WriteAllLines("VBEquation.txt", history);
			}
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		// Runs the action and answers each modal message box it opens as the given button does; returns
		// the titles of the message boxes seen.
		private static List<string> Answering(DialogResult answer, Action action)
		{
			List<string> titles = new List<string>();
			// A Windows Forms timer ticks on the UI thread, and a modal box's message loop keeps
			// it ticking while action is blocked; setting a modal form's DialogResult closes it.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					titles.Add(box.Text);
					box.DialogResult = answer;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposing stops the timer, so it cannot answer boxes opened by later actions.
				timer.Dispose();
			}
			return titles;
		}

		// Types the equation and the bounds and presses 実行; returns the titles of the message boxes.
		private static List<string> Solve(Form1 form, string equation, string lower, string upper)
		{
			form.ComboBox1.Text = equation;
			form.TextBox2.Text = lower;
			form.TextBox1.Text = upper;
			return Answering(DialogResult.OK, form.Button1.PerformClick);
		}

		[Fact]
		public void StartFillsTheListFromTheHistoryFile()
		{
			using (Form1 empty = Start())
			{
				Assert.Empty(empty.ComboBox1.Items);
			}
			using (Form1 form = Start("x^2-2", "sin(x)"))
			{
				Assert.Equal(new object[] { "x^2-2", "sin(x)" }, form.ComboBox1.Items.Cast<object>());
				Assert.Equal("x^2-2", form.ComboBox1.Text);
			}
		}

		[Fact]
		public void DeleteRemovesAPickedEquationOnYesOnly()
		{
			using (Form1 form = Start("x^2-2", "sin(x)", "tan(x)"))
			{
				form.ComboBox1.SelectedIndex = 1;
				// Index 1 picks "sin(x)"; answering No leaves all three entries.
				Assert.Equal(new[] { "方程式の削除" }, Answering(DialogResult.No, form.Button2.PerformClick));
				Assert.Equal(3, form.ComboBox1.Items.Count);

				Assert.Single(Answering(DialogResult.Yes, form.Button2.PerformClick));
				Assert.Equal(new object[] { "x^2-2", "tan(x)" }, form.ComboBox1.Items.Cast<object>());

				form.ComboBox1.Text = "x^3";
				// Text that is not in the list raises no confirmation box and deletes nothing.
				Assert.Empty(Answering(DialogResult.Yes, form.Button2.PerformClick));
				Assert.Equal(2, form.ComboBox1.Items.Count);
			}
		}

		[Fact]
		public void ClosingWritesTheListUnlessItIsEmpty()
		{
			Form1 form = Start("x^2-2", "sin(x)");
			form.ComboBox1.SelectedIndex = 0;
			Answering(DialogResult.Yes, form.Button2.PerformClick);
			form.Close();
			Assert.Equal(new[] { "sin(x)" }, File.ReadAllLines("VBEquation.txt"));

			// The file still holds "sin(x)" from the first part; once it is deleted the list is
			// empty, so closing leaves the file as it was.
			form = Start();
			form.ComboBox1.SelectedIndex = 0;
			Answering(DialogResult.Yes, form.Button2.PerformClick);
			form.Close();
			Assert.Equal(new[] { "sin(x)" }, File.ReadAllLines("VBEquation.txt"));
		}

		[Fact]
		public void SolveShowsTheRootsAndAddsANewEquationOnce()
		{
			using (Form1 form = Start())
			{
				Assert.Empty(Solve(form, "x^2-2", "0", "10"));
				Form2 result = MyProject.Forms.Form2;
				Assert.True(result.Visible);
				Assert.Equal("x^2-2=0", result.Label3.Text);
				Assert.Equal("・復帰コード ： 0  （正常終了）", result.Label5.Text);
				Assert.Equal("・解　の　数 ： 1", result.Label6.Text);
				// Brent_VB2 holds the roots found; √2 ≈ 1.414213562 must match to 9 decimals.
				Assert.Equal(Math.Sqrt(2.0), Form1.Brent_VB2(0), 9);

				result.Close();
				// Solving the same equation again reopens the result window and does not add a
				// second list entry.
				Assert.Empty(Solve(form, "x^2-2", "0", "10"));
				Assert.True(MyProject.Forms.Form2.Visible);
				Assert.Equal(new object[] { "x^2-2" }, form.ComboBox1.Items.Cast<object>());
			}
		}

		[Fact]
		public void SolveReportsPolesNoRootsAndUnreadableEquations()
		{
			using (Form1 form = Start())
			{
				// tan(x) has a pole inside [-2, 2], so the run ends with return code 1 but still
				// reports the root at 0.
				Assert.Empty(Solve(form, "tan(x)", "-2", "2"));
				Assert.Equal("・復帰コード ： 1 （警告的終了）", MyProject.Forms.Form2.Label5.Text);
				Assert.Equal("・解　の　数 ： 1", MyProject.Forms.Form2.Label6.Text);
				Assert.Equal(0.0, Form1.Brent_VB2(0), 9);

				Assert.Equal(new[] { "解の数が０" }, Solve(form, "x^2+1", "-10", "10"));
				Assert.True(MyProject.Forms.Form2.Visible);
				Assert.Equal("・解　の　数 ： 0", MyProject.Forms.Form2.Label6.Text);

				MyProject.Forms.Form2.Close();
				// An unreadable equation opens neither a result window nor a message box, and it
				// is not added to the list.
				Assert.Empty(Solve(form, "x^^2", "-10", "10"));
				Assert.Empty(Application.OpenForms.OfType<Form2>());
				Assert.Equal(new object[] { "tan(x)", "x^2+1" }, form.ComboBox1.Items.Cast<object>());
			}
		}

		[Fact]
		public void HelpRunsAndItsFileIsBuiltBesideTheProgram()
		{
			using (Form1 form = Start())
			{
				// Mono opens the file with chmsee or $MONO_HELP_VIEWER, and says so in a message box
				// where there is none.
				Answering(DialogResult.OK, form.ヘルプHToolStripMenuItem.PerformClick);
			}
			string help = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "非線形方程式の解.chm");
			// A compiled help file starts with the four ASCII bytes "ITSF".
			Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(help), 0, 4));
		}
	}
}
