/*
 * xUnit tests that create a fresh FrmMain for each test, find its controls by name, and act on
 * them as a user would. They then look up the windows those actions open through
 * Application.OpenForms. Timer-driven colour changes are observed by pumping the message queue.
 * Dispose closes every open form so no window carries over into the next test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeadPix.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;
namespace DeadPix.Tests;

/// <summary>
/// Drives the main window as Program starts it: controls by name, clicks, and the windows they open.
/// </summary>
public class FrmMainTests : IDisposable
{
  private readonly FrmMain frmMain = new FrmMain();

  public FrmMainTests()
  {
    frmMain.Show();
    Application.DoEvents();
  }

  public void Dispose()
  {
    // ToList takes a copy because each Close removes the form from OpenForms while the loop runs.
    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
      form.Close();
  }

  /// <summary>
  /// Searches nested controls too; Single throws when a name matches none or several, so a renamed
  /// or duplicated control fails the test.
  /// </summary>
  private T Find<T>(string name) where T : Control => (T) frmMain.Controls.Find(name, true).Single();

  /// <summary>
  /// Fails unless exactly one window of that type is open.
  /// </summary>
  private static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

  /// <summary>Raises a user's click or key press on the form as Windows Forms does, then checks that it closed.</summary>
  private static void AssertClosesOn(Form form, string onEvent, EventArgs e)
  {
    // Invokes the protected Control.OnClick or OnKeyDown, which raises the event that FrmFlasher
    // wires to Close.
    typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });
    Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
  }

  private static void AssertColorChangesByItself(Form form)
  {
    Color first = form.BackColor;
    Stopwatch stopwatch = Stopwatch.StartNew();
    // DoEvents lets timer ticks run; the loop ends on a change or after 5 seconds, and a timeout
    // leaves the colour equal so the assertion fails.
    while (form.BackColor == first && stopwatch.ElapsedMilliseconds < 5000)
      Application.DoEvents();
    Assert.NotEqual(first, form.BackColor);
  }

  [Fact]
  public void MainWindowShowsItsGroupsAndAWhiteCustomPicker()
  {
    Assert.True(Find<GroupPanel>("grpLocator").Visible);
    Assert.True(Find<GroupPanel>("grpPixelFixer").Visible);
    ColorPickerButton cpbCustomLocator = Find<ColorPickerButton>("cpbCustomLocator");
    Assert.Equal(Color.White, cpbCustomLocator.SelectedColor);
    Assert.Equal("255, 255, 255", cpbCustomLocator.Text);
  }

  [Fact]
  public void LocatorFillsThePrimaryScreenWithTheOneCheckedColour()
  {
    // With radio-style CheckBoxX boxes in one parent, checking red unchecks blue, so red must be
    // the only colour used.
    Find<CheckBoxX>("chbBlueLocator").Checked = true;
    Find<CheckBoxX>("chbRedLocator").Checked = true;
    Find<ButtonX>("btnStartLocator").PerformClick();
    FrmFlasher frmFlasher = Opened<FrmFlasher>();
    Assert.Equal(Color.Red, frmFlasher.BackColor);
    Assert.Equal(Screen.PrimaryScreen.Bounds, frmFlasher.Bounds);
    AssertClosesOn(frmFlasher, "OnClick", EventArgs.Empty);
  }

  [Fact]
  public void LocatorFillsTheScreenWithThePickedCustomColour()
  {
    ColorPickerButton cpbCustomLocator = Find<ColorPickerButton>("cpbCustomLocator");
    Find<CheckBoxX>("chbCustomLocator").Checked = true;
    Assert.True(cpbCustomLocator.Enabled);
    // The setter raises SelectedColorChanged, and the test expects FrmMain to show the colour as
    // "r, g, b" text.
    cpbCustomLocator.SelectedColor = Color.FromArgb(10, 20, 30);
    Assert.Equal("10, 20, 30", cpbCustomLocator.Text);
    Find<ButtonX>("btnStartLocator").PerformClick();
    Assert.Equal(Color.FromArgb(10, 20, 30), Opened<FrmFlasher>().BackColor);
  }

  [Fact]
  public void LocatorInRandomModeChangesColourAtTheInterval()
  {
    Slider sldInterval = Find<Slider>("sldInterval");
    Find<CheckBoxX>("chbRandomLocator").Checked = true;
    Assert.True(sldInterval.Enabled);
    // A 10 ms interval makes changes come well within the 5-second wait.
    sldInterval.Value = 10;
    Find<ButtonX>("btnStartLocator").PerformClick();
    FrmFlasher frmFlasher = Opened<FrmFlasher>();
    AssertColorChangesByItself(frmFlasher);
    // Space stands for any key, since every KeyDown closes the flasher.
    AssertClosesOn(frmFlasher, "OnKeyDown", new KeyEventArgs(Keys.Space));
  }

  [Fact]
  public void PixelFixerOpensAnOverlayThatChangesColourAtTheInterval()
  {
    Find<Slider>("sldFixerInterval").Value = 10;
    Find<ButtonX>("btnStartFixer").PerformClick();
    AssertColorChangesByItself(Opened<FrmOverlay>());
  }

  [Fact]
  public void AboutEntryShowsTheVersion()
  {
    frmMain.Menu.MenuItems.Cast<MenuItem>().Single(item => item.Text == "About").PerformClick();
    FrmAbout frmAbout = Opened<FrmAbout>();
    // Pumps messages before the label is read.
    Application.DoEvents();
    string version = typeof(FrmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
    // Contains rather than Equal, because the label also holds the product name.
    Assert.Contains(version, frmAbout.Controls.Find("lblProduct", false).Single().Text);
    ((Button) frmAbout.Controls.Find("btnClose", false).Single()).PerformClick();
    Assert.DoesNotContain(frmAbout, Application.OpenForms.Cast<Form>());
  }
}
