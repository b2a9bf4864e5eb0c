using System;
using System.Windows.Forms;

namespace Clocks
{
    public partial class Form1 : Form
    {
        private Label Clock_Hawaii;
        private Label Clock_Afghanistan;
        private Label Clock_Iraq;
        private Label Clock_Bragg;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem braggToolStripMenuItem;
        private ToolStripMenuItem iraqToolStripMenuItem;
        private ToolStripMenuItem afghanistanToolStripMenuItem;
        private ToolStripMenuItem hawaiiToolStripMenuItem;
        private ToolStripMenuItem koreaToolStripMenuItem;
        private Label Clock_Korea;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolStripMenuItem zuluToolStripMenuItem;
        private Label Clock_Zulu;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Clock_Hawaii = new Label();
            Clock_Afghanistan = new Label();
            Clock_Iraq = new Label();
            Clock_Bragg = new Label();
            contextMenuStrip1 = new ContextMenuStrip(components);
            braggToolStripMenuItem = new ToolStripMenuItem();
            iraqToolStripMenuItem = new ToolStripMenuItem();
            afghanistanToolStripMenuItem = new ToolStripMenuItem();
            hawaiiToolStripMenuItem = new ToolStripMenuItem();
            koreaToolStripMenuItem = new ToolStripMenuItem();
            zuluToolStripMenuItem = new ToolStripMenuItem();
            Clock_Korea = new Label();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Clock_Zulu = new Label();
            contextMenuStrip1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // Clock_Hawaii
            // 
            Clock_Hawaii.AutoSize = true;
            Clock_Hawaii.Location = new System.Drawing.Point(144, 0);
            Clock_Hawaii.Name = "Clock_Hawaii";
            Clock_Hawaii.Size = new System.Drawing.Size(39, 13);
            Clock_Hawaii.TabIndex = 7;
            Clock_Hawaii.Text = "Hawaii";
            Clock_Hawaii.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Hawaii.Click += new EventHandler(Clock_Hawaii_Click);
            Clock_Hawaii.MouseDoubleClick += new MouseEventHandler(Clock_Hawaii_MouseDoubleClick);
            // 
            // Clock_Afghanistan
            // 
            Clock_Afghanistan.AutoSize = true;
            Clock_Afghanistan.Location = new System.Drawing.Point(75, 0);
            Clock_Afghanistan.Name = "Clock_Afghanistan";
            Clock_Afghanistan.Size = new System.Drawing.Size(63, 13);
            Clock_Afghanistan.TabIndex = 6;
            Clock_Afghanistan.Text = "Afghanistan";
            Clock_Afghanistan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Afghanistan.Click += new EventHandler(Clock_Afghanistan_Click);
            Clock_Afghanistan.MouseDoubleClick += new MouseEventHandler(Clock_Afghanistan_MouseDoubleClick);
            // 
            // Clock_Iraq
            // 
            Clock_Iraq.AutoSize = true;
            Clock_Iraq.Location = new System.Drawing.Point(44, 0);
            Clock_Iraq.Name = "Clock_Iraq";
            Clock_Iraq.Size = new System.Drawing.Size(25, 13);
            Clock_Iraq.TabIndex = 5;
            Clock_Iraq.Text = "Iraq";
            Clock_Iraq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Iraq.Click += new EventHandler(Clock_Iraq_Click);
            Clock_Iraq.MouseDoubleClick += new MouseEventHandler(Clock_Iraq_MouseDoubleClick);
            // 
            // Clock_Bragg
            // 
            Clock_Bragg.AutoSize = true;
            Clock_Bragg.Location = new System.Drawing.Point(3, 0);
            Clock_Bragg.Name = "Clock_Bragg";
            Clock_Bragg.Size = new System.Drawing.Size(35, 13);
            Clock_Bragg.TabIndex = 4;
            Clock_Bragg.Text = "Bragg";
            Clock_Bragg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Bragg.Click += new EventHandler(Clock_Bragg_Click);
            Clock_Bragg.MouseDoubleClick += new MouseEventHandler(Clock_Bragg_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            braggToolStripMenuItem,
            iraqToolStripMenuItem,
            afghanistanToolStripMenuItem,
            hawaiiToolStripMenuItem,
            koreaToolStripMenuItem,
            zuluToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(133, 136);
            // 
            // braggToolStripMenuItem
            // 
            braggToolStripMenuItem.Checked = true;
            braggToolStripMenuItem.CheckState = CheckState.Checked;
            braggToolStripMenuItem.Name = "braggToolStripMenuItem";
            braggToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            braggToolStripMenuItem.Text = "Bragg";
            braggToolStripMenuItem.Click += new EventHandler(braggToolStripMenuItem_Click);
            // 
            // iraqToolStripMenuItem
            // 
            iraqToolStripMenuItem.Checked = true;
            iraqToolStripMenuItem.CheckState = CheckState.Checked;
            iraqToolStripMenuItem.Name = "iraqToolStripMenuItem";
            iraqToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            iraqToolStripMenuItem.Text = "Iraq";
            iraqToolStripMenuItem.Click += new EventHandler(iraqToolStripMenuItem_Click);
            // 
            // afghanistanToolStripMenuItem
            // 
            afghanistanToolStripMenuItem.Checked = true;
            afghanistanToolStripMenuItem.CheckState = CheckState.Checked;
            afghanistanToolStripMenuItem.Name = "afghanistanToolStripMenuItem";
            afghanistanToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            afghanistanToolStripMenuItem.Text = "Afghanistan";
            afghanistanToolStripMenuItem.Click += new EventHandler(afghanistanToolStripMenuItem_Click);
            // 
            // hawaiiToolStripMenuItem
            // 
            hawaiiToolStripMenuItem.Checked = true;
            hawaiiToolStripMenuItem.CheckState = CheckState.Checked;
            hawaiiToolStripMenuItem.Name = "hawaiiToolStripMenuItem";
            hawaiiToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            hawaiiToolStripMenuItem.Text = "Hawaii";
            hawaiiToolStripMenuItem.Click += new EventHandler(hawaiiToolStripMenuItem_Click);
            // 
            // koreaToolStripMenuItem
            // 
            koreaToolStripMenuItem.Checked = true;
            koreaToolStripMenuItem.CheckState = CheckState.Checked;
            koreaToolStripMenuItem.Name = "koreaToolStripMenuItem";
            koreaToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            koreaToolStripMenuItem.Text = "Korea";
            koreaToolStripMenuItem.Click += new EventHandler(koreaToolStripMenuItem_Click);
            // 
            // zuluToolStripMenuItem
            // 
            zuluToolStripMenuItem.Checked = true;
            zuluToolStripMenuItem.CheckState = CheckState.Checked;
            zuluToolStripMenuItem.Name = "zuluToolStripMenuItem";
            zuluToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            zuluToolStripMenuItem.Text = "Zulu";
            zuluToolStripMenuItem.Click += new EventHandler(zuluToolStripMenuItem_Click);
            // 
            // Clock_Korea
            // 
            Clock_Korea.AutoSize = true;
            Clock_Korea.Location = new System.Drawing.Point(189, 0);
            Clock_Korea.Name = "Clock_Korea";
            Clock_Korea.Size = new System.Drawing.Size(35, 13);
            Clock_Korea.TabIndex = 9;
            Clock_Korea.Text = "Korea";
            Clock_Korea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Korea.Click += new EventHandler(Clock_Korea_Click);
            Clock_Korea.MouseDoubleClick += new MouseEventHandler(Clock_Korea_MouseDoubleClick);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.ContextMenuStrip = contextMenuStrip1;
            flowLayoutPanel1.Controls.Add(Clock_Bragg);
            flowLayoutPanel1.Controls.Add(Clock_Iraq);
            flowLayoutPanel1.Controls.Add(Clock_Afghanistan);
            flowLayoutPanel1.Controls.Add(Clock_Hawaii);
            flowLayoutPanel1.Controls.Add(Clock_Korea);
            flowLayoutPanel1.Controls.Add(Clock_Zulu);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(466, 17);
            flowLayoutPanel1.TabIndex = 10;
            flowLayoutPanel1.WrapContents = false;
            flowLayoutPanel1.MouseUp += new MouseEventHandler(Form1_MouseUp);
            // 
            // Clock_Zulu
            // 
            Clock_Zulu.AutoSize = true;
            Clock_Zulu.Location = new System.Drawing.Point(230, 0);
            Clock_Zulu.Name = "Clock_Zulu";
            Clock_Zulu.Size = new System.Drawing.Size(28, 13);
            Clock_Zulu.TabIndex = 10;
            Clock_Zulu.Text = "Zulu";
            Clock_Zulu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Clock_Zulu.Click += new EventHandler(Clock_Zulu_Click);
            Clock_Zulu.MouseDoubleClick += new MouseEventHandler(Clock_Zulu_MouseDoubleClick);
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(466, 17);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "Form1";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Clocks";
            TopMost = true;
            Load += new EventHandler(Form1_Load);
            MouseUp += new MouseEventHandler(Form1_MouseUp);
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            contextMenuStrip1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
