/*
 * Shared state for the forms: flash and security buffers, the buffer on show, address fields and
 * chip details, plus conversion to and from spaced eight-digit hex.
 */
using System.Globalization;

namespace VS08_FLPRO_V40
{
  public static class Module1
  {
    public static uint buffCurrentAddr = 0;
    public static uint NewbuffCurrentAddr = 0;
    public static int LoadBufTrue = 0;
    public static byte[] buffFlash = new byte[0];
    public static byte[] buffSecurity = new byte[0];
    /// <summary>
    /// Takes the array buffFlash held at type initialization, so assigning a new array to buffFlash
    /// later does not change buffShow.
    /// </summary>
    public static byte[] buffShow = buffFlash;
    public static string ChipManuf = "";
    public static string ChipType = "";
    public static string ChipVolt = "";
    public static string ChipPacking = "";

    public static string decToHex(int value)
    {
      // For example, 4095 gives "00000FFF" and then "0000 0FFF".
      string text = value.ToString("X8");
      return text.Substring(0, 4) + " " + text.Substring(4);
    }

    public static int hexToDec(string text)
    {
      int value;
      // Returns -1 for empty or non-hex text. Eight-digit values from 8000 0000 upward parse as
      // negative ints, so callers' < 0 checks reject them too.
      if (!int.TryParse(text.Replace(" ", ""), NumberStyles.AllowHexSpecifier, null, out value))
        return -1;
      return value;
    }
  }
}
