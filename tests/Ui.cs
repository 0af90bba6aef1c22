using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VS08_FLPRO_V40.Tests
{
  // Reaches the forms' private controls and handlers, and drives their windows under Mono.
  static class Ui
  {
    /// <summary>
    /// Reads private instance fields only. A misspelt name makes GetField return null, and the call
    /// throws.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
      return (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    // Raises a control's event (Click, MouseWheel) as a user's action does.
    public static void Raise(Control control, string name, EventArgs args = null)
    {
      // Calls the protected On<name> method, so handlers attached to the event run. Null args
      // become EventArgs.Empty.
      control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args ?? EventArgs.Empty });
    }

    public static void Pump(Func<bool> until)
    {
      // At most 500 rounds of 10 ms, about five seconds. On timeout it returns quietly, and the
      // caller's asserts fail instead.
      for (int i = 0; i < 500 && !until(); ++i)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    // An erased chip, as Program.Main sets it up, in the buffer editor once its timer has drawn the view.
    public static buff_edit Editor(int size, int security)
    {
      // 0xFF in every byte is an erased chip.
      Module1.buffFlash = Enumerable.Repeat(byte.MaxValue, size).ToArray();
      Module1.buffSecurity = Enumerable.Repeat(byte.MaxValue, security).ToArray();
      var editor = new buff_edit();
      editor.Show();
      Drawn(editor);
      return editor;
    }

    public static void Drawn(buff_edit editor)
    {
      // timer1 switching itself off marks the draw as done.
      Pump(() => !Field<System.Windows.Forms.Timer>(editor, "timer1").Enabled);
    }

    public static string[] Lines(buff_edit editor, string pane)
    {
      return Field<RichTextBox>(editor, pane).Lines;
    }

    // Clicks a toolbar button, types the values into its dialog's boxes and presses OK.
    // Returns the text of the message box that refused them (the dialog is then cancelled), else null.
    // Mono shows a message box as a MessageBoxForm; OK is posted, as a timer does not tick while its handler runs.
    public static string Dialog(buff_edit editor, string button, params string[] values)
    {
      string message = null;
      // Values are typed only once. A later tick that still finds the dialog open means it was
      // refused.
      bool typed = false;
      using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
          // Looked for first, as the dialog stays open beneath its message box.
          Form box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
          Form dialog = forms.FirstOrDefault(f => f is buff_goto || f is buff_copy || f is buff_fill);
          if (box != null)
          {
            message = Field<string>(box, "msgbox_text");
            box.Close();
          }
          else if (dialog != null && !typed)
          {
            typed = true;
            // Boxes in tab order: start, end, then destination or value. Passing more values than
            // boxes throws.
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().OrderBy(t => t.TabIndex).ToArray();
            for (int i = 0; i < values.Length; ++i)
              boxes[i].Text = values[i];
            dialog.BeginInvoke((Action) Field<Button>(dialog, "buttonOK").PerformClick);
          }
          else if (dialog != null && message != null)
            Field<Button>(dialog, "buttonCancel").PerformClick();
        };
        timer.Start();
        // Returns once the dialog has closed; the ticks do the typing and answering meanwhile.
        Field<ToolStripButton>(editor, button).PerformClick();
      }
      // Null when the dialog closed itself after OK.
      return message;
    }
  }
}
