/*
 * Read-only help window whose whole text is set in the designer.
 */
namespace p400ControlV1._4
{
	public partial class FrmHelp
	{
		public FrmHelp()
		{
			InitializeComponent();
		}
	}
}
