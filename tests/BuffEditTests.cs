/*
 * Tests the buffer editor on a freshly shown editor over an erased buffer. They check that the
 * address, hex and ASCII panes show sixteen rows of sixteen bytes from the scroll position, and
 * that the scroll bar and wheel move that position. They also check that the second tab switches
 * to the security buffer, and that typing in the hex or ASCII pane writes bytes and advances the
 * current address.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VS08_FLPRO_V40.Tests
{
  public class BuffEditTests
  {
    /// <summary>
    /// One erased row as the hex pane shows it: a space before each two-digit byte, 48 characters
    /// in all.
    /// </summary>
    static readonly string ErasedLine = string.Concat(Enumerable.Repeat(" FF", 16));

    [Fact]
    public void ScrollBarShowsSixteenLinesFromTheAddressRoundedDown()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        Module1.buffFlash[0x230] = 0x41;
        Module1.buffFlash[0x231] = 0x00;
        Module1.buffFlash[0x23F] = 0x7E;
        VScrollBar scroll = Ui.Field<VScrollBar>(editor, "vScrollBar1");
        // 0x234 falls mid-row, so the view starts at 0x230, the row holding it.
        scroll.Value = 0x234;
        string[] addr = Ui.Lines(editor, "richTextAddr");
        Assert.Equal(16, addr.Length);
        Assert.Equal("0000-0230", addr[0]);
        // Sixteen rows of 0x10 bytes make the last one start at 0x230 + 15 * 0x10 = 0x320.
        Assert.Equal("0000-0320", addr[15]);
        // Bytes 2 to E stay FF, which is characters 6 to 44 of the erased row.
        Assert.Equal(" 41 00" + ErasedLine.Substring(6, 39) + " 7E", Ui.Lines(editor, "richTextData")[0]);
        // Only 0x41 and 0x7E print as characters; 00 and FF show as dots.
        Assert.Equal("A..............~", Ui.Lines(editor, "richTextAscii")[0]);
        scroll.Value = scroll.Maximum;
        // At the maximum, the view starts at 0xF00, so its sixteenth row, 0xFF0, is the buffer's
        // last.
        Assert.Equal("0000-0F00", Ui.Lines(editor, "richTextAddr")[0]);
        Assert.Equal(16, Ui.Lines(editor, "richTextAscii").Length);
      }
    }

    [Fact]
    public void WheelScrollsOneLineANotchInsideTheBuffer()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        RichTextBox data = Ui.Field<RichTextBox>(editor, "richTextData");
        // -240 is two notches down at 120 per notch, moving the view two rows to 0x20.
        Ui.Raise(data, "MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -240));
        Assert.Equal("0000-0020", Ui.Lines(editor, "richTextAddr")[0]);
        // Three notches up from 0x20 would pass zero, so the view stops at the top.
        Ui.Raise(data, "MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 360));
        Assert.Equal("0000-0000", Ui.Lines(editor, "richTextAddr")[0]);
        // A thousand notches down stop at the last full view, 0xF00.
        Ui.Raise(data, "MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120000));
        Assert.Equal("0000-0F00", Ui.Lines(editor, "richTextAddr")[0]);
      }
    }

    [Fact]
    public void SecondTabShowsAndEditsTheSecurityRegisters()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
        Assert.True(Ui.Field<TabControl>(editor, "tabControl2").Visible);
      using (buff_edit editor = Ui.Editor(4096, 768))
      {
        Assert.False(Ui.Field<TabControl>(editor, "tabControl2").Visible);
        // label10 gives the security range: 768 bytes end at 0x2FF.
        Assert.Equal("0000 0000-0000 02FF", Ui.Field<Label>(editor, "label10").Text);
        TabControl tabs = Ui.Field<TabControl>(editor, "tabControl1");
        tabs.SelectedIndex = 1;
        Ui.Raise(tabs, "Click");
        // Switching tabs redraws through timer1, so the test waits for that before reading the
        // panes.
        Ui.Drawn(editor);
        // The scroll maximum is the last address of the buffer on show: 767 here, 4095 for flash.
        Assert.Equal(767, Ui.Field<VScrollBar>(editor, "vScrollBar1").Maximum);
        // The fill lands in the security buffer at bytes 0 and 1; flash byte 1 stays FF.
        Assert.Null(Ui.Dialog(editor, "toolbFill", "0", "1", "53"));
        Assert.Equal(" 53 53" + ErasedLine.Substring(6), Ui.Lines(editor, "richTextData")[0]);
        Assert.Equal(0x53, Module1.buffSecurity[1]);
        Assert.Equal(0xFF, Module1.buffFlash[1]);
        tabs.SelectedIndex = 0;
        Ui.Raise(tabs, "Click");
        Ui.Drawn(editor);
        Assert.Equal(4095, Ui.Field<VScrollBar>(editor, "vScrollBar1").Maximum);
        Assert.Equal(ErasedLine, Ui.Lines(editor, "richTextData")[0]);
      }
    }

    [Fact]
    public void HexDigitsTypedOverAByteChangeItAndTheCaretMovesOn()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        RichTextBox data = Ui.Field<RichTextBox>(editor, "richTextData");
        Label current = Ui.Field<Label>(editor, "TextCurrentAddr");
        // Each hex row is 48 characters plus a line break, so row 1 starts at 49. Byte k of a row
        // has its first digit at 3k + 1, so this caret is on byte 0x12.
        data.SelectionStart = 49 + 2 * 3 + 1;
        Ui.Raise(data, "Click");
        Assert.Equal(" 0000 0012", current.Text);
        // Two digits overwrite the byte high digit first, then the current address moves on to
        // 0x13.
        data.SelectedText = "4";
        data.SelectedText = "1";
        Assert.Equal(0x41, Module1.buffFlash[0x12]);
        Assert.Equal(" FF FF 41 FF", data.Lines[1].Substring(0, 12));
        Assert.Equal("..A.............", Ui.Lines(editor, "richTextAscii")[1]);
        Assert.Equal(" 0000 0013", current.Text);
        // Position 47 is the second digit of row 0's last byte (3 * 15 + 2), so "0" replaces the
        // low nibble of 0x0F and the address moves to 0x10.
        data.SelectionStart = 47;
        Ui.Raise(data, "Click");
        data.SelectedText = "0";
        Assert.Equal(0xF0, Module1.buffFlash[0x0F]);
        Assert.Equal(" 0000 0010", current.Text);
        // 49 + 48 is the end of row 1, after its last digit. This counts as byte 0x1F's second
        // digit, so "3" sets its low nibble and byte 0x10 is untouched.
        data.SelectionStart = 49 + 48;
        Ui.Raise(data, "Click");
        Assert.Equal(" 0000 001F", current.Text);
        data.SelectedText = "3";
        Assert.Equal(0xF3, Module1.buffFlash[0x1F]);
        Assert.Equal(0xFF, Module1.buffFlash[0x10]);
      }
    }

    [Fact]
    public void NonHexCharactersAndViewModeLeaveTheBufferAsItWas()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        RichTextBox data = Ui.Field<RichTextBox>(editor, "richTextData");
        data.SelectionStart = 1;
        Ui.Raise(data, "Click");
        // A non-hex character leaves the row as it was.
        data.SelectedText = "z";
        Assert.Equal(ErasedLine, data.Lines[0]);
        // With comboMode at index 1, replacing a digit leaves every byte FF.
        Ui.Field<ComboBox>(editor, "comboMode").SelectedIndex = 1;
        data.SelectionStart = 1;
        data.SelectionLength = 1;
        data.SelectedText = "4";
        Assert.All(Module1.buffFlash, value => Assert.Equal(0xFF, value));
      }
    }

    [Fact]
    public void CharactersTypedInTheAsciiPaneAreWrittenToTheBuffer()
    {
      using (buff_edit editor = Ui.Editor(4096, 0))
      {
        RichTextBox ascii = Ui.Field<RichTextBox>(editor, "richTextAscii");
        Label current = Ui.Field<Label>(editor, "TextCurrentAddr");
        // ASCII rows are 16 characters plus a line break, 17 apart, so row 2, column 3 is byte
        // 0x23.
        ascii.SelectionStart = 2 * 17 + 3;
        Ui.Raise(ascii, "Click");
        Assert.Equal(" 0000 0023", current.Text);
        ascii.SelectedText = "x";
        ascii.SelectedText = "y";
        // Typed characters are stored as their codes, x and y as 0x78 and 0x79, and the hex pane
        // shows them.
        Assert.Equal(new byte[] { 0x78, 0x79 }, Module1.buffFlash.Skip(0x23).Take(2));
        Assert.Equal(" FF FF FF 78 79 FF", Ui.Lines(editor, "richTextData")[2].Substring(0, 18));
        Assert.Equal("...xy...........", ascii.Lines[2]);
        // Typing in the last column of row 0 writes byte 0x0F and moves the address on to 0x10.
        ascii.SelectionStart = 15;
        Ui.Raise(ascii, "Click");
        ascii.SelectedText = "z";
        Assert.Equal((byte) 'z', Module1.buffFlash[0x0F]);
        Assert.Equal(" 0000 0010", current.Text);
        // Deletions and Enter must change no byte, so the whole buffer is compared with this copy
        // at the end.
        byte[] before = Module1.buffFlash.ToArray();
        ascii.SelectionStart = 17 + 5;
        Ui.Raise(ascii, "Click");
        ascii.SelectedText = ""; // Backspace or Delete
        // After a deletion the row is redrawn at its full 16 characters.
        Assert.Equal("................", ascii.Lines[1]);
        ascii.SelectionStart = 17 + 5;
        Ui.Raise(ascii, "Click");
        ascii.SelectedText = "\n"; // Enter
        // Enter on the last row leaves the current address at 0xF0, that row's start.
        ascii.SelectionStart = 15 * 17 + 5;
        Ui.Raise(ascii, "Click");
        ascii.SelectedText = "\n";
        Assert.Equal(" 0000 00F0", current.Text);
        Assert.Equal(before, Module1.buffFlash);
      }
    }
  }
}
