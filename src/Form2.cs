/*
 * Shows a small settings window where the user types a password that is kept in the application's
 * Password setting, alongside two read-only boxes and a close button. The password box is
 * data-bound to that setting, so each keystroke pushes its text into the setting, and the form's
 * Load and FormClosed handlers copy the box text into the settings again. Controls are created in
 * InitializeComponent through property setters that attach the TextChanged and Click handlers as
 * each control is assigned.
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
    public class Form2 : Form
    {
        private IContainer components;
        private TextBox _TextBox1;
        private Label _Label1;
        private TextBox _TextBox2;
        private TextBox _TextBox3;
        private Label _Label2;
        private Label _Label3;
        private Button _Button1;

        public Form2()
        {
            // Load and FormClosed are wired here rather than through control properties, and both
            // copy the password box text into the settings, so the stored value follows the box
            // when the form opens and again when it closes.
            Load += new EventHandler(Form2_Load);
            FormClosed += new FormClosedEventHandler(Form2_FormClosed);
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
        /// Builds and lays out the controls; the password box is bound to the Password setting with
        /// OnPropertyChanged, so its Text both starts from that setting and writes back to it on
        /// every change.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            TextBox1 = new TextBox();
            Label1 = new Label();
            TextBox2 = new TextBox();
            TextBox3 = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            Button1 = new Button();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.DataBindings.Add(new Binding("Text", MySettings.Default, "Password", true, DataSourceUpdateMode.OnPropertyChanged));
            TextBox1.Location = new System.Drawing.Point(12, 33);
            TextBox1.Name = "TextBox1";
            TextBox1.PasswordChar = '*';
            TextBox1.Size = new System.Drawing.Size(260, 20);
            TextBox1.TabIndex = 0;
            TextBox1.Text = MySettings.Default.Password;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(32, 9);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(228, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Please Enter A Password To Protect Your BTC";
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(12, 95);
            TextBox2.Name = "TextBox2";
            TextBox2.ReadOnly = true;
            TextBox2.Size = new System.Drawing.Size(260, 20);
            TextBox2.TabIndex = 2;
            // 
            // TextBox3
            // 
            TextBox3.Location = new System.Drawing.Point(13, 158);
            TextBox3.Name = "TextBox3";
            TextBox3.ReadOnly = true;
            TextBox3.Size = new System.Drawing.Size(259, 20);
            TextBox3.TabIndex = 3;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(50, 68);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(178, 13);
            Label2.TabIndex = 4;
            Label2.Text = "4 Digit PIN - Add 2+ BTC To Unlock";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(30, 133);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(230, 13);
            Label3.TabIndex = 5;
            Label3.Text = "2 Form Authentication - Add 3+ BTC To Unlock";
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(12, 188);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(260, 23);
            Button1.TabIndex = 6;
            Button1.Text = "Save and Close";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ButtonHighlight;
            ClientSize = new System.Drawing.Size(284, 223);
            Controls.Add(Button1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(TextBox3);
            Controls.Add(TextBox2);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Security Settings";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The setter detaches TextChanged from any previous box before attaching it to the new
        /// one, so replacing the control leaves the handler only on the current box and never adds
        /// it twice.
        /// </summary>
        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = TextBox1_TextChanged;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged -= eventHandler;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        /// <summary>
        /// Same swap pattern as TextBox1 but for Click, so only the button currently assigned
        /// closes the form.
        /// </summary>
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

        private void Form2_Load(object sender, EventArgs e)
        {
            MySettingsProperty.Settings.Password = TextBox1.Text;
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            MySettingsProperty.Settings.Password = TextBox1.Text;
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing raises FormClosed, which copies the box text into the Password setting before
        /// the window goes away.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
