namespace p400ControlV1._4
{
	public partial class USBTerm : System.Windows.Forms.Form
	{
	}
}
