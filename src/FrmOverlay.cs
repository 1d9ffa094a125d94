/*
 * Always-on-top window whose background turns a random opaque colour on each tick of a timer that
 * InitializeComponent already enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DeadPix.Forms;

public partial class FrmOverlay : Form
{
  private readonly Random random = new Random();

  /// <param name="interval">Milliseconds between colours.</param>
  public FrmOverlay(int interval)
  {
    InitializeComponent();
    tmrFlash.Interval = interval;
  }

  private void tmrFlash_Tick(object sender, EventArgs e) => BackColor = Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));
}
