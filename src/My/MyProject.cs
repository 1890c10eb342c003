/*
 * Keeps one shared instance per window, so every caller reaches the same form and its state;
 * USBTerm, for instance, reaches p400Main's connection this way.
 */
using System.Windows.Forms;

namespace p400ControlV1._4.My
{
	internal static class MyProject
	{
//------------------------------------------------------
// Default form instances: the live one, or a new one
// when there is none or the last was closed
//------------------------------------------------------
		internal static class Forms
		{
			/// <summary>
			/// Each field stays null until its property below is first read.
			/// </summary>
			private static p400ControlV1._4.p400Main m_p400Main;
			private static p400ControlV1._4.AboutBox1 m_AboutBox1;
			private static p400ControlV1._4.Cycle m_Cycle;
			private static p400ControlV1._4.Ramp m_Ramp;
			private static p400ControlV1._4.USBTerm m_USBTerm;
			private static p400ControlV1._4.FrmHelp m_FrmHelp;

			internal static p400ControlV1._4.p400Main p400Main { get { return Instance(ref m_p400Main); } }
			internal static p400ControlV1._4.AboutBox1 AboutBox1 { get { return Instance(ref m_AboutBox1); } }
			internal static p400ControlV1._4.Cycle Cycle { get { return Instance(ref m_Cycle); } }
			internal static p400ControlV1._4.Ramp Ramp { get { return Instance(ref m_Ramp); } }
			internal static p400ControlV1._4.USBTerm USBTerm { get { return Instance(ref m_USBTerm); } }
			internal static p400ControlV1._4.FrmHelp FrmHelp { get { return Instance(ref m_FrmHelp); } }

			private static T Instance<T>(ref T form) where T : Form, new()
			{
				// A form that Close has disposed is replaced with a new one here, as the Help and
				// About tests check, while a form that is only hidden is returned as it is.
				if (form == null || form.IsDisposed) form = new T();
				return form;
			}
		}
	}
}
