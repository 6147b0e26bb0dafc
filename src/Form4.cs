/*
 * Defines the vault window, an empty form centred on screen and titled Vault, whose closing also
 * closes the start window.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using WindowsApplication1.My;

namespace WindowsApplication1
{
    [DesignerGenerated]
    public class Form4 : Form
    {
        private IContainer components;

        public Form4()
        {
            FormClosed += new FormClosedEventHandler(Form4_FormClosed);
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
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // Form4
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 261);
            Name = "Form4";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vault";
            ResumeLayout(false);
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Form1 is the form Main passes to Application.Run, so closing it here ends the
            // message loop and lets Main save settings.
            MyProject.Forms.Form1.Close();
        }
    }
}
