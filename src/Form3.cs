/*
 * Asks for the vault password and, when it matches the text in Form2's password box, shows Form4,
 * hides Form1 and closes itself. Form2 is reached through its My.Forms default instance, whose box
 * starts from the saved Password setting, so the comparison has a value to check even if the
 * settings window was never shown.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowsApplication1.My;
namespace WindowsApplication1
{
    [DesignerGenerated]
    public class Form3 : Form
    {
        private IContainer components;
        private Button _Button1;

        public Form3()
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
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Button1 is set as the AcceptButton, so pressing Enter in the password box runs the same
        /// check as clicking it.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            TextBox1 = new TextBox();
            Label1 = new Label();
            Button1 = new Button();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 39);
            TextBox1.Name = "TextBox1";
            TextBox1.PasswordChar = '*';
            TextBox1.Size = new System.Drawing.Size(260, 20);
            TextBox1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(43, 9);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(203, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Enter Your Password To Open Your Vault";
            // 
            // Button1
            // 
            Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Button1.Location = new System.Drawing.Point(12, 66);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(260, 34);
            Button1.TabIndex = 2;
            Button1.Text = "Open Vault";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            AcceptButton = Button1;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 112);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form3";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Enter Your Password";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual TextBox TextBox1 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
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

        /// <summary>
        /// CompareString with false does a case-sensitive binary comparison; the check is repeated
        /// before each step, and on a mismatch nothing happens and the window stays open.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(TextBox1.Text, MyProject.Forms.Form2.TextBox1.Text, false) == 0)
                MyProject.Forms.Form4.Show();
            if (Operators.CompareString(TextBox1.Text, MyProject.Forms.Form2.TextBox1.Text, false) == 0)
                MyProject.Forms.Form1.Hide();
            if (Operators.CompareString(TextBox1.Text, MyProject.Forms.Form2.TextBox1.Text, false) == 0)
                Close();
        }

    }
}
