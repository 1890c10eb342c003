/*
 * Fills the About dialog from the assembly's own product, version and company attributes when it
 * is built, and closes it on OK.
 */
using System;
using System.Reflection;

namespace p400ControlV1._4
{
	public partial class AboutBox1
	{
//------------------------------------------------------
// Product, version and company as the build file gives
// them to the assembly
//------------------------------------------------------
		public AboutBox1()
		{
			InitializeComponent();
			Assembly assembly = typeof(AboutBox1).Assembly;
			LabelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			LabelVersion.Text = "Version " + assembly.GetName().Version;
			LabelCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
			// The title is built after the product label is set, so it reads "About " plus that
			// product.
			Text = "About " + LabelProductName.Text;
		}
		private void OKButton_Click(object sender, EventArgs e)
		{
			// The About test expects this to leave the form disposed, so MyProject.Forms builds a
			// new one on the next request.
			Close();
		}
	}
}
