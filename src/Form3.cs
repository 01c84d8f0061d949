using System.Windows.Forms;

namespace VB2005サンプルNonLinear
{
	// The parent window that Form1 hands to Help.ShowHelp.
	public partial class Form3 : Form
	{
	}
}
