using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeadPix.Forms;

public partial class FrmOverlay
{
  private IContainer components;
  private Timer tmrFlash;

  protected override void Dispose(bool disposing)
  {
    if (disposing && components is not null)
      components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    components = new Container();
    tmrFlash = new Timer(components);
    SuspendLayout();
    tmrFlash.Enabled = true;
    tmrFlash.Tick += new EventHandler(tmrFlash_Tick);
    ClientSize = new Size(100, 100);
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "FrmOverlay";
    ShowIcon = false;
    StartPosition = FormStartPosition.CenterScreen;
    Text = "Pixel Fixer";
    TopMost = true;
    ResumeLayout(false);
  }
}
