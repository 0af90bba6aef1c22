/*
 * Tests the chip information form, which Show builds from Module1's chip fields and a 256-byte
 * flash buffer. One test checks its text boxes and labels. The other checks that exactly one of
 * four package drawings is visible for each type and package pair.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VS08_FLPRO_V40.Tests
{
  public class InfoTests
  {
    static info Show(string manufacturer, string type, string packing)
    {
      Module1.ChipManuf = manufacturer;
      Module1.ChipType = type;
      Module1.ChipVolt = "5V";
      Module1.ChipPacking = packing;
      // textBox1 is expected to show this buffer's length, 256.
      Module1.buffFlash = new byte[256];
      var form = new info();
      form.Show();
      return form;
    }

    [Fact]
    public void ShowsTheChip()
    {
      using (info form = Show("Winbond", "W25Q16", "SOP8"))
      {
        Assert.Equal("Winbond", Ui.Field<TextBox>(form, "textBox4").Text);
        Assert.Equal("W25Q16", Ui.Field<TextBox>(form, "textBox3").Text);
        Assert.Equal("256", Ui.Field<TextBox>(form, "textBox1").Text);
        Assert.Equal("5V", Ui.Field<Label>(form, "label3").Text);
        Assert.Equal("SOP8", Ui.Field<Label>(form, "label1").Text);
      }
    }

    [Theory]
    [InlineData("W25Q16", "SOP8", "pictureBox1")]
    [InlineData("AT24C02", "SOP8", "pictureBox3")]
    [InlineData("AT93C46", "SOP8", "pictureBox4")]
    [InlineData("MX25L6406E", "SOP16", "pictureBox2")]
    public void ShowsOnlyThePackageDrawingOfTheChip(string type, string packing, string drawing)
    {
      using (info form = Show("ATMEL", type, packing))
      {
        string[] drawings = { "pictureBox1", "pictureBox2", "pictureBox3", "pictureBox4" };
        // Only the named drawing may be visible; the other three must be hidden.
        Assert.Equal(new[] { drawing }, drawings.Where(name => Ui.Field<PictureBox>(form, name).Visible));
      }
    }
  }
}
