using System;
using System.Windows.Forms;

namespace VB2005サンプルNonLinear.My
{
	// The start of a Visual Basic application: visual styles on, Form1 the main form.
	internal static class MyApplication
	{
		[STAThread]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
