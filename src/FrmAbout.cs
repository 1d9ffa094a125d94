/*
 * Dialog that, on load, fills its label with the application's product name and version, and
 * closes on OK.
 */
using System;
using System.Windows.Forms;
namespace DeadPix.Forms;

public partial class FrmAbout : Form
{
  public FrmAbout() => InitializeComponent();

  private void FrmAbout_Load(object sender, EventArgs e) => lblProduct.Text = $"{Application.ProductName} {Application.ProductVersion}";

  private void btnClose_Click(object sender, EventArgs e) => Close();
}
