using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VB2005サンプルNonLinear;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NonLinear.Tests
{
	// Form1 as the program joins it: shown (Load), its buttons clicked, closed. Each test works in a
	// fresh folder, where Form1 reads and writes VBEquation.txt.
	public class Form1Tests : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		private readonly string oldFolder = Environment.CurrentDirectory;

		public Form1Tests()
		{
			Directory.CreateDirectory(this.folder);
			Environment.CurrentDirectory = this.folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = this.oldFolder;
			Directory.Delete(this.folder, true);
		}

		private static Form1 Start(params string[] history)
		{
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
				timer.Dispose();
			}
			return titles;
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
				Assert.Equal(new[] { "方程式の削除" }, Answering(DialogResult.No, form.Button2.PerformClick));
				Assert.Equal(3, form.ComboBox1.Items.Count);

				Assert.Single(Answering(DialogResult.Yes, form.Button2.PerformClick));
				Assert.Equal(new object[] { "x^2-2", "tan(x)" }, form.ComboBox1.Items.Cast<object>());

				form.ComboBox1.Text = "x^3";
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

			form = Start();
			form.ComboBox1.SelectedIndex = 0;
			Answering(DialogResult.Yes, form.Button2.PerformClick);
			form.Close();
			Assert.Equal(new[] { "sin(x)" }, File.ReadAllLines("VBEquation.txt"));
		}
	}
}
