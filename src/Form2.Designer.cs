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
    public partial class Form2 : Form
    {
        private IContainer components;

        private Label _Label1;

        private Label _Label2;

        private Label _Label3;

        private Label _Label4;

        private Label _Label5;

        private Label _Label6;

        private Label _Label7;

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

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label6
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label7 = value;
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
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            base.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(16, 16);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "方程式";
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.ForeColor = Color.White;
            this.Label2.Location = new Point(110, 16);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 1;
            this.Label2.Text = "の解";
            this.Label3.AutoSize = true;
            this.Label3.BackColor = Color.Transparent;
            this.Label3.Location = new Point(64, 16);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Label3";
            this.Label4.AutoSize = true;
            this.Label4.BackColor = Color.Transparent;
            this.Label4.ForeColor = Color.White;
            this.Label4.Location = new Point(16, 44);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 3;
            this.Label4.Text = "計算結果";
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label5.Location = new Point(32, 66);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 4;
            this.Label5.Text = "・復帰コード ：";
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label6.Location = new Point(32, 80);
            this.Label6.Name = "Label6";
            this.Label6.TabIndex = 5;
            this.Label6.Text = "・解　の　数 ：";
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label7.Location = new Point(32, 94);
            this.Label7.Name = "Label7";
            this.Label7.TabIndex = 6;
            this.Label7.Text = "・解";
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Navy;
            this.ClientSize = new Size(250, 180);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label3);
            base.Controls.Add(this.Label4);
            base.Controls.Add(this.Label5);
            base.Controls.Add(this.Label6);
            base.Controls.Add(this.Label7);
            this.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "Form2";
            this.ShowInTaskbar = false;
            this.Text = "非線形方程式の解";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
