/*
 * Builds a map-pack text file from a small Windows form. The pack name, version and creator are
 * entered once, then each map's NAME, DAT, HDR and CREATOR fields are entered in turn. The "+"
 * button copies level codes from the order list into the read-only TextBox2, which sits on top of
 * it and fixes how many maps the pack holds and in what order. Each Next click adds one LEVEL
 * block to the invisible compile text box, using mapLine as the index into TextBox2's lines. The
 * click after the last code appends compile's text to mappack.txt and ends the application, while
 * "-" resets the list and all accumulated state so a pack can be started again.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace VelbeNia
{
    [DesignerGenerated()]
    public partial class Form2 : Form
    {

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes Timer1, which was created against that container.
            // The base call sits in finally so the form's own resources are still released if that
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.MaskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.packCreator = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Creator = new System.Windows.Forms.TextBox();
            this.DAT = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.HDR = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.compile = new System.Windows.Forms.TextBox();
            this.order = new System.Windows.Forms.TextBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //MaskedTextBox1
            //
            this.MaskedTextBox1.BackColor = System.Drawing.Color.DimGray;
            this.MaskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MaskedTextBox1.ForeColor = System.Drawing.Color.Yellow;
            this.MaskedTextBox1.Location = new System.Drawing.Point(259, 21);
            this.MaskedTextBox1.Name = "MaskedTextBox1";
            this.MaskedTextBox1.Size = new System.Drawing.Size(124, 14);
            this.MaskedTextBox1.TabIndex = 9;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.Yellow;
            this.Label2.Location = new System.Drawing.Point(256, 4);
            this.Label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(55, 13);
            this.Label2.TabIndex = 8;
            this.Label2.Text = "Version:";
            //
            //TextBox1
            //
            this.TextBox1.BackColor = System.Drawing.Color.DimGray;
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox1.ForeColor = System.Drawing.Color.Yellow;
            this.TextBox1.Location = new System.Drawing.Point(14, 21);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(231, 14);
            this.TextBox1.TabIndex = 7;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ForeColor = System.Drawing.Color.Yellow;
            this.Label1.Location = new System.Drawing.Point(10, 4);
            this.Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Packname";
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.ForeColor = System.Drawing.Color.Yellow;
            this.Label6.Location = new System.Drawing.Point(12, 44);
            this.Label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(56, 13);
            this.Label6.TabIndex = 19;
            this.Label6.Text = "Creator:";
            //
            //packCreator
            //
            this.packCreator.BackColor = System.Drawing.Color.DimGray;
            this.packCreator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.packCreator.ForeColor = System.Drawing.Color.Yellow;
            this.packCreator.Location = new System.Drawing.Point(14, 57);
            this.packCreator.Name = "packCreator";
            this.packCreator.Size = new System.Drawing.Size(369, 14);
            this.packCreator.TabIndex = 18;
            //
            //GroupBox1
            //
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Creator);
            this.GroupBox1.Controls.Add(this.DAT);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.name);
            this.GroupBox1.Controls.Add(this.HDR);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GroupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.GroupBox1.Location = new System.Drawing.Point(83, 83);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(300, 185);
            this.GroupBox1.TabIndex = 20;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Map Data";
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Yellow;
            this.Label3.Location = new System.Drawing.Point(3, 143);
            this.Label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(56, 13);
            this.Label3.TabIndex = 25;
            this.Label3.Text = "Creator:";
            //
            //Creator
            //
            this.Creator.BackColor = System.Drawing.Color.DimGray;
            this.Creator.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Creator.ForeColor = System.Drawing.Color.Yellow;
            this.Creator.Location = new System.Drawing.Point(7, 159);
            this.Creator.Name = "Creator";
            this.Creator.Size = new System.Drawing.Size(285, 14);
            this.Creator.TabIndex = 24;
            //
            //DAT
            //
            this.DAT.BackColor = System.Drawing.Color.DimGray;
            this.DAT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DAT.ForeColor = System.Drawing.Color.Yellow;
            this.DAT.Location = new System.Drawing.Point(7, 77);
            this.DAT.Name = "DAT";
            this.DAT.Size = new System.Drawing.Size(285, 14);
            this.DAT.TabIndex = 20;
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.Yellow;
            this.Label5.Location = new System.Drawing.Point(3, 101);
            this.Label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(37, 13);
            this.Label5.TabIndex = 23;
            this.Label5.Text = "HDR:";
            //
            //name
            //
            this.name.BackColor = System.Drawing.Color.DimGray;
            this.name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.name.ForeColor = System.Drawing.Color.Yellow;
            this.name.Location = new System.Drawing.Point(7, 37);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(285, 14);
            this.name.TabIndex = 18;
            //
            //HDR
            //
            this.HDR.BackColor = System.Drawing.Color.DimGray;
            this.HDR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HDR.ForeColor = System.Drawing.Color.Yellow;
            this.HDR.Location = new System.Drawing.Point(7, 117);
            this.HDR.Name = "HDR";
            this.HDR.Size = new System.Drawing.Size(285, 14);
            this.HDR.TabIndex = 22;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Yellow;
            this.Label4.Location = new System.Drawing.Point(3, 21);
            this.Label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(158, 13);
            this.Label4.TabIndex = 19;
            this.Label4.Text = "NAME: (name of this map)";
            //
            //Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.Yellow;
            this.Label7.Location = new System.Drawing.Point(3, 61);
            this.Label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(36, 13);
            this.Label7.TabIndex = 21;
            this.Label7.Text = "DAT:";
            //
            //TextBox2
            //
            this.TextBox2.BackColor = System.Drawing.Color.DimGray;
            this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TextBox2.ForeColor = System.Drawing.Color.Yellow;
            this.TextBox2.Location = new System.Drawing.Point(15, 83);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox2.ShortcutsEnabled = false;
            this.TextBox2.Size = new System.Drawing.Size(62, 185);
            this.TextBox2.TabIndex = 21;
            //
            //Button1
            //
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button1.ForeColor = System.Drawing.Color.Yellow;
            this.Button1.Location = new System.Drawing.Point(15, 274);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(27, 23);
            this.Button1.TabIndex = 22;
            this.Button1.Text = "+";
            this.Button1.UseVisualStyleBackColor = false;
            //
            //Button2
            //
            this.Button2.BackColor = System.Drawing.Color.Transparent;
            this.Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button2.ForeColor = System.Drawing.Color.Yellow;
            this.Button2.Location = new System.Drawing.Point(51, 274);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(27, 23);
            this.Button2.TabIndex = 23;
            this.Button2.Text = "-";
            this.Button2.UseVisualStyleBackColor = false;
            //
            //Button3
            //
            this.Button3.BackColor = System.Drawing.Color.Transparent;
            this.Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button3.ForeColor = System.Drawing.Color.Yellow;
            this.Button3.Location = new System.Drawing.Point(171, 274);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(87, 23);
            this.Button3.TabIndex = 26;
            this.Button3.Text = "Help";
            this.Button3.UseVisualStyleBackColor = false;
            //
            //Button4
            //
            this.Button4.BackColor = System.Drawing.Color.Transparent;
            this.Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button4.ForeColor = System.Drawing.Color.Yellow;
            this.Button4.Location = new System.Drawing.Point(264, 274);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(119, 23);
            this.Button4.TabIndex = 25;
            this.Button4.Text = "Next (0)";
            this.Button4.UseVisualStyleBackColor = false;
            //
            //compile
            //
            this.compile.Location = new System.Drawing.Point(218, 21);
            this.compile.Multiline = true;
            this.compile.Name = "compile";
            this.compile.Size = new System.Drawing.Size(11, 10);
            this.compile.TabIndex = 27;
            this.compile.Visible = false;
            //
            //order
            //
            this.order.Location = new System.Drawing.Point(15, 83);
            this.order.Multiline = true;
            this.order.Name = "order";
            this.order.ReadOnly = true;
            this.order.Size = new System.Drawing.Size(62, 185);
            this.order.TabIndex = 28;
            this.order.Text = "0\r\n0\r\n1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7\r\n8\r\n9\r\nA\r\nB\r\nC\r\nD\r\nE\r\nF";
            //
            //Timer1
            //
            this.Timer1.Enabled = true;
            //
            //Form2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImage = VelbeNia.My.Resources.Resources.box;
            this.ClientSize = new System.Drawing.Size(393, 301);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.packCreator);
            this.Controls.Add(this.MaskedTextBox1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.compile);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.order);
            this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "an";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every control property follows the same pattern: a private backing field behind a
        /// property, so InitializeComponent's assignments go through these setters. The properties
        /// that carry event handlers rewire them on each assignment.
        /// </summary>
        internal virtual System.Windows.Forms.MaskedTextBox MaskedTextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _MaskedTextBox1;
            }
            // Synchronized makes each assignment take a lock on the form instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _MaskedTextBox1 = value;
            }
        }
        private System.Windows.Forms.MaskedTextBox _MaskedTextBox1;

        internal virtual System.Windows.Forms.Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }
        private System.Windows.Forms.TextBox _TextBox1;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }
        private System.Windows.Forms.Label _Label6;

        internal virtual System.Windows.Forms.TextBox packCreator
        {
            [DebuggerNonUserCode()]
            get
            {
                return _packCreator;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _packCreator = value;
            }
        }
        private System.Windows.Forms.TextBox _packCreator;

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }
        private System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The handler is detached from the old text box before the field changes and
                // attached to the new one. This way, replacing the control never leaves a
                // subscription on a discarded control or two on the same one. Button1 to Button4
                // and DAT follow the same steps.
                EventHandler value_TextChanged = TextBox2_TextChanged;
                if (_TextBox2 != null)
                {
                    _TextBox2.TextChanged -= value_TextChanged;
                }
                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                    _TextBox2.TextChanged += value_TextChanged;
                }
            }
        }
        private System.Windows.Forms.TextBox _TextBox2;

        internal virtual System.Windows.Forms.Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= value_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= value_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.TextBox Creator
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Creator;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Creator = value;
            }
        }
        private System.Windows.Forms.TextBox _Creator;

        internal virtual System.Windows.Forms.TextBox DAT
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DAT;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_TextChanged = DAT_TextChanged;
                if (_DAT != null)
                {
                    _DAT.TextChanged -= value_TextChanged;
                }
                _DAT = value;
                if (_DAT != null)
                {
                    _DAT.TextChanged += value_TextChanged;
                }
            }
        }
        private System.Windows.Forms.TextBox _DAT;

        internal virtual System.Windows.Forms.Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }
        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.TextBox name
        {
            [DebuggerNonUserCode()]
            get
            {
                return _name;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _name = value;
            }
        }
        private System.Windows.Forms.TextBox _name;

        internal virtual System.Windows.Forms.TextBox HDR
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HDR;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _HDR = value;
            }
        }
        private System.Windows.Forms.TextBox _HDR;

        internal virtual System.Windows.Forms.Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }
        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }
        private System.Windows.Forms.Label _Label7;

        internal virtual System.Windows.Forms.Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= value_Click;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_Click = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= value_Click;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _Button4;

        internal virtual System.Windows.Forms.TextBox compile
        {
            [DebuggerNonUserCode()]
            get
            {
                return _compile;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _compile = value;
            }
        }
        private System.Windows.Forms.TextBox _compile;

        internal virtual System.Windows.Forms.TextBox order
        {
            [DebuggerNonUserCode()]
            get
            {
                return _order;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _order = value;
            }
        }
        private System.Windows.Forms.TextBox _order;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Timer1 = value;
            }
        }
        private System.Windows.Forms.Timer _Timer1;

        private object x;
        private object y;
        private object mapsDone;
        private object mapLine;
        private object headerWritten;
        public Form2()
        {
            Load += Form2_Load;
            x = true;
            y = true;
            mapsDone = 0;
            mapLine = 0;
            headerWritten = false;
            InitializeComponent();
        }

        /// <summary>
        /// Button4 appends to mappack.txt rather than overwriting it, so any file left from an
        /// earlier run is renamed first, for example to mappack_4821.txt. The new pack then starts
        /// a fresh file.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            if (My.MyProject.Computer.FileSystem.FileExists("mappack.txt"))
            {
                var random = new Random();
                int rand = random.Next(0, 10000);
                My.MyProject.Computer.FileSystem.RenameFile("mappack.txt", "mappack_" + rand + ".txt");
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (TextBox2.Lines.Length < order.Lines.Length)
            {
                TextBox2.Text = TextBox2.Text + Constants.vbCrLf + order.Lines[TextBox2.Lines.Length];
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Clears the code list, rewinds both counters and the header flag, and empties
            // compile, so nothing from the abandoned pack reaches the file.
            TextBox2.Clear();
            mapsDone = 0;
            mapLine = 0;
            headerWritten = false;
            compile.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button4_Click(object sender, EventArgs e)
        {
            // CompareString treats null as an empty string, so this rejects a list to which no
            // codes have been added.
            if (Operators.CompareString(TextBox2.Text, null, false) == 0)
            {
                Interaction.MsgBox("You must add a map!", MsgBoxStyle.Information);
                return;
            }

            mapsDone = Operators.AddObject(mapsDone, 1);
            mapLine = Operators.AddObject(mapLine, 1);
            // The pack name, version and creator are locked after the first Next because the
            // header is built from them only once.
            TextBox1.Enabled = false;
            MaskedTextBox1.Enabled = false;
            packCreator.Enabled = false;
            // When mapLine reaches the line count, every code has been compiled. For example, with
            // lines "", "0", "1" (3 lines), clicks one and two write levels and the third click
            // saves; the map fields on screen at that third click are not added. EndApp terminates
            // the application, so the indexing below never runs with mapLine equal to the line
            // count.
            if (Operators.ConditionalCompareObjectEqual(TextBox2.Lines.Length, mapLine, false))
            {
                My.MyProject.Computer.FileSystem.WriteAllText("mappack.txt", compile.Text, true);
                Interaction.MsgBox("Mappack Saved To: " + Application.StartupPath + @"\Mappack.txt");
                ProjectData.EndApp();
            }

            // A blank code line writes nothing, though the counters above have already moved on.
            if (Operators.CompareString(TextBox2.Lines[Conversions.ToInteger(mapLine)], null, false) == 0)
            {
            }
            else
            {
                // The header is written once, just before the first level block. It ends without a
                // line break because each level block starts with two, which leaves one blank line
                // between sections.
                if (Operators.ConditionalCompareObjectEqual(headerWritten, false, false))
                {
                    compile.Text = compile.Text + "PACKNAME: " + TextBox1.Text + Constants.vbCrLf;
                    compile.Text = compile.Text + "PACKVERSION: " + MaskedTextBox1.Text + Constants.vbCrLf;
                    compile.Text = compile.Text + "PACKCREATOR: " + packCreator.Text;
                    headerWritten = true;
                }

                // Numeric codes are written one lower and letter codes as they are: "3" becomes
                // "LEVEL: 2", "0" becomes "LEVEL: -1", and "A" stays "LEVEL: A".
                if (!Versioned.IsNumeric(TextBox2.Lines[Conversions.ToInteger(mapLine)]))
                {
                    compile.Text = compile.Text + Constants.vbCrLf + Constants.vbCrLf + "LEVEL: " + TextBox2.Lines[Conversions.ToInteger(mapLine)] + Constants.vbCrLf;
                }
                else
                {
                    compile.Text = compile.Text + Constants.vbCrLf + Constants.vbCrLf + "LEVEL: " + Conversions.ToString(Conversions.ToDouble(TextBox2.Lines[Conversions.ToInteger(mapLine)]) - 1d) + Constants.vbCrLf;
                }

                compile.Text = compile.Text + "NAME: " + name.Text + Constants.vbCrLf;
                compile.Text = compile.Text + "DAT: " + DAT.Text + Constants.vbCrLf;
                compile.Text = compile.Text + "HDR: " + HDR.Text + Constants.vbCrLf;
                // CREATOR ends without a line break; the next block's leading breaks supply it,
                // and the file ends right after the last creator.
                compile.Text = compile.Text + "CREATOR: " + Creator.Text;
                // name, DAT and HDR are emptied for the next map while Creator keeps its text, so
                // one creator carries over across maps. Clearing DAT also clears HDR through
                // DAT_TextChanged.
                name.Clear();
                DAT.Clear();
                HDR.Clear();
                // mapsDone is concatenated late-bound, so after two maps the caption reads "Next
                // (2)".
                Button4.Text = "Next (" + mapsDone + ")";
            }
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void DAT_TextChanged(object sender, EventArgs e)
        {
            // Every edit of DAT copies its whole text into HDR, overwriting anything typed there.
            // A different HDR value has to be entered after DAT.
            HDR.Text = DAT.Text;
        }

        /// <summary>
        /// Shows two modal message boxes in sequence, the first describing the + and - buttons.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("+ = add one more map\r\n- deletes everything\r\n");
            Interaction.MsgBox(" Programmed By: Sam Sample");
        }
    }
}
