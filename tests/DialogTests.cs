/*
 * Tests the goto, copy and fill dialogs end to end. Ui.Dialog clicks a toolbar button, types into
 * the dialog's boxes, presses OK and returns any refusal message, and the tests then check the
 * buffer and the redrawn panes.
 */
using System.Linq;
using Xunit;

namespace VS08_FLPRO_V40.Tests
{
  public class DialogTests
  {
    [Fact]
    public void GotoMovesTheViewToTheAddressInsideTheBuffer()
    {
      using (buff_edit editor = Ui.Editor(8192, 0))
      {
        Assert.Null(Ui.Dialog(editor, "toolbGotoAddr", "0000 1000"));
        Assert.Equal("0000-1000", Ui.Lines(editor, "richTextAddr")[0]);
        Assert.Equal(" 0000 1000", Ui.Field<System.Windows.Forms.Label>(editor, "TextCurrentAddr").Text);
        // 0x2000 is one past an 8192-byte buffer, so the message names 1FFF and the stored address
        // stays 0x1000.
        Assert.Contains("0000 1FFF", Ui.Dialog(editor, "toolbGotoAddr", "2000"));
        Assert.Equal(0x1000u, Module1.NewbuffCurrentAddr);
      }
    }

    [Fact]
    public void CopyCopiesTheRangeAsThroughATemporaryCopy()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        byte[] buff = Module1.buffFlash;
        for (int i = 0; i < 16; ++i)
          buff[i] = (byte) i;
        string line = string.Concat(Enumerable.Range(0, 16).Select(i => " " + i.ToString("X2")));
        // A non-overlapping copy of row 0 onto row 1.
        Assert.Null(Ui.Dialog(editor, "toolbCopy", "0", "F", "10"));
        Assert.Equal(line, Ui.Lines(editor, "richTextData")[1]);
        // An overlapping copy to 8: bytes 8 to 0x17 receive the original 0 to F rather than bytes
        // already overwritten.
        Assert.Null(Ui.Dialog(editor, "toolbCopy", "0", "F", "8"));
        byte[] expected = { 0, 1, 2, 3, 4, 5, 6, 7, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 8, 9, 10, 11, 12, 13, 14, 15 };
        Assert.Equal(expected, buff.Take(32));
        byte[] before = buff.ToArray();
        // FF8 + F passes 0xFFF; both refused copies leave the buffer unchanged.
        Assert.Contains("past the buffer's end", Ui.Dialog(editor, "toolbCopy", "0", "F", "FF8"));
        Assert.Contains("before Start", Ui.Dialog(editor, "toolbCopy", "F", "0", "100"));
        Assert.Equal(before, buff);
      }
    }

    [Fact]
    public void FillSetsTheRangeAndNothingElse()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        Assert.Null(Ui.Dialog(editor, "toolbFill", "10", "2F", "55"));
        // Only 0x10 to 0x2F change; the bytes just either side stay FF.
        Assert.Equal(new byte[] { 0xFF }.Concat(Enumerable.Repeat((byte) 0x55, 32)).Concat(new byte[] { 0xFF }), Module1.buffFlash.Skip(0x0F).Take(34));
        Assert.Equal(string.Concat(Enumerable.Repeat(" 55", 16)), Ui.Lines(editor, "richTextData")[2]);
        Assert.Contains("00 to FF", Ui.Dialog(editor, "toolbFill", "0", "F", "100"));
        // An empty start address is refused before anything is written.
        Assert.Contains("empty", Ui.Dialog(editor, "toolbFill", "", "F", "1"));
        Assert.Equal(0xFF, Module1.buffFlash[0]);
      }
    }
  }
}
