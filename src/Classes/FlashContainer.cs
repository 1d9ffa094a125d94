using System.Drawing;
namespace DeadPix.Classes;

/// <summary>
/// What a flasher shows: its bounds, and either a fixed colour or random colours at an interval in milliseconds.
/// </summary>
public class FlashContainer(int width, int height, int x, int y, bool random, int interval)
{
  public Rectangle Bounds { get; } = new Rectangle(x, y, width, height);
  public bool Random { get; } = random;
  public int Interval { get; } = interval;
  public Color Color { get; private set; }

  public void SetColor(Color color) => Color = color;
}
