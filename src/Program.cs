/*
 * Entry point that runs the message loop with FrmMain until it closes.
 */
using System;
using System.Windows.Forms;
using DeadPix.Forms;
namespace DeadPix;

internal static class Program
{
  [STAThread]
  private static void Main() => Application.Run(new FrmMain());
}
