// Stand-in for DevComponents DotNetBar (not served by any registry): only the types and members
// that DeadPix uses, built on Windows Forms. Looks (styles, colour schemes) are stored and nothing more.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevComponents.DotNetBar;

public enum eStyle { Metro }
public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
public enum eStyleBorderType { Solid }
public enum eCornerType { Square, Rounded }
public enum eStyleTextAlignment { Near, Center }
public enum eButtonColor { OrangeWithBackground }

public class StyleManager : Component
{
  public StyleManager(IContainer container) => container.Add(this);

  public eStyle ManagerStyle { get; set; }
  public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
}

public class ElementStyle
{
  public eColorSchemePart BackColorSchemePart { get; set; }
  public eColorSchemePart BackColor2SchemePart { get; set; }
  public int BackColorGradientAngle { get; set; }
  public eColorSchemePart BorderColorSchemePart { get; set; }
  public eStyleBorderType BorderBottom { get; set; }
  public eStyleBorderType BorderLeft { get; set; }
  public eStyleBorderType BorderRight { get; set; }
  public eStyleBorderType BorderTop { get; set; }
  public int BorderBottomWidth { get; set; }
  public int BorderLeftWidth { get; set; }
  public int BorderRightWidth { get; set; }
  public int BorderTopWidth { get; set; }
  public int CornerDiameter { get; set; }
  public eCornerType CornerType { get; set; }
  public eStyleTextAlignment TextAlignment { get; set; }
  public eStyleTextAlignment TextLineAlignment { get; set; }
  public eColorSchemePart TextColorSchemePart { get; set; }
}

public class ButtonX : Button
{
  public eButtonColor ColorTable { get; set; }
  public eDotNetBarStyle Style { get; set; }
}

/// <summary>A button whose click lets the user pick a colour.</summary>
public class ColorPickerButton : ButtonX
{
  private Color selectedColor;

  public ColorPickerButton() => ImageAlign = ContentAlignment.MiddleLeft;

  public event EventHandler SelectedColorChanged;

  public bool AutoExpandOnClick { get; set; }
  public bool SplitButton { get; set; }
  public Rectangle SelectedColorImageRectangle { get; set; }

  public Color SelectedColor
  {
    get => selectedColor;
    set
    {
      selectedColor = value;
      SelectedColorChanged?.Invoke(this, EventArgs.Empty);
    }
  }

  /// <summary>
  /// This stub opens a Windows ColorDialog on every click and ignores AutoExpandOnClick and
  /// SplitButton, unlike DotNetBar, whose button opens its own colour popup.
  /// </summary>
  protected override void OnClick(EventArgs e)
  {
    base.OnClick(e);
    using ColorDialog colorDialog = new ColorDialog { Color = SelectedColor };
    if (colorDialog.ShowDialog(this) == DialogResult.OK)
      SelectedColor = colorDialog.Color;
  }
}

/// <summary>A track bar between Minimum and Maximum, with its Text on the left and its Value on the right.</summary>
public class Slider : Panel
{
  private readonly Label lblText = new Label { Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
  private readonly Label lblValue = new Label { Dock = DockStyle.Right, Width = 40, TextAlign = ContentAlignment.MiddleRight };
  private readonly TrackBar trbValue = new TrackBar { Dock = DockStyle.Fill, AutoSize = false, TickStyle = TickStyle.None };

  public Slider()
  {
    trbValue.ValueChanged += (sender, e) => lblValue.Text = trbValue.Value.ToString();
    Controls.AddRange(new Control[] { trbValue, lblText, lblValue });
  }

  public ElementStyle BackgroundStyle { get; } = new ElementStyle();
  public eDotNetBarStyle Style { get; set; }
  public int LabelWidth { get => lblText.Width; set => lblText.Width = value; }
  public int Minimum { get => trbValue.Minimum; set => trbValue.Minimum = value; }
  public int Maximum { get => trbValue.Maximum; set => trbValue.Maximum = value; }
  public int Value { get => trbValue.Value; set => trbValue.Value = value; }

  protected override void OnTextChanged(EventArgs e)
  {
    lblText.Text = Text;
    base.OnTextChanged(e);
  }
}
