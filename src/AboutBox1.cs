namespace p400ControlV1._4
{
	public partial class AboutBox1 : System.Windows.Forms.Form
	{
	}
}
