// Stand-in for DevComponents DotNetBar's controls (not served by any registry): only the types and
// members that DeadPix uses, built on Windows Forms. Looks (styles, colour schemes) are stored and nothing more.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace DevComponents.DotNetBar.Controls;

public enum eCheckBoxStyle { CheckBox, RadioButton }

/// <summary>A panel that shows its Text as a caption, with its controls in a body below it.</summary>
public class GroupPanel : Panel
{
  private readonly Label lblCaption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
  private readonly Panel pnlBody = new Panel { Dock = DockStyle.Fill };

  public GroupPanel() => base.Controls.AddRange(new Control[] { pnlBody, lblCaption });

  public new ControlCollection Controls => pnlBody.Controls;
  public Color CanvasColor { get; set; }
  public eDotNetBarStyle ColorSchemeStyle { get; set; }
  public Color DisabledBackColor { get; set; }
  public ElementStyle Style { get; } = new ElementStyle();
  public ElementStyle StyleMouseDown { get; } = new ElementStyle();
  public ElementStyle StyleMouseOver { get; } = new ElementStyle();

  protected override void OnTextChanged(EventArgs e)
  {
    lblCaption.Text = Text;
    base.OnTextChanged(e);
  }
}

/// <summary>A check box that, in radio-button style, is one of a group with the others in its parent.</summary>
public class CheckBoxX : CheckBox
{
  public ElementStyle BackgroundStyle { get; } = new ElementStyle();
  public eCheckBoxStyle CheckBoxStyle { get; set; }
  public object CheckValue { get; set; }
  public eDotNetBarStyle Style { get; set; }

  private bool IsRadio => CheckBoxStyle == eCheckBoxStyle.RadioButton;

  protected override void OnClick(EventArgs e)
  {
    if (!IsRadio || !Checked)
      base.OnClick(e);
  }

  protected override void OnCheckedChanged(EventArgs e)
  {
    if (IsRadio && Checked && Parent is not null)
      foreach (CheckBoxX other in Parent.Controls.OfType<CheckBoxX>().Where(box => box != this && box.IsRadio))
        other.Checked = false;
    base.OnCheckedChanged(e);
  }
}
