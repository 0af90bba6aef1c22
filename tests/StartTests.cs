/*
 * Runs Program.Main with command-line arguments and records what the info form and then the buffer
 * editor show. A timer polls the first open form, copies the fields of interest and closes it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VS08_FLPRO_V40.Tests
{
  public class StartTests
  {
    // Runs Main, noting what each window shows once loaded and closing it.
    static string[] Run(params string[] args)
    {
      // Slots 0 to 3 hold the info form's manufacturer, type, size, and voltage with package;
      // slots 4 to 6 hold the editor's flash range, security range and first hex row.
      string[] seen = new string[7];
      using (var timer = new Timer { Interval = 100 })
      {
        timer.Tick += (s, e) =>
        {
          Form form = Application.OpenForms.Cast<Form>().FirstOrDefault();
          if (form is info)
          {
            seen[0] = Ui.Field<TextBox>(form, "textBox4").Text;
            seen[1] = Ui.Field<TextBox>(form, "textBox3").Text;
            seen[2] = Ui.Field<TextBox>(form, "textBox1").Text;
            seen[3] = Ui.Field<Label>(form, "label3").Text + " " + Ui.Field<Label>(form, "label1").Text;
            form.Close();
          }
          else if (form is buff_edit && Ui.Lines((buff_edit) form, "richTextAddr")[0] == "0000-0000")
          {
            seen[4] = Ui.Field<Label>(form, "labTotalAddr").Text;
            seen[5] = Ui.Field<Label>(form, "label10").Text;
            seen[6] = Ui.Lines((buff_edit) form, "richTextData")[0];
            form.Close();
          }
        };
        timer.Start();
        Program.Main(args);
      }
      return seen;
    }

    [Fact]
    public void MainShowsTheChipThenItsBufferInTheEditor()
    {
      // Arguments in order: manufacturer, type, flash size, voltage, package, security size.
      string[] seen = Run("Winbond", "W25Q16", "4096", "3.3V", "SOP8", "768");
      Assert.Equal(new[] { "Winbond", "W25Q16", "4096", "3.3V SOP8", "0000 0000-0000 0FFF", "0000 0000-0000 02FF" }, seen.Take(6));
      Assert.Equal(string.Concat(Enumerable.Repeat(" FF", 16)), seen[6]);
    }

    [Fact]
    public void MainWithoutArgumentsTakesTheDefaultChip()
    {
      string[] seen = Run();
      // With no arguments, the flash size is 2097152 bytes (0x200000), and the security range
      // reads 0000 0000-0000 0000.
      Assert.Equal(new[] { "", "", "2097152", "3.3V SOP8", "0000 0000-001F FFFF", "0000 0000-0000 0000" }, seen.Take(6));
    }
  }
}
