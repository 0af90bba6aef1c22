/*
 * Dialog that takes one hex address and accepts it only inside the buffer on show, storing it in
 * NewbuffCurrentAddr and closing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VS08_FLPRO_V40
{
  public partial class buff_goto : Form
  {
    private Label label1;
    private TextBox textAddr;
    private Button buttonOK;
    private Button buttonCancel;

    public buff_goto()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      label1 = new System.Windows.Forms.Label();
      textAddr = new System.Windows.Forms.TextBox();
      buttonOK = new System.Windows.Forms.Button();
      buttonCancel = new System.Windows.Forms.Button();
      SuspendLayout();
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label1.Location = new System.Drawing.Point(12, 17);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(60, 17);
      label1.TabIndex = 0;
      label1.Text = "Address:";
      textAddr.Location = new System.Drawing.Point(78, 15);
      textAddr.Name = "textAddr";
      textAddr.Size = new System.Drawing.Size(100, 21);
      textAddr.TabIndex = 1;
      buttonOK.Location = new System.Drawing.Point(26, 52);
      buttonOK.Name = "buttonOK";
      buttonOK.Size = new System.Drawing.Size(75, 25);
      buttonOK.TabIndex = 2;
      buttonOK.Text = "OK";
      buttonOK.Click += new System.EventHandler(buttonOK_Click);
      buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      buttonCancel.Location = new System.Drawing.Point(111, 52);
      buttonCancel.Name = "buttonCancel";
      buttonCancel.Size = new System.Drawing.Size(75, 25);
      buttonCancel.TabIndex = 3;
      buttonCancel.Text = "Cancel";
      this.AcceptButton = buttonOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = buttonCancel;
      this.ClientSize = new System.Drawing.Size(212, 90);
      this.Controls.Add(label1);
      this.Controls.Add(textAddr);
      this.Controls.Add(buttonOK);
      this.Controls.Add(buttonCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "buff_goto";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "buff_goto";
      ResumeLayout(false);
      PerformLayout();
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      int num = Module1.hexToDec(textAddr.Text);
      // The valid range is 0 to Length - 1. An 8192-byte buffer refuses 2000 and names 0000 1FFF
      // in the message.
      if (num < 0 || num >= Module1.buffShow.Length)
      {
        MessageBox.Show("Enter a hex address from 0000 0000 to " + Module1.decToHex(Module1.buffShow.Length - 1) + ".", Text);
        return;
      }
      Module1.NewbuffCurrentAddr = (uint) num;
      Close();
    }
  }
}
