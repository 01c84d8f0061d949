using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VB2005サンプルNonLinear
{
    [DesignerGenerated]
    public partial class Form1 : Form
    {
        private IContainer components;

        private GroupBox _GroupBox1;

        private GroupBox _GroupBox2;

        private ComboBox _ComboBox1;

        private Button _Button1;

        private Label _Label1;

        private Label _Label2;

        private TextBox _TextBox1;

        private TextBox _TextBox2;

        private HelpProvider _HelpProvider1;

        private Button _Button2;

        private MenuStrip _MenuStrip1;

        private ToolStripMenuItem _ヘルプHToolStripMenuItem;

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox1 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._GroupBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._GroupBox2 = value;
            }
        }

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ComboBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._ComboBox1 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                if (this._Button1 != null)
                {
                    this._Button1.Click -= new EventHandler(this.Button1_Click);
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += new EventHandler(this.Button1_Click);
                }
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged -= new EventHandler(this.TextBox1_TextChanged);
                }
                this._TextBox1 = value;
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged += new EventHandler(this.TextBox1_TextChanged);
                }
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged -= new EventHandler(this.TextBox2_TextChanged);
                }
                this._TextBox2 = value;
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged += new EventHandler(this.TextBox2_TextChanged);
                }
            }
        }

        internal virtual HelpProvider HelpProvider1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._HelpProvider1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._HelpProvider1 = value;
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                if (this._Button2 != null)
                {
                    this._Button2.Click -= new EventHandler(this.Button2_Click);
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += new EventHandler(this.Button2_Click);
                }
            }
        }

        internal virtual MenuStrip MenuStrip1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._MenuStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._MenuStrip1 = value;
            }
        }

        internal virtual ToolStripMenuItem ヘルプHToolStripMenuItem
        {
            [DebuggerNonUserCode]
            get
            {
                return this._ヘルプHToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                if (this._ヘルプHToolStripMenuItem != null)
                {
                    this._ヘルプHToolStripMenuItem.Click -= new EventHandler(this.ヘルプHToolStripMenuItem_Click);
                }
                this._ヘルプHToolStripMenuItem = value;
                if (this._ヘルプHToolStripMenuItem != null)
                {
                    this._ヘルプHToolStripMenuItem.Click += new EventHandler(this.ヘルプHToolStripMenuItem_Click);
                }
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.GroupBox1 = new GroupBox();
            this.Button2 = new Button();
            this.ComboBox1 = new ComboBox();
            this.Button1 = new Button();
            this.GroupBox2 = new GroupBox();
            this.TextBox2 = new TextBox();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.TextBox1 = new TextBox();
            this.HelpProvider1 = new HelpProvider();
            this.MenuStrip1 = new MenuStrip();
            this.ヘルプHToolStripMenuItem = new ToolStripMenuItem();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.GroupBox1.Controls.Add(this.Button2);
            this.GroupBox1.Controls.Add(this.ComboBox1);
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.GroupBox1.Location = new Point(27, 36);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(233, 108);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "方程式";
            this.Button2.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Button2.Location = new Point(128, 64);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(87, 25);
            this.Button2.TabIndex = 4;
            this.Button2.Text = " 削　　除";
            this.Button2.UseVisualStyleBackColor = true;
            this.ComboBox1.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new Point(28, 22);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(180, 21);
            this.ComboBox1.TabIndex = 2;
            this.Button1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Button1.Location = new Point(20, 64);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(87, 25);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "実　　行";
            this.Button1.UseVisualStyleBackColor = true;
            this.GroupBox2.Controls.Add(this.TextBox2);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.TextBox1);
            this.GroupBox2.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.GroupBox2.Location = new Point(27, 164);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(233, 66);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "解の範囲";
            this.TextBox2.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox2.Location = new Point(63, 26);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(44, 19);
            this.TextBox2.TabIndex = 7;
            this.TextBox2.Text = "-10";
            this.TextBox2.TextAlign = HorizontalAlignment.Right;
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label1.Location = new Point(125, 28);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(35, 14);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "上限";
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label2.Location = new Point(24, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(35, 14);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "下限";
            this.TextBox1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox1.Location = new Point(164, 26);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(44, 19);
            this.TextBox1.TabIndex = 6;
            this.TextBox1.Tag = "10";
            this.TextBox1.Text = "10";
            this.TextBox1.TextAlign = HorizontalAlignment.Right;
            this.MenuStrip1.BackColor = SystemColors.GradientActiveCaption;
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.ヘルプHToolStripMenuItem });
            this.MenuStrip1.Location = new Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new Size(299, 24);
            this.MenuStrip1.TabIndex = 2;
            this.MenuStrip1.Text = "MenuStrip1";
            this.ヘルプHToolStripMenuItem.ForeColor = SystemColors.ControlLightLight;
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new Size(62, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(H)";
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(299, 260);
            base.Controls.Add(this.GroupBox2);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.MenuStrip1);
            this.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.HelpButton = true;
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            base.Name = "Form1";
            this.Text = "非線形方程式の解-VB2005サンプル2";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
