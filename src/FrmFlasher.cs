using System;
using System.Drawing;
using DeadPix.Classes;
using System.Windows.Forms;
namespace DeadPix.Forms;

public partial class FrmFlasher : Form
{
  private readonly Random random = new Random();

  public FrmFlasher(FlashContainer flContainer)
  {
    InitializeComponent();
    Bounds = flContainer.Bounds;
    BackColor = flContainer.Random ? RandomColor() : flContainer.Color;
    tmrFlash.Interval = flContainer.Interval;
    tmrFlash.Enabled = flContainer.Random;
  }

  private Color RandomColor() => Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));

  private void tmrFlash_Tick(object sender, EventArgs e) => BackColor = RandomColor();

  /// <summary>
  /// The window covers the whole screen, so a click or a key press closes it.
  /// </summary>
  private void FrmFlasher_Close(object sender, EventArgs e) => Close();
}
