// Stand-in for DevComponents DotNetBar's Metro colour tables (not served by any registry): the
// parameters are stored and nothing more.
using System.Drawing;
namespace DevComponents.DotNetBar.Metro.ColorTables;

public class MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
{
  public Color CanvasColor { get; } = canvasColor;
  public Color BaseColor { get; } = baseColor;
}
