namespace p400ControlV1._4
{
	public partial class Ramp : System.Windows.Forms.Form
	{
	}
}
