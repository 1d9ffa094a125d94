/*
 * Main window that launches two tools: the locator builds a FlashContainer sized to the primary
 * screen from the checkboxes and interval slider, then hands it to a new FrmFlasher, while the
 * fixer opens an FrmOverlay with its own slider value. The checkbox handlers enable the interval
 * slider and custom colour picker only while their boxes are ticked.
 */
using System;
using System.Drawing;
using DeadPix.Classes;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
namespace DeadPix.Forms;

public partial class FrmMain : MetroForm
{
  public FrmMain() => InitializeComponent();

  /// <summary>
  /// The picker starts at white, so the custom colour has a value even if the user never picks one.
  /// </summary>
  private void FrmMain_Load(object sender, EventArgs e) => cpbCustomLocator.SelectedColor = Color.White;

  private void FrmMain_SettingsButtonClick(object sender, EventArgs e) => new FrmAbout().Show();

  private void btnStartLocator_Click(object sender, EventArgs e)
  {

    FlashContainer flContainer = new FlashContainer(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, 0, 0, chbRandomLocator.Checked, sldInterval.Value);

    // Each ticked box makes its own SetColor call, always in the order red, green, blue, black,
    // custom.
    if (chbRedLocator.Checked)
      flContainer.SetColor(Color.Red);
    if (chbGreenLocator.Checked)
      flContainer.SetColor(Color.Green);
    if (chbBlueLocator.Checked)
      flContainer.SetColor(Color.Blue);
    if (chbBlackLocator.Checked)
      flContainer.SetColor(Color.Black);
    if (chbCustomLocator.Checked)
      flContainer.SetColor(cpbCustomLocator.SelectedColor);

    new FrmFlasher(flContainer).Show();
  }

  /// <summary>
  /// Shows the picked colour as its channel values, e.g. white gives "255, 255, 255".
  /// </summary>
  private void cpbCustomLocator_SelectedColorChanged(object sender, EventArgs e) =>cpbCustomLocator.Text = $"{cpbCustomLocator.SelectedColor.R}, {cpbCustomLocator.SelectedColor.G}, {cpbCustomLocator.SelectedColor.B}";

  private void btnStartFixer_Click(object sender, EventArgs e) => new FrmOverlay(sldFixerInterval.Value).Show();

  private void chbRandomLocator_CheckedChanged(object sender, EventArgs e) => sldInterval.Enabled = chbRandomLocator.Checked;

  private void chbCustomLocator_CheckedChanged(object sender, EventArgs e) => cpbCustomLocator.Enabled = chbCustomLocator.Checked;
}
