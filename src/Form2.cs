using System.Windows.Forms;

namespace VB2005サンプルNonLinear
{
	// The result window: Form1's Button1_Click fills the labels, sizes the window and draws the roots.
	public partial class Form2 : Form
	{
		public Form2()
		{
			this.InitializeComponent();
		}
	}
}
