/*
 * Dialog that sets every byte from a start to an end hex address, inclusive, to one value in the
 * buffer on show. On OK it reports the first invalid field in a message box and stays open; on
 * success it fills and closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VS08_FLPRO_V40
{
  public partial class buff_fill : Form
  {
    private Label label1;
    private Label label2;
    private Label label3;
    private TextBox textStart;
    private TextBox textEnd;
    private TextBox textValue;
    private Button buttonOK;
    private Button buttonCancel;

    public buff_fill()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      textStart = new System.Windows.Forms.TextBox();
      textEnd = new System.Windows.Forms.TextBox();
      textValue = new System.Windows.Forms.TextBox();
      buttonOK = new System.Windows.Forms.Button();
      buttonCancel = new System.Windows.Forms.Button();
      SuspendLayout();
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label1.Location = new System.Drawing.Point(12, 17);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(92, 17);
      label1.TabIndex = 0;
      label1.Text = "Start address:";
      label2.AutoSize = true;
      label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label2.Location = new System.Drawing.Point(12, 45);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(86, 17);
      label2.TabIndex = 2;
      label2.Text = "End address:";
      label3.AutoSize = true;
      label3.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label3.Location = new System.Drawing.Point(12, 73);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(45, 17);
      label3.TabIndex = 4;
      label3.Text = "Value:";
      textStart.Location = new System.Drawing.Point(150, 15);
      textStart.Name = "textStart";
      textStart.Size = new System.Drawing.Size(100, 21);
      textStart.TabIndex = 1;
      textEnd.Location = new System.Drawing.Point(150, 43);
      textEnd.Name = "textEnd";
      textEnd.Size = new System.Drawing.Size(100, 21);
      textEnd.TabIndex = 3;
      textValue.Location = new System.Drawing.Point(150, 71);
      textValue.Name = "textValue";
      textValue.Size = new System.Drawing.Size(100, 21);
      textValue.TabIndex = 5;
      buttonOK.Location = new System.Drawing.Point(58, 108);
      buttonOK.Name = "buttonOK";
      buttonOK.Size = new System.Drawing.Size(75, 25);
      buttonOK.TabIndex = 6;
      buttonOK.Text = "OK";
      buttonOK.Click += new System.EventHandler(buttonOK_Click);
      buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      buttonCancel.Location = new System.Drawing.Point(143, 108);
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Size = new System.Drawing.Size(75, 25);
      buttonCancel.TabIndex = 7;
      buttonCancel.Text = "Cancel";
      this.AcceptButton = buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = buttonCancel;
      this.ClientSize = new System.Drawing.Size(276, 146);
      this.Controls.Add(label1);
      this.Controls.Add(textStart);
      this.Controls.Add(label2);
      this.Controls.Add(textEnd);
      this.Controls.Add(label3);
      this.Controls.Add(textValue);
      this.Controls.Add(buttonOK);
      this.Controls.Add(buttonCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "buff_fill";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Fill";
      ResumeLayout(false);
      PerformLayout();
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      byte[] buff = Module1.buffShow;
      int start = Module1.hexToDec(textStart.Text);
      int end = Module1.hexToDec(textEnd.Text);
      int value = Module1.hexToDec(textValue.Text);
      string text = null;
      if (start < 0)
        text = "Start address is empty or not hex.";
      else if (end < 0)
        text = "End address is empty or not hex.";
      else if (value < 0)
        text = "Value is empty or not hex.";
      else if (end < start)
        text = "End address is before Start address.";
      else if (end >= buff.Length)
        text = "End address is past the buffer's end, " + Module1.decToHex(buff.Length - 1) + ".";
      else if (value > byte.MaxValue)
        text = "Value must be 00 to FF.";
      if (text != null)
      {
        MessageBox.Show(text, Text);
        return;
      }
      // The loop is inclusive, so start 10 and end 2F write 32 bytes.
      for (int index = start; index <= end; ++index)
        buff[index] = (byte) value;
      Close();
    }
  }
}
