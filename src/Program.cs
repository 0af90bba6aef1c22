/*
 * Loads up to six positional arguments into shared Module1 fields, fills both buffers with 0xFF,
 * then shows the info dialog before running buff_edit.
 */
using System;
using System.Windows.Forms;

namespace VS08_FLPRO_V40
{
  public static class Program
  {
    [STAThread]
    public static void Main(string[] args)
    {
      Module1.ChipManuf = args.Length > 0 ? args[0] : "";
      Module1.ChipType = args.Length > 1 ? args[1] : "";
      // Third argument gives the flash size in bytes (default 2097152); int.Parse throws on
      // non-numeric input.
      Module1.buffFlash = new byte[args.Length > 2 ? int.Parse(args[2]) : 2097152];
      Module1.ChipVolt = args.Length > 3 ? args[3] : "3.3V";
      Module1.ChipPacking = args.Length > 4 ? args[4] : "SOP8";
      // Without a sixth argument this array is empty, so the fill loop below does nothing.
      Module1.buffSecurity = new byte[args.Length > 5 ? int.Parse(args[5]) : 0];
      for (int i = 0; i < Module1.buffFlash.Length; ++i)
        Module1.buffFlash[i] = byte.MaxValue;
      for (int i = 0; i < Module1.buffSecurity.Length; ++i)
        Module1.buffSecurity[i] = byte.MaxValue;
      // ShowDialog blocks, so buff_edit starts only after this dialog closes.
      new info().ShowDialog();
      Application.Run(new buff_edit());
    }
  }
}
