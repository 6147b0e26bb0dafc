/*
 * Builds the start window with two stacked buttons: the first shows the shared Form2 instance and
 * the second the shared Form3 instance. Both come from MyProject.Forms, so repeated clicks reuse
 * one window until it is disposed. Click handlers are attached in the Button1 and Button2 property
 * setters rather than in InitializeComponent, so the handler follows whichever button is assigned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using WindowsApplication1.My;

namespace WindowsApplication1
{
    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;
        private Button _Button1;
        private Button _Button2;

        public Form1()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base Form still releases its window handle even if
                // disposing the container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new Button();
            Button2 = new Button();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(12, 12);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(260, 34);
            Button1.TabIndex = 0;
            Button1.Text = "Security Settings";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(12, 52);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(260, 34);
            Button2.TabIndex = 1;
            Button2.Text = "Enter Your Password";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 98);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form1";
            ResumeLayout(false);
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same delegate detaches from the old button and attaches to the new one, so
                // reassigning never leaves a replaced button wired or a button with the handler
                // twice.
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            MyProject.Forms.Form2.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            MyProject.Forms.Form3.Show();
        }
    }
}
