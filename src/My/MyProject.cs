using System.Windows.Forms;

namespace VB2005サンプルNonLinear.My
{
	// The default form instances of a Visual Basic project (My.Forms): a form is made on first use
	// and made anew once it was closed.
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private Form2 m_Form2;

			private Form3 m_Form3;

			private static T Create__Instance__<T>(T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
				{
					return new T();
				}
				return Instance;
			}

			public Form2 Form2
			{
				get
				{
					this.m_Form2 = Create__Instance__<Form2>(this.m_Form2);
					return this.m_Form2;
				}
			}

			public Form3 Form3
			{
				get
				{
					this.m_Form3 = Create__Instance__<Form3>(this.m_Form3);
					return this.m_Form3;
				}
			}
		}
	}
}
