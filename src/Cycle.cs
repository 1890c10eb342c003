namespace p400ControlV1._4
{
	public partial class Cycle : System.Windows.Forms.Form
	{
	}
}
