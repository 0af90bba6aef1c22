/*
 * Shows a byte buffer from Module1 as a hex editor, 256 bytes at a time, in three aligned text
 * boxes: addresses, hex pairs and printable ASCII. Typed hex digits or characters are written
 * straight back into Module1.buffShow. Choosing a tab points buffShow at the flash or security
 * buffer and resets the view. The scroll bar and the mouse wheel set buffCurrentAddr in 16-byte
 * steps, and DispBuff redraws from that address. Clicks and edits map a caret position to a byte
 * through DispCurrentAddr, which highlights that byte in both boxes and stores its address in
 * NewbuffCurrentAddr. Integer flags such as StatLoad and LoadBufTrue are raised around
 * programmatic text changes so the TextChanged handlers do not treat a redraw as typing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VS08_FLPRO_V40
{
  public partial class buff_edit : Form
  {
    private GroupBox groupBox2;
    private Label TextCurrentAddr;
    private Label label6;
    private ComboBox comboFormat;
    private Label label3;
    private ComboBox comboMode;
    private Label label2;
    private Label label1;
    private Label label10;
    private Label label9;
    private Label label4;
    private Label labTotalAddr;
    private GroupBox groupBox3;
    private ToolStrip toolStrip1;
    private ToolStripButton toolbGotoAddr;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripButton toolbSearch;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton toolbCopy;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton toolbFill;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton toolbLogic;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton toolbSwap;
    private ToolStripSeparator toolStripSeparator5;
    private GroupBox groupBox4;
    private TextBox textTotalLine;
    private Label label8;
    private Label label7;
    private TextBox textColnum;
    private Label label5;
    private TextBox textLine;
    private System.Windows.Forms.Timer timer1;
    private GroupBox groupBox5;
    private VScrollBar vScrollBar1;
    private RichTextBox richTextBox4;
    private RichTextBox richTextAddr;
    private RichTextBox richTextAscii;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private RichTextBox richTextBox2;
    private RichTextBox richTextBox1;
    private RichTextBox richTextBox3;
    private RichTextBox richTextData;
    private TabControl tabControl2;
    private TabPage tabPage3;
    private int AsciiWork = 0;
    private int DataWork = 0;
    /// <summary>
    /// Set to 1 only while an ASCII edit is being handled, so DispAsciiCurrentAddr writes the typed
    /// character into the buffer.
    /// </summary>
    private int AsciiWrite = 0;
    /// <summary>
    /// Raised while a click moves the ASCII highlight, so richTextAscii_TextChanged_1 ignores the
    /// formatting change.
    /// </summary>
    private int AsciiClick = 0;
    /// <summary>
    /// Raised by DispBuff while it replaces all three texts, so every TextChanged handler returns
    /// early.
    /// </summary>
    private int StatLoad = 0;
    /// <summary>
    /// Raised while a hex edit is processed, so the ASCII handler ignores the redraw it causes.
    /// </summary>
    private int chDataWork = 0;
    /// <summary>
    /// Length of the ASCII text after the last redraw; a shorter text shows that a key deleted a
    /// character rather than typing one.
    /// </summary>
    private int AsciiLength = 0;
    /// <summary>
    /// Character index of the ASCII cell currently painted YellowGreen, so the next move can
    /// repaint it white.
    /// </summary>
    private int ascii_col = 0;
    /// <summary>
    /// Character index of the hex digit last selected, so a data click can clear its highlight.
    /// </summary>
    private int data_col = 0;
    /// <summary>
    /// Index of the selected tab in tabControl1: 0 means the flash buffer, any other value means
    /// the security buffer.
    /// </summary>
    private byte sel_flash_key = 0;
    private IContainer components = null;

    /// <summary>
    /// If InitializeComponent throws, the finally block disposes the partly built form before the
    /// exception propagates.
    /// </summary>
    public buff_edit()
    {
      bool flag = false;
      try
      {
        InitializeComponent();
        flag = true;
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    private void DisposeComponents() {
      if (components == null)
        return;
      components.Dispose();
    }

    /// <summary>
    /// The components container (which owns timer1) is disposed first; base.Dispose sits in a
    /// finally block so it still runs if that throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    /// <summary>
    /// Builds and lays out the controls and wires their events. The texts in the data, address and
    /// ASCII boxes are placeholders that DispBuff replaces. Search and Logic start disabled, and
    /// the line and column readouts in groupBox4 are hidden although the handlers still fill them.
    /// timer1 fires after 50 ms for a deferred redraw.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (buff_edit));
      groupBox2 = new System.Windows.Forms.GroupBox();
      TextCurrentAddr = new System.Windows.Forms.Label();
      label6 = new System.Windows.Forms.Label();
      comboFormat = new System.Windows.Forms.ComboBox();
      label3 = new System.Windows.Forms.Label();
      comboMode = new System.Windows.Forms.ComboBox();
      label2 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      label10 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      labTotalAddr = new System.Windows.Forms.Label();
      groupBox3 = new System.Windows.Forms.GroupBox();
      toolStrip1 = new System.Windows.Forms.ToolStrip();
      toolbGotoAddr = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      toolbSearch = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      toolbCopy = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      toolbFill = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      toolbLogic = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      toolbSwap = new System.Windows.Forms.ToolStripButton();
      toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      groupBox4 = new System.Windows.Forms.GroupBox();
      richTextBox2 = new System.Windows.Forms.RichTextBox();
      richTextBox1 = new System.Windows.Forms.RichTextBox();
      richTextBox3 = new System.Windows.Forms.RichTextBox();
      textTotalLine = new System.Windows.Forms.TextBox();
      label8 = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      textColnum = new System.Windows.Forms.TextBox();
      label5 = new System.Windows.Forms.Label();
      textLine = new System.Windows.Forms.TextBox();
      timer1 = new System.Windows.Forms.Timer(components);
      groupBox5 = new System.Windows.Forms.GroupBox();
      tabControl2 = new System.Windows.Forms.TabControl();
      tabPage3 = new System.Windows.Forms.TabPage();
      richTextData = new System.Windows.Forms.RichTextBox();
      vScrollBar1 = new System.Windows.Forms.VScrollBar();
      richTextBox4 = new System.Windows.Forms.RichTextBox();
      richTextAddr = new System.Windows.Forms.RichTextBox();
      richTextAscii = new System.Windows.Forms.RichTextBox();
      tabControl1 = new System.Windows.Forms.TabControl();
      tabPage1 = new System.Windows.Forms.TabPage();
      tabPage2 = new System.Windows.Forms.TabPage();
      groupBox2.SuspendLayout();
      groupBox3.SuspendLayout();
      toolStrip1.SuspendLayout();
      groupBox4.SuspendLayout();
      groupBox5.SuspendLayout();
      tabControl2.SuspendLayout();
      tabControl1.SuspendLayout();
      SuspendLayout();
      groupBox2.BackColor = System.Drawing.SystemColors.Control;
      groupBox2.Controls.Add(TextCurrentAddr);
      groupBox2.Controls.Add(label6);
      groupBox2.Controls.Add(comboFormat);
      groupBox2.Controls.Add(label3);
      groupBox2.Controls.Add(comboMode);
      groupBox2.Controls.Add(label2);
      groupBox2.Controls.Add(label1);
      groupBox2.Location = new System.Drawing.Point(22, 63);
      groupBox2.Margin = new System.Windows.Forms.Padding(0);
      groupBox2.Name = "groupBox2";
      groupBox2.Padding = new System.Windows.Forms.Padding(0);
      groupBox2.Size = new System.Drawing.Size(599, 40);
      groupBox2.TabIndex = 50;
      groupBox2.TabStop = false;
      TextCurrentAddr.BackColor = System.Drawing.Color.White;
      TextCurrentAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      TextCurrentAddr.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      TextCurrentAddr.ForeColor = System.Drawing.Color.Blue;
      TextCurrentAddr.Location = new System.Drawing.Point(124, 13);
      TextCurrentAddr.Name = "TextCurrentAddr";
      TextCurrentAddr.Size = new System.Drawing.Size(82, 19);
      TextCurrentAddr.TabIndex = 17;
      TextCurrentAddr.Text = " 0000 0000 ";
      label6.AutoSize = true;
      label6.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label6.Location = new System.Drawing.Point(213, 14);
      label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(18, 17);
      label6.TabIndex = 16;
      label6.Text = "H";
      comboFormat.Enabled = false;
      comboFormat.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      comboFormat.FormattingEnabled = true;
      comboFormat.Items.AddRange(new object[3]
      {
        "8Bit",
        "16Bit",
        "32Bit"
      });
      comboFormat.Location = new System.Drawing.Point(523, 12);
      comboFormat.Margin = new System.Windows.Forms.Padding(2);
      comboFormat.Name = "comboFormat";
      comboFormat.Size = new System.Drawing.Size(54, 24);
      comboFormat.TabIndex = 15;
      comboFormat.TabStop = false;
      comboFormat.Text = "8Bit";
      label3.AutoSize = true;
      label3.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label3.Location = new System.Drawing.Point(455, 14);
      label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(55, 17);
      label3.TabIndex = 14;
      label3.Text = "Format:";
      comboMode.Font = new System.Drawing.Font("微软雅黑", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      comboMode.FormattingEnabled = true;
      comboMode.Items.AddRange(new object[2]
      {
        "Edit",
        "View(Read Only)"
      });
      comboMode.Location = new System.Drawing.Point(325, 12);
      comboMode.Margin = new System.Windows.Forms.Padding(2);
      comboMode.Name = "comboMode";
      comboMode.Size = new System.Drawing.Size(108, 24);
      comboMode.TabIndex = 13;
      comboMode.TabStop = false;
      comboMode.Text = "Edit";
      comboMode.SelectedIndexChanged += new System.EventHandler(comboMode_SelectedIndexChanged);
      comboMode.TextChanged += new System.EventHandler(comboMode_TextChanged);
      label2.AutoSize = true;
      label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label2.Location = new System.Drawing.Point(271, 14);
      label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(46, 17);
      label2.TabIndex = 12;
      label2.Text = "Mode:";
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label1.Location = new System.Drawing.Point(8, 14);
      label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(108, 17);
      label1.TabIndex = 10;
      label1.Text = "Currect Address:";
      label10.AutoSize = true;
      label10.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label10.ForeColor = System.Drawing.Color.Green;
      label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label10.Location = new System.Drawing.Point(356, 108);
      label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(133, 17);
      label10.TabIndex = 64;
      label10.Text = "0000 0000-0000 0000";
      label9.AutoSize = true;
      label9.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label9.Location = new System.Drawing.Point(231, 108);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(120, 17);
      label9.TabIndex = 63;
      label9.Text = "Security Registers:";
      label4.AutoSize = true;
      label4.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label4.Location = new System.Drawing.Point(23, 108);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(43, 17);
      label4.TabIndex = 62;
      label4.Text = "Flash:";
      labTotalAddr.AutoSize = true;
      labTotalAddr.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      labTotalAddr.ForeColor = System.Drawing.Color.Green;
      labTotalAddr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      labTotalAddr.Location = new System.Drawing.Point(74, 108);
      labTotalAddr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      labTotalAddr.Name = "labTotalAddr";
      labTotalAddr.Size = new System.Drawing.Size(133, 17);
      labTotalAddr.TabIndex = 61;
      labTotalAddr.Text = "0000 0000-001F FFFF";
      groupBox3.Controls.Add(toolStrip1);
      groupBox3.Location = new System.Drawing.Point(22, 2);
      groupBox3.Margin = new System.Windows.Forms.Padding(2);
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new System.Drawing.Size(599, 61);
      groupBox3.TabIndex = 82;
      groupBox3.TabStop = false;
      toolStrip1.BackColor = System.Drawing.SystemColors.Control;
      toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
      toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[12]
      {
        toolbGotoAddr,
        toolStripSeparator6,
        toolbSearch,
        toolStripSeparator1,
        toolbCopy,
        toolStripSeparator2,
        toolbFill,
        toolStripSeparator3,
        toolbLogic,
        toolStripSeparator4,
        toolbSwap,
        toolStripSeparator5
      });
      toolStrip1.Location = new System.Drawing.Point(3, 17);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Padding = new System.Windows.Forms.Padding(0);
      toolStrip1.Size = new System.Drawing.Size(593, 39);
      toolStrip1.TabIndex = 51;
      toolStrip1.Text = "toolStrip1";
      toolbGotoAddr.BackColor = System.Drawing.SystemColors.Control;
      toolbGotoAddr.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbGotoAddr.Image = (System.Drawing.Image) resources.GetObject("toolbGotoAddr.Image");
      toolbGotoAddr.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbGotoAddr.Name = "toolbGotoAddr";
      toolbGotoAddr.Size = new System.Drawing.Size(104, 36);
      toolbGotoAddr.Text = "GotoAddr";
      toolbGotoAddr.Click += new System.EventHandler(toolbGotoAddr_Click);
      toolStripSeparator6.Name = "toolStripSeparator6";
      toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
      toolbSearch.BackColor = System.Drawing.SystemColors.Control;
      toolbSearch.Enabled = false;
      toolbSearch.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbSearch.ForeColor = System.Drawing.Color.Black;
      toolbSearch.Image = (System.Drawing.Image) resources.GetObject("toolbSearch.Image");
      toolbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbSearch.Name = "toolbSearch";
      toolbSearch.Size = new System.Drawing.Size(84, 36);
      toolbSearch.Text = "Search";
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
      toolbCopy.BackColor = System.Drawing.SystemColors.Control;
      toolbCopy.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbCopy.ForeColor = System.Drawing.Color.Black;
      toolbCopy.Image = (System.Drawing.Image) resources.GetObject("toolbCopy.Image");
      toolbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbCopy.Name = "toolbCopy";
      toolbCopy.Size = new System.Drawing.Size(75, 36);
      toolbCopy.Text = "Copy";
      toolbCopy.Click += new System.EventHandler(toolbCopy_Click);
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
      toolbFill.BackColor = System.Drawing.SystemColors.Control;
      toolbFill.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbFill.ForeColor = System.Drawing.Color.Black;
      toolbFill.Image = (System.Drawing.Image) resources.GetObject("toolbFill.Image");
      toolbFill.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbFill.Name = "toolbFill";
      toolbFill.Size = new System.Drawing.Size(63, 36);
      toolbFill.Text = "Fill";
      toolbFill.Click += new System.EventHandler(toolbFill_Click);
      toolStripSeparator3.Name = "toolStripSeparator3";
      toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
      toolbLogic.BackColor = System.Drawing.SystemColors.Control;
      toolbLogic.Enabled = false;
      toolbLogic.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbLogic.ForeColor = System.Drawing.Color.Black;
      toolbLogic.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbLogic.Name = "toolbLogic";
      toolbLogic.Size = new System.Drawing.Size(45, 36);
      toolbLogic.Text = "Logic";
      toolStripSeparator4.Name = "toolStripSeparator4";
      toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
      toolbSwap.BackColor = System.Drawing.SystemColors.Control;
      toolbSwap.Enabled = false;
      toolbSwap.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 134);
      toolbSwap.ForeColor = System.Drawing.Color.Black;
      toolbSwap.ImageTransparentColor = System.Drawing.Color.Magenta;
      toolbSwap.Name = "toolbSwap";
      toolbSwap.Size = new System.Drawing.Size(44, 36);
      toolbSwap.Text = "Swap";
      toolbSwap.Click += new System.EventHandler(toolbSwap_Click);
      toolStripSeparator5.Name = "toolStripSeparator5";
      toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
      groupBox4.Controls.Add(richTextBox2);
      groupBox4.Controls.Add(richTextBox1);
      groupBox4.Controls.Add(richTextBox3);
      groupBox4.Controls.Add(textTotalLine);
      groupBox4.Controls.Add(label8);
      groupBox4.Controls.Add(label7);
      groupBox4.Controls.Add(textColnum);
      groupBox4.Controls.Add(label5);
      groupBox4.Controls.Add(textLine);
      groupBox4.Location = new System.Drawing.Point(22, 487);
      groupBox4.Margin = new System.Windows.Forms.Padding(2);
      groupBox4.Name = "groupBox4";
      groupBox4.Size = new System.Drawing.Size(602, 39);
      groupBox4.TabIndex = 83;
      groupBox4.TabStop = false;
      groupBox4.Visible = false;
      richTextBox2.Location = new System.Drawing.Point(284, 14);
      richTextBox2.MaxLength = 512;
      richTextBox2.Name = "richTextBox2";
      richTextBox2.Size = new System.Drawing.Size(33, 19);
      richTextBox2.TabIndex = 95;
      richTextBox2.TabStop = false;
      richTextBox2.Text = "";
      richTextBox2.Visible = false;
      richTextBox1.Location = new System.Drawing.Point(108, 17);
      richTextBox1.MaxLength = 512;
      richTextBox1.Name = "richTextBox1";
      richTextBox1.Size = new System.Drawing.Size(44, 19);
      richTextBox1.TabIndex = 94;
      richTextBox1.TabStop = false;
      richTextBox1.Text = "";
      richTextBox1.Visible = false;
      richTextBox3.Location = new System.Drawing.Point(547, 14);
      richTextBox3.MaxLength = 512;
      richTextBox3.Name = "richTextBox3";
      richTextBox3.Size = new System.Drawing.Size(30, 22);
      richTextBox3.TabIndex = 92;
      richTextBox3.TabStop = false;
      richTextBox3.Text = "";
      richTextBox3.Visible = false;
      textTotalLine.BackColor = System.Drawing.Color.White;
      textTotalLine.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
      textTotalLine.Location = new System.Drawing.Point(410, 14);
      textTotalLine.Margin = new System.Windows.Forms.Padding(2);
      textTotalLine.Name = "textTotalLine";
      textTotalLine.ReadOnly = true;
      textTotalLine.Size = new System.Drawing.Size(44, 21);
      textTotalLine.TabIndex = 83;
      textTotalLine.TabStop = false;
      textTotalLine.Visible = false;
      label8.AutoSize = true;
      label8.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label8.ForeColor = System.Drawing.Color.Black;
      label8.Location = new System.Drawing.Point(322, 17);
      label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(77, 14);
      label8.TabIndex = 86;
      label8.Text = "Total Line";
      label8.Visible = false;
      label7.AutoSize = true;
      label7.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label7.ForeColor = System.Drawing.Color.Black;
      label7.Location = new System.Drawing.Point(157, 17);
      label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(49, 14);
      label7.TabIndex = 85;
      label7.Text = "Colnum";
      label7.Visible = false;
      textColnum.BackColor = System.Drawing.Color.White;
      textColnum.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
      textColnum.Location = new System.Drawing.Point(216, 14);
      textColnum.Margin = new System.Windows.Forms.Padding(2);
      textColnum.Name = "textColnum";
      textColnum.ReadOnly = true;
      textColnum.Size = new System.Drawing.Size(44, 21);
      textColnum.TabIndex = 82;
      textColnum.TabStop = false;
      textColnum.Visible = false;
      label5.AutoSize = true;
      label5.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      label5.ForeColor = System.Drawing.Color.Black;
      label5.Location = new System.Drawing.Point(8, 17);
      label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(35, 14);
      label5.TabIndex = 84;
      label5.Text = "Line";
      label5.Visible = false;
      textLine.BackColor = System.Drawing.Color.White;
      textLine.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
      textLine.Location = new System.Drawing.Point(53, 14);
      textLine.Margin = new System.Windows.Forms.Padding(2);
      textLine.Name = "textLine";
      textLine.ReadOnly = true;
      textLine.Size = new System.Drawing.Size(44, 21);
      textLine.TabIndex = 81;
      textLine.TabStop = false;
      textLine.Visible = false;
      timer1.Interval = 50;
      timer1.Tick += new System.EventHandler(timer1_Tick);
      groupBox5.BackColor = System.Drawing.Color.White;
      groupBox5.Controls.Add(tabControl2);
      groupBox5.Controls.Add(richTextData);
      groupBox5.Controls.Add(vScrollBar1);
      groupBox5.Controls.Add(richTextBox4);
      groupBox5.Controls.Add(richTextAddr);
      groupBox5.Controls.Add(richTextAscii);
      groupBox5.Controls.Add(tabControl1);
      groupBox5.Location = new System.Drawing.Point(22, 135);
      groupBox5.Margin = new System.Windows.Forms.Padding(2);
      groupBox5.Name = "groupBox5";
      groupBox5.Size = new System.Drawing.Size(599, 348);
      groupBox5.TabIndex = 89;
      groupBox5.TabStop = false;
      tabControl2.Controls.Add(tabPage3);
      tabControl2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      tabControl2.Location = new System.Drawing.Point(4, 11);
      tabControl2.Name = "tabControl2";
      tabControl2.SelectedIndex = 0;
      tabControl2.Size = new System.Drawing.Size(570, 32);
      tabControl2.TabIndex = 90;
      tabControl2.TabStop = false;
      tabControl2.Click += new System.EventHandler(tabControl2_Click);
      tabPage3.BackColor = System.Drawing.Color.Lime;
      tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      tabPage3.Location = new System.Drawing.Point(4, 26);
      tabPage3.Name = "tabPage3";
      tabPage3.Padding = new System.Windows.Forms.Padding(3);
      tabPage3.Size = new System.Drawing.Size(562, 2);
      tabPage3.TabIndex = 0;
      tabPage3.Text = "Flash";
      richTextData.BorderStyle = System.Windows.Forms.BorderStyle.None;
      richTextData.Font = new System.Drawing.Font("MS Gothic", 10.5f);
      richTextData.ForeColor = System.Drawing.Color.Green;
      richTextData.Location = new System.Drawing.Point(83, 100);
      richTextData.Margin = new System.Windows.Forms.Padding(0);
      richTextData.Name = "richTextData";
      richTextData.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
      richTextData.Size = new System.Drawing.Size(341, 234);
      richTextData.TabIndex = 94;
      richTextData.TabStop = false;
      richTextData.Text = " 00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F ";
      richTextData.Click += new System.EventHandler(richTextData_Click_1);
      richTextData.TextChanged += new System.EventHandler(richTextData_TextChanged);
      richTextData.MouseWheel += new System.Windows.Forms.MouseEventHandler(richTextData_MouseWheel);
      vScrollBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      vScrollBar1.Location = new System.Drawing.Point(560, 88);
      vScrollBar1.Name = "vScrollBar1";
      vScrollBar1.Size = new System.Drawing.Size(28, 246);
      vScrollBar1.TabIndex = 93;
      vScrollBar1.ValueChanged += new System.EventHandler(vScrollBar1_ValueChanged_1);
      richTextBox4.BackColor = System.Drawing.Color.White;
      richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      richTextBox4.Enabled = false;
      richTextBox4.Font = new System.Drawing.Font("MS Gothic", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      richTextBox4.ForeColor = System.Drawing.Color.Blue;
      richTextBox4.Location = new System.Drawing.Point(4, 47);
      richTextBox4.Margin = new System.Windows.Forms.Padding(1);
      richTextBox4.Name = "richTextBox4";
      richTextBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
      richTextBox4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
      richTextBox4.Size = new System.Drawing.Size(583, 38);
      richTextBox4.TabIndex = 92;
      richTextBox4.TabStop = false;
      richTextBox4.Text = "\n  Address   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F     ASCII";
      richTextBox4.UseWaitCursor = true;
      richTextAddr.BackColor = System.Drawing.Color.White;
      richTextAddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
      richTextAddr.CausesValidation = false;
      richTextAddr.Font = new System.Drawing.Font("MS Gothic", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      richTextAddr.ForeColor = System.Drawing.Color.Maroon;
      richTextAddr.HideSelection = false;
      richTextAddr.ImeMode = System.Windows.Forms.ImeMode.Off;
      richTextAddr.Location = new System.Drawing.Point(4, 100);
      richTextAddr.Margin = new System.Windows.Forms.Padding(0);
      richTextAddr.MaxLength = 160;
      richTextAddr.Name = "richTextAddr";
      richTextAddr.ReadOnly = true;
      richTextAddr.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
      richTextAddr.Size = new System.Drawing.Size(79, 234);
      richTextAddr.TabIndex = 90;
      richTextAddr.TabStop = false;
      richTextAddr.Text = " 0000-0000 ";
      richTextAscii.BackColor = System.Drawing.Color.White;
      richTextAscii.BorderStyle = System.Windows.Forms.BorderStyle.None;
      richTextAscii.CausesValidation = false;
      richTextAscii.Font = new System.Drawing.Font("MS Gothic", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      richTextAscii.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
      richTextAscii.HideSelection = false;
      richTextAscii.ImeMode = System.Windows.Forms.ImeMode.Off;
      richTextAscii.Location = new System.Drawing.Point(432, 100);
      richTextAscii.Margin = new System.Windows.Forms.Padding(0);
      richTextAscii.MaxLength = 272;
      richTextAscii.Name = "richTextAscii";
      richTextAscii.ReadOnly = true;
      richTextAscii.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
      richTextAscii.Size = new System.Drawing.Size(129, 234);
      richTextAscii.TabIndex = 89;
      richTextAscii.TabStop = false;
      richTextAscii.Text = " ................ ";
      richTextAscii.Click += new System.EventHandler(richTextAscii_Click_1);
      richTextAscii.TextChanged += new System.EventHandler(richTextAscii_TextChanged_1);
      tabControl1.Controls.Add(tabPage1);
      tabControl1.Controls.Add(tabPage2);
      tabControl1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      tabControl1.Location = new System.Drawing.Point(4, 11);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new System.Drawing.Size(584, 32);
      tabControl1.TabIndex = 63;
      tabControl1.TabStop = false;
      tabControl1.Click += new System.EventHandler(tabControl1_Click);
      tabPage1.BackColor = System.Drawing.Color.White;
      tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      tabPage1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      tabPage1.Location = new System.Drawing.Point(4, 26);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new System.Windows.Forms.Padding(3);
      tabPage1.Size = new System.Drawing.Size(576, 2);
      tabPage1.TabIndex = 0;
      tabPage1.Text = "Flash";
      tabPage2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      tabPage2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 134);
      tabPage2.Location = new System.Drawing.Point(4, 26);
      tabPage2.Name = "tabPage2";
      tabPage2.Padding = new System.Windows.Forms.Padding(3);
      tabPage2.Size = new System.Drawing.Size(576, 2);
      tabPage2.TabIndex = 1;
      tabPage2.Text = "Security Registres";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(640, 517);
      this.Controls.Add(label10);
      this.Controls.Add(groupBox5);
      this.Controls.Add(label9);
      this.Controls.Add(groupBox4);
      this.Controls.Add(label4);
      this.Controls.Add(labTotalAddr);
      this.Controls.Add(groupBox3);
      this.Controls.Add(groupBox2);
      this.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "buff_edit";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "buff_edit";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(buff_edit_FormClosed);
      this.Load += new System.EventHandler(buff_edit_Load);
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      groupBox3.ResumeLayout(false);
      groupBox3.PerformLayout();
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      groupBox4.ResumeLayout(false);
      groupBox4.PerformLayout();
      groupBox5.ResumeLayout(false);
      tabControl2.ResumeLayout(false);
      tabControl1.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    private void DispCurrentAddr(int TotalLine, int currLine, int column)
    {
      TextCurrentAddr.Text = "";

      int index2 = (int) Module1.buffCurrentAddr + currLine * 16 - 16;
      int start2 = currLine * 49 - 49;
      int start1 = currLine * 17 - 17;
      if (column >= 0 && column <= 3)
      {
        start2 += column == 3 ? 2 : 1;
      }
      else if (column >= 4 && column <= 6)
      {
        start2 += column == 6 ? 5 : 4;
        ++start1;
        ++index2;
      }
      else if (column >= 7 && column <= 9)
      {
        start2 += column == 9 ? 8 : 7;
        start1 += 2;
        index2 += 2;
      }
      else if (column >= 10 && column <= 12)
      {
        start2 += column == 12 ? 11 : 10;
        start1 += 3;
        index2 += 3;
      }
      else if (column >= 13 && column <= 15)
      {
        start2 += column == 15 ? 14 : 13;
        start1 += 4;
        index2 += 4;
      }
      else if (column >= 16 && column <= 18)
      {
        start2 += column == 18 ? 17 : 16;
        start1 += 5;
        index2 += 5;
      }
      else if (column >= 19 && column <= 21)
      {
        start2 += column == 21 ? 20 : 19;
        start1 += 6;
        index2 += 6;
      }
      else if (column >= 22 && column <= 24)
      {
        start2 += column == 24 ? 23 : 22;
        start1 += 7;
        index2 += 7;
      }
      else if (column >= 25 && column <= 27)
      {
        start2 += column == 27 ? 26 : 25;
        start1 += 8;
        index2 += 8;
      }
      else if (column >= 28 && column <= 30)
      {
        start2 += column == 30 ? 29 : 28;
        start1 += 9;
        index2 += 9;
      }
      else if (column >= 31 && column <= 33)
      {
        start2 += column == 33 ? 32 : 31;
        start1 += 10;
        index2 += 10;
      }
      else if (column >= 34 && column <= 36)
      {
        start2 += column == 36 ? 35 : 34;
        start1 += 11;
        index2 += 11;
      }
      else if (column >= 37 && column <= 39)
      {
        start2 += column == 39 ? 38 : 37;
        start1 += 12;
        index2 += 12;
      }
      else if (column >= 40 && column <= 42)
      {
        start2 += column == 42 ? 41 : 40;
        start1 += 13;
        index2 += 13;
      }
      else if (column >= 43 && column <= 45)
      {
        start2 += column == 45 ? 44 : 43;
        start1 += 14;
        index2 += 14;
      }
      else if (column >= 46 && column <= 48)
      {
        start2 += column == 48 ? 47 : 46;
        start1 += 15;
        index2 += 15;
      }
      // Repaints the previously highlighted ASCII cell white before the new one is painted
      // YellowGreen.
      richTextAscii.SelectionStart = ascii_col;
      richTextAscii.SelectionLength = 1;
      richTextAscii.SelectionBackColor = Color.White;
      richTextData.SelectionStart = start2;
      richTextData.SelectionLength = 1;
      richTextAscii.SelectionStart = start1;
      richTextAscii.SelectionLength = 1;
      richTextAscii.SelectionBackColor = Color.YellowGreen;
      ascii_col = start1;
      data_col = start2;
      // Stores the absolute address of the selected byte, which toolbGotoAddr_Click also reads.
      Module1.NewbuffCurrentAddr = (uint) index2;
      TextCurrentAddr.Text = " " + Module1.decToHex((int) Module1.NewbuffCurrentAddr);
    }

    private void buff_edit_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    private void toolbGotoAddr_Click(object sender, EventArgs e)
    {
      buff_goto buffGoto = new buff_goto();
      buffGoto.Text = "Goto Address";
      buffGoto.ShowDialog();
      // Setting Value raises vScrollBar1_ValueChanged_1, which aligns the address to 16 bytes and
      // redraws.
      vScrollBar1.Value = (int) Module1.NewbuffCurrentAddr;
      TextCurrentAddr.Text = " " + Module1.decToHex((int) Module1.NewbuffCurrentAddr);
    }

    private void comboMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Edit and view mode differ only in background colour and ReadOnly; buff_edit_Load calls
      // this to apply the initial mode.
      if (comboMode.Text == "Edit")
      {
        richTextData.BackColor = Color.White;
        richTextAscii.BackColor = Color.White;
        richTextAscii.ReadOnly = false;
        richTextData.ReadOnly = false;
      }
      else
      {
        richTextData.BackColor = Color.LightGray;
        richTextAscii.BackColor = Color.LightGray;
        richTextAscii.ReadOnly = true;
        richTextData.ReadOnly = true;
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // A one-shot timer: it disables itself, and LoadBufTrue stays at 1 during the redraw so
      // richTextData_TextChanged ignores it.
      timer1.Enabled = false;
      Module1.LoadBufTrue = 1;
      DispBuff();
      Module1.LoadBufTrue = 0;
    }

    private void comboMode_TextChanged(object sender, EventArgs e)
    {
      // Any text other than the two item strings is replaced with "Edit", so the mode checks
      // elsewhere only ever see these two values.
      if (comboMode.Text == "Edit" || comboMode.Text == "View(Read Only)")
        return;
      comboMode.Text = "Edit";
    }

    private void richTextAscii_TextChanged_1(object sender, EventArgs e)
    {
      if (AsciiClick == 1 || StatLoad == 1 || (DataWork == 1 || chDataWork == 1))
        return;
      if (comboMode.Text == "Edit")
      {
        int firstCharIndexOfCurrentLine = richTextAscii.GetFirstCharIndexOfCurrentLine();
        int totalLine = richTextAscii.GetLineFromCharIndex(richTextAscii.TextLength) + 1;
        int currLine = richTextAscii.GetLineFromCharIndex(firstCharIndexOfCurrentLine) + 1;
        // The caret sits just after the typed character, so this 1-based column is the position of
        // that character within the line.
        int column = richTextAscii.SelectionStart - firstCharIndexOfCurrentLine;
        if (column <= 0)
          column = 1;
        textLine.Text = currLine.ToString();
        textColnum.Text = column.ToString();
        textTotalLine.Text = totalLine.ToString();
        AsciiWrite = 1;
        if (column == 16)
        {
          DispAsciiCurrentAddr(totalLine, currLine, column);
          int nextLine = currLine + 1;
          if (nextLine >= 17)
          {
            AsciiWrite = 0;
            return;
          }
          // AsciiWrite is cleared before the second call so that moving the caret writes nothing.
          AsciiWrite = 0;
          DispAsciiCurrentAddr(totalLine, nextLine, 1);
          richTextAscii.SelectionStart = nextLine * 17 - 17;
          richTextAscii.SelectionLength = 1;
          AsciiWrite = 0;
        }
        else
        {
          DispAsciiCurrentAddr(totalLine, currLine, column);
          richTextAscii.SelectionStart = currLine * 17 - 17 + column;
          richTextAscii.SelectionLength = 1;
          AsciiWrite = 0;
        }
      }
      else
        richTextData.BackColor = Color.LightGray;
    }

    private void richTextAscii_Click_1(object sender, EventArgs e)
    {
      DataWork = 0;
      AsciiWork = 1;
      if (comboMode.Text == "Edit")
      {
        int firstCharIndexOfCurrentLine = richTextAscii.GetFirstCharIndexOfCurrentLine();
        int totalLine = richTextAscii.GetLineFromCharIndex(richTextAscii.TextLength) + 1;
        int currLine = richTextAscii.GetLineFromCharIndex(firstCharIndexOfCurrentLine) + 1;
        // The +1 makes the column 1-based; a click past the 16th character gives 17, which is
        // clamped to 16.
        int column = richTextAscii.SelectionStart - firstCharIndexOfCurrentLine + 1;
        textLine.Text = currLine.ToString();
        textColnum.Text = column.ToString();
        textTotalLine.Text = totalLine.ToString();
        if (column == 17)
          column = 16;
        AsciiClick = 1;
        DispAsciiCurrentAddr(totalLine, currLine, column);
        richTextAscii.SelectionLength = 1;
        AsciiClick = 0;
      }
      else
        richTextAscii.BackColor = Color.LightGray;
    }

    private void richTextData_Click_1(object sender, EventArgs e)
    {
      if (StatLoad == 1)
        return;
      DataWork = 1;
      AsciiWork = 0;
      if (comboMode.Text == "Edit")
      {
        richTextData.BackColor = richTextAscii.BackColor;
        int firstCharIndexOfCurrentLine = richTextData.GetFirstCharIndexOfCurrentLine();
        int totalLine = richTextData.GetLineFromCharIndex(richTextData.TextLength) + 1;
        int currLine = richTextData.GetLineFromCharIndex(firstCharIndexOfCurrentLine) + 1;
        int column = richTextData.SelectionStart - firstCharIndexOfCurrentLine + 1;
        textLine.Text = currLine.ToString();
        textColnum.Text = column.ToString();
        textTotalLine.Text = totalLine.ToString();
        // A click after the last digit gives column 49, which is clamped to the last digit of the
        // line.
        if (column == 49)
          column = 48;
        Module1.LoadBufTrue = 1;
        richTextData.SelectionStart = data_col;
        richTextData.SelectionLength = 2;
        richTextData.SelectionBackColor = Color.White;
        DispCurrentAddr(totalLine, currLine, column);
        richTextData.SelectionLength = 1;
      }
      else
        richTextData.BackColor = Color.LightGray;
      Module1.LoadBufTrue = 0;
    }

    private void toolbCopy_Click(object sender, EventArgs e)
    {
      buff_copy buffCopy = new buff_copy();
      buffCopy.ShowDialog();
      // Redraws the current page after the dialog closes so the view shows the buffer's current
      // bytes.
      timer1_Tick(sender, e);
    }

    private void toolbSwap_Click(object sender, EventArgs e)
    {
    }

    private void tabControl2_Click(object sender, EventArgs e)
    {
    }

    private void buff_edit_Load(object sender, EventArgs e)
    {
      // The range labels show the first and last address of each buffer.
      labTotalAddr.Text = "0000 0000-" + Module1.decToHex(Module1.buffFlash.Length - 1);
      if (Module1.buffSecurity.Length > 0)
      {
        label10.Text = "0000 0000-" + Module1.decToHex(Module1.buffSecurity.Length - 1);
        // tabControl2 has only a Flash tab and sits at the same position as tabControl1; hiding it
        // exposes the Security tab as well.
        tabControl2.Visible = false;
      }
      // One small step scrolls one 16-byte line and one large step scrolls a full 256-byte page.
      vScrollBar1.SmallChange = 16;
      vScrollBar1.LargeChange = 256;
      if (Type.GetType("Mono.Runtime") != null)
      {
        richTextAscii.MaxLength = int.MaxValue; // Mono miscounts a multi-line text's length
        richTextAscii.WordWrap = false; // and, without MS Gothic, a wider font would wrap a line
        richTextData.WordWrap = false;
      }
      comboMode_SelectedIndexChanged(sender, e);
      tabControl1_Click(sender, e);
    }

    private void tabControl1_Click(object sender, EventArgs e)
    {
      sel_flash_key = (byte) tabControl1.SelectedIndex;
      // Rebinds the view to the chosen buffer and returns to address 0, so edits go to whichever
      // buffer is selected here.
      Module1.buffShow = sel_flash_key == 0 ? Module1.buffFlash : Module1.buffSecurity;
      Module1.buffCurrentAddr = 0;
      Module1.NewbuffCurrentAddr = 0;
      TextCurrentAddr.Text = " " + Module1.decToHex(0);
      vScrollBar1.Value = 0;
      vScrollBar1.Maximum = Module1.buffShow.Length - 1;
      // The redraw is deferred to timer1 rather than done inline.
      timer1.Enabled = true;
    }

    /// <summary>
    /// Builds up to 16 lines of 16 bytes from buffCurrentAddr, stopping at the buffer end, so the
    /// last line can be short. Lines are joined by "\n" with no trailing newline, which fixes the
    /// 49- and 17-character line strides used elsewhere. Bytes 32 to 126 appear as their character
    /// and all other bytes as '.'.
    /// </summary>
    private void DispBuff()
    {
      byte[] buff = Module1.buffShow;
      int addr = (int) Module1.buffCurrentAddr;
      string textAddr = "";
      string textData = "";
      string textAscii = "";
      for (int line = addr; line < addr + 256 && line < buff.Length; line += 16)
      {
        if (line > addr)
        {
          textAddr += "\n";
          textData += "\n";
          textAscii += "\n";
        }
        textAddr += Module1.decToHex(line).Replace(' ', '-');
        for (int index = line; index < line + 16 && index < buff.Length; ++index)
        {
          textData += " " + buff[index].ToString("X2");
          textAscii += buff[index] >= 32 && buff[index] <= 126 ? (char) buff[index] : '.';
        }
      }
      StatLoad = 1;
      richTextAddr.Text = textAddr;
      richTextData.Text = textData;
      richTextAscii.Text = textAscii;
      AsciiLength = textAscii.Length;
      StatLoad = 0;
    }

    private void vScrollBar1_ValueChanged_1(object sender, EventArgs e)
    {
      // Clamps the address so the last page is full, floors it at 0 for buffers under 256 bytes,
      // then rounds down to 16. Example: with 0x200000 bytes, a value of 0x1FFFF5 becomes
      // 0x1FFF00.
      int addr = Math.Min(vScrollBar1.Value, Module1.buffShow.Length - 256);
      Module1.buffCurrentAddr = (uint) (Math.Max(addr, 0) / 16 * 16);
      timer1_Tick(sender, e);
    }

    private void richTextData_MouseWheel(object sender, MouseEventArgs e)
    {
      // Each 120-unit notch scrolls 16 bytes; wheel-up gives a positive Delta and moves toward
      // lower addresses. The upper clamp is Maximum - LargeChange + 1, the highest value a user
      // can reach on the bar.
      int value = Math.Min(vScrollBar1.Value - e.Delta / 120 * 16, vScrollBar1.Maximum - vScrollBar1.LargeChange + 1);
      vScrollBar1.Value = Math.Max(value, vScrollBar1.Minimum);
    }

    private void richTextData_TextChanged(object sender, EventArgs e)
    {
      if (Module1.LoadBufTrue == 1 || StatLoad == 1 || comboMode.Text != "Edit")
        return;
      chDataWork = 1;
      // The typed character sits just before the caret; within a line, column % 3 is 1 for the
      // high digit and 2 for the low digit.
      int start = richTextData.SelectionStart - 1;
      int line = richTextData.GetLineFromCharIndex(start);
      int column = start - richTextData.GetFirstCharIndexFromLine(line);
      int index = (int) Module1.buffCurrentAddr + line * 16 + column / 3;
      int digit = start < 0 ? -1 : "0123456789ABCDEF".IndexOf(char.ToUpper(richTextData.Text[start]));
      if (column < 48 && index < Module1.buffShow.Length)
      {
        if (digit >= 0 && column % 3 == 2)
        {
          // Replaces the low nibble: 0x3C with 'A' typed becomes (0x3C & 0xF0) | 0xA = 0x3A. The
          // caret then advances to the high digit of the next byte.
          Module1.buffShow[index] = (byte) (Module1.buffShow[index] & 240 | digit);
          column += 2;
        }
        else if (digit >= 0)
        {
          // Replaces the high nibble and moves the caret to the same byte's low digit.
          Module1.buffShow[index] = (byte) (Module1.buffShow[index] & 15 | digit << 4);
          column = column / 3 * 3 + 2;
        }
        if (column >= 48)
        {
          // Past the end of a line the caret wraps to the next line's first byte; on the last line
          // it stays on the final low digit.
          column = line < 15 ? 1 : 47;
          line = Math.Min(line + 1, 15);
        }
        // The redraw discards the inserted character, so the text always keeps the fixed " XX"
        // layout.
        DispBuff();
        DispCurrentAddr(16, line + 1, column + 1);
      }
      else
        DispBuff();
      chDataWork = 0;
    }

    private void DispAsciiCurrentAddr(int TotalLine, int currLine, int column)
    {
      // Converts a 1-based line and column in the ASCII box to an absolute buffer address.
      int index = (int) Module1.buffCurrentAddr + currLine * 16 - 16 + column - 1;
      if (AsciiWrite == 1 && index < Module1.buffShow.Length)
      {
        int start = currLine * 17 - 17 + column - 1;
        if (richTextAscii.SelectionStart == start + 1 && richTextAscii.TextLength >= AsciiLength) // a typed character, not Enter or a deleting key
          Module1.buffShow[index] = (byte) richTextAscii.Text[start];
        DispBuff();
      }
      // An ASCII column c maps to hex column 3c-2, the high digit of the same byte. Example:
      // column 5 gives 13, which is byte 4.
      DispCurrentAddr(TotalLine, Math.Min(currLine, richTextAddr.Lines.Length), column * 3 - 2); // Enter on the last line puts the caret below the view
      richTextData.SelectionLength = 2;
    }

    private void toolbFill_Click(object sender, EventArgs e)
    {
      buff_fill buffFill = new buff_fill();
      buffFill.ShowDialog();
      // Redraws after the fill dialog closes so the view shows the buffer's current bytes.
      timer1_Tick(sender, e);
    }
  }
}
