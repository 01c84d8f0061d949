/*
 * Solves an equation typed or picked in the combo box by passing it, with the bounds XL and XH, to
 * a native routine in CALC11.dll, then draws each returned root onto Form2's background bitmap.
 * Load fills the combo box from VBEquation.txt, one line per entry; Button1 adds a newly solved
 * equation to that list, Button2 removes the selected one, and FormClosing writes the list back.
 * The TextChanged handlers keep XL and XH in step with the two text boxes. Brent_VB2 is only
 * called after Brent_VB1, for indices 0 through PNUM-1.
 */
using System;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VB2005サンプルNonLinear
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			base.HelpButtonClicked += new CancelEventHandler(this.Form1_HelpButtonClicked);
			base.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
			base.Load += new EventHandler(this.Form1_Load);
			this.FontObj = new Font("MS UI Gothic", 11f, FontStyle.Regular);
			// FontObj must exist before any solve, since Button1 draws the roots with it; the
			// designer's property setters attach the button, text box and menu handlers as each
			// control is assigned here.
			this.InitializeComponent();
		}

		private double XL;

		private double XH;

		private double Y;

		private double Z;

		private double ANSW;

		private int RCODE;

		/// <summary>
		/// Filled by Brent_VB1 through ref; it sizes the result form, the green panel and the root
		/// loop.
		/// </summary>
		private int PNUM;

		private const string EquTxt = "VBEquation.txt";

		private string Buf;

		private string ans;

		private string Fans;

		/// <summary>
		/// Shared counter for all three loops in this class; the loops leave it holding their exit
		/// index, which Button1 tests afterwards.
		/// </summary>
		private short i;

		private short wd;

		private short ht;

		private Font FontObj;

		private string msg;

		private string title;

		private MsgBoxStyle style;

		private MsgBoxResult response;

		/// <summary>
		/// VBByRefStr passes the string as a writable ANSI buffer and copies it back into MJ after
		/// the call, so Button1 reads the text again afterwards.
		/// </summary>
		[DllImport("CALC11.dll", CharSet = CharSet.Ansi, EntryPoint = "Brent_VB1", ExactSpelling = true, SetLastError = true)]
		public static extern int Brent_VB1([MarshalAs(UnmanagedType.VBByRefStr)] ref string MJ, double XL, double XH, double Y, double Z, ref int PNUM);

		[DllImport("CALC11.dll", CharSet = CharSet.Ansi, EntryPoint = "Brent_VB2", ExactSpelling = true, SetLastError = true)]
		public static extern double Brent_VB2(short i);

		private void Form1_Load(object sender, EventArgs e)
		{
			this.ht = checked((short)Screen.PrimaryScreen.Bounds.Height);
			this.wd = checked((short)Screen.PrimaryScreen.Bounds.Width);
			// Centres the form, then moves it 160 px up and left; for a 1280 px screen and a 315
			// px form, (1280 - 315) / 2 - 160 = 322.5, which Math.Round takes to 322.
			base.Left = checked((int)Math.Round((this.wd - base.Width) / 2.0 - 160.0));
			base.Top = checked((int)Math.Round((this.ht - base.Height) / 2.0 - 160.0));
			this.XL = -10.0;
			this.XH = 10.0;
			this.Y = 0.0;
			this.Z = 0.0;
			this.ComboBox1.Items.Clear();
			// Without the file the combo box stays empty and gets no focus.
			if (File.Exists(EquTxt))
			{
				using (StreamReader streamReader = File.OpenText(EquTxt))
				{
					while (true)
					{
						this.Buf = streamReader.ReadLine();
						if (this.Buf == null)
						{
							break;
						}
						this.ComboBox1.Items.Add(this.Buf);
						// The first line read becomes the initial equation shown.
						if (this.ComboBox1.Items.Count == 1)
						{
							this.ComboBox1.Text = this.Buf;
						}
					}
					streamReader.Close();
				}
				this.ComboBox1.Select();
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Appends a NUL terminator for the native side.
			this.ComboBox1.Text += "\0";
			string text = this.ComboBox1.Text;
			this.RCODE = Form1.Brent_VB1(ref text, this.XL, this.XH, this.Y, this.Z, ref this.PNUM);
			// The text is copied back from the by-ref buffer without the terminator added above, so
			// the combo box text and any history entry added below keep the equation as typed.
			this.ComboBox1.Text = text.TrimEnd('\0');
			checked
			{
				// Codes above 99 show nothing: no result form, no history entry, no message.
				if (this.RCODE <= 99)
				{
					My.MyProject.Forms.Form2.Show();
					My.MyProject.Forms.Form2.Refresh();
					My.MyProject.Forms.Form2.Left = base.Right - 10;
					My.MyProject.Forms.Form2.Top = base.Bottom - 10;
					My.MyProject.Forms.Form2.Label3.Text = this.ComboBox1.Text + "=0";
					My.MyProject.Forms.Form2.Label3.ForeColor = Color.Gold;
					My.MyProject.Forms.Form2.Label3.Left = My.MyProject.Forms.Form2.Label1.Right + 1;
					My.MyProject.Forms.Form2.Label3.Top = My.MyProject.Forms.Form2.Label1.Top;
					My.MyProject.Forms.Form2.Label2.Left = My.MyProject.Forms.Form2.Label3.Right + 1;
					My.MyProject.Forms.Form2.Label2.Top = My.MyProject.Forms.Form2.Label1.Top;
					My.MyProject.Forms.Form2.Label5.Text = "・復帰コード ： " + Strings.LTrim(Conversion.Str(this.RCODE)) + "  （正常終了）";
					// Zero is labelled normal; any other code up to 99 is labelled a warning.
					if (this.RCODE != 0)
					{
						My.MyProject.Forms.Form2.Label5.Text = "・復帰コード ： " + Strings.LTrim(Conversion.Str(this.RCODE)) + " （警告的終了）";
					}
					My.MyProject.Forms.Form2.Label6.Text = "・解　の　数 ： " + Strings.LTrim(Conversion.Str(this.PNUM));
					My.MyProject.Forms.Form2.Label5.BackColor = Color.LightGreen;
					My.MyProject.Forms.Form2.Label6.BackColor = Color.LightGreen;
					My.MyProject.Forms.Form2.Label7.BackColor = Color.LightGreen;
					// Width is Label2.Right + 50, or Label5.Right + 70 when Label5 reaches
					// further. Height adds 15 px per root after the first, so PNUM = 3 gives
					// Label7.Bottom + 34, plus 62.
					this.wd = (short)(My.MyProject.Forms.Form2.Label2.Right + 50);
					if (My.MyProject.Forms.Form2.Label5.Right > My.MyProject.Forms.Form2.Label2.Right)
					{
						this.wd = (short)(My.MyProject.Forms.Form2.Label5.Right + 70);
					}
					this.ht = (short)(My.MyProject.Forms.Form2.Label7.Bottom + 4 + (this.PNUM - 1) * 15);
					My.MyProject.Forms.Form2.Width = this.wd;
					My.MyProject.Forms.Form2.Height = this.ht + 62;
					// The old background is detached before it is disposed, so the form never
					// holds a disposed image.
					Bitmap bitmap = new Bitmap(My.MyProject.Forms.Form2.Width, My.MyProject.Forms.Form2.Height);
					Image oldImage = My.MyProject.Forms.Form2.BackgroundImage;
					My.MyProject.Forms.Form2.BackgroundImage = bitmap;
					if (oldImage != null)
					{
						oldImage.Dispose();
					}
					Graphics graphics = Graphics.FromImage(My.MyProject.Forms.Form2.BackgroundImage);
					graphics.FillRectangle(Brushes.WhiteSmoke, My.MyProject.Forms.Form2.Label1.Left - 2, My.MyProject.Forms.Form2.Label1.Bottom + 2, My.MyProject.Forms.Form2.Label2.Right - My.MyProject.Forms.Form2.Label1.Left + 2, 2f);
					// The panel height is 83 plus 15 per extra root, matching the 15 px row step
					// used when drawing each root.
					graphics.FillRectangle(Brushes.LightGreen, My.MyProject.Forms.Form2.Label4.Left + 12, My.MyProject.Forms.Form2.Label4.Bottom + 6, 174f, (this.PNUM - 1) * 15 + 83);
					this.i = 0;
					short lastRootIndex = (short)(this.PNUM - 1);
					while (this.i <= lastRootIndex)
					{
						this.ANSW = Form1.Brent_VB2(this.i);
						this.ans = "";
						// Fewer decimals as the magnitude grows keep each root about the same
						// width; 123.45678 is at least 100, takes "##0.###" and prints as 123.457,
						// while 100000 and above print with no decimals.
						this.ans = "0.#####";
						if (Math.Abs(this.ANSW) >= 10.0)
						{
							this.ans = "#0.####";
						}
						if (Math.Abs(this.ANSW) >= 100.0)
						{
							this.ans = "##0.###";
						}
						if (Math.Abs(this.ANSW) >= 1000.0)
						{
							this.ans = "###0.##";
						}
						if (Math.Abs(this.ANSW) >= 10000.0)
						{
							this.ans = "####0.#";
						}
						if (Math.Abs(this.ANSW) >= 100000.0)
						{
							this.ans = "######";
						}
						this.Fans = Strings.Format(this.ANSW, this.ans);
						// The leading space lines non-negative values up with the minus sign of
						// negative ones.
						if (this.ANSW >= 0.0)
						{
							this.Fans = Strings.Space(1) + this.Fans;
						}
						graphics.DrawString(this.Fans, this.FontObj, Brushes.Red, My.MyProject.Forms.Form2.Label7.Left + 30, My.MyProject.Forms.Form2.Label7.Bottom + 4 + this.i * 15);
						this.i += 1;
					}
					graphics.Dispose();
					this.i = 0;
					// If no item matches, i ends equal to Count and the text is appended, so
					// duplicates are not added; with an empty list the loop is skipped and i = 0 =
					// Count.
					short lastItemIndex = (short)(this.ComboBox1.Items.Count - 1);
					while (this.i <= lastItemIndex)
					{
						if (this.ComboBox1.Text == this.ComboBox1.Items[this.i].ToString())
						{
							break;
						}
						this.i += 1;
					}
					if (this.i == this.ComboBox1.Items.Count)
					{
						this.ComboBox1.Items.Add(this.ComboBox1.Text);
					}
					this.ComboBox1.Select();
					// With zero roots the result form is still shown before this message.
					if (this.PNUM == 0)
					{
						this.msg = "解の下限値、上限値を変更するか方程式に解が存在するかどうかを調べて下さい。";
						this.style = MsgBoxStyle.Critical | MsgBoxStyle.DefaultButton2;
						this.title = "解の数が０";
						Interaction.MsgBox(this.msg, this.style, this.title);
						return;
					}
				}
			}
		}

		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			// Val reads only the leading number, so "12abc" gives 12 and text with no number gives
			// 0.
			this.XH = Conversion.Val(this.TextBox1.Text);
		}

		private void TextBox2_TextChanged(object sender, EventArgs e)
		{
			this.XL = Conversion.Val(this.TextBox2.Text);
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// With no item selected, nothing is removed and no prompt appears.
			if (this.ComboBox1.SelectedIndex != -1)
			{
				this.msg = "方程式 " + this.ComboBox1.Text + " を削除しますか";
				this.style = MsgBoxStyle.YesNo | MsgBoxStyle.Question | MsgBoxStyle.DefaultButton2;
				this.title = "方程式の削除";
				this.response = Interaction.MsgBox(this.msg, this.style, this.title);
				if (this.response == MsgBoxResult.No)
				{
					return;
				}
				this.ComboBox1.Items.Remove(this.ComboBox1.SelectedItem);
			}
		}

		private void ヘルプHToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The menu item and the form's help button open the same help file, with Form3 as the
			// parent.
			Help.ShowHelp(My.MyProject.Forms.Form3, "非線形方程式の解.chm");
		}

		private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			Help.ShowHelp(My.MyProject.Forms.Form3, "非線形方程式の解.chm");
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// An empty list skips the write, so the file keeps its earlier contents.
			if (this.ComboBox1.Items.Count != 0)
			{
				// This StreamWriter constructor overwrites the file rather than appending to it.
				using (StreamWriter streamWriter = new StreamWriter(EquTxt))
				{
					checked
					{
						this.i = 0;
						short lastItemIndex = (short)(this.ComboBox1.Items.Count - 1);
						while (this.i <= lastItemIndex)
						{
							streamWriter.WriteLine(this.ComboBox1.Items[this.i].ToString());
							this.i += 1;
						}
						streamWriter.Close();
					}
				}
			}
		}
	}
}
