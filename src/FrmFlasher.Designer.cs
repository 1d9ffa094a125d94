using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DeadPix.Forms;

public partial class FrmFlasher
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
    tmrFlash.Tick += new EventHandler(tmrFlash_Tick);
    FormBorderStyle = FormBorderStyle.None;
    Name = "FrmFlasher";
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.Manual;
    TopMost = true;
    Click += new EventHandler(FrmFlasher_Close);
    KeyDown += new KeyEventHandler(FrmFlasher_Close);
    ResumeLayout(false);
  }
}
