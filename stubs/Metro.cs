// Stand-in for DevComponents DotNetBar's Metro types (not served by any registry): only the members
// that DeadPix uses, built on Windows Forms. The settings button is an entry of the form's menu.
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DevComponents.DotNetBar.Metro;

public class MetroForm : Form
{
  private readonly MenuItem mniSettings = new MenuItem { Visible = false };

  public MetroForm() => mniSettings.Click += (sender, e) => SettingsButtonClick?.Invoke(this, e);

  public event EventHandler SettingsButtonClick;

  public string SettingsButtonText { get => mniSettings.Text; set => mniSettings.Text = value; }
  public bool SettingsButtonVisible { get => mniSettings.Visible; set => mniSettings.Visible = value; }

  /// <summary>The menu comes once the designer has sized and scaled the form, and keeps its client size, so that it covers no control.</summary>
  protected override void OnLoad(EventArgs e)
  {
    Size clientSize = ClientSize;
    Menu = new MainMenu(new[] { mniSettings });
    ClientSize = clientSize;
    base.OnLoad(e);
  }
}
