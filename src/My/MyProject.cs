/*
 * Holds the entry point, the single user-scoped Password setting and a lazy registry with one live
 * instance per form. Main runs the message loop on Form1 and saves settings only after that loop
 * ends, so a Password changed during the session is written once at exit.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace WindowsApplication1.My
{
    internal sealed class MySettings : ApplicationSettingsBase
    {
        public static MySettings Default { get; } = new MySettings();

        /// <summary>
        /// Stored per user and empty until set.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string Password
        {
            get
            {
                return (string)this["Password"];
            }

            set
            {
                this["Password"] = value;
            }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }

    internal static class MyProject
    {
        [STAThread()]
        internal static void Main()
        {
            Application.Run(Forms.Form1);
            MySettings.Default.Save();
        }

        internal static class Forms
        {
            private static Form1 _Form1;
            private static Form2 _Form2;
            private static Form3 _Form3;
            private static Form4 _Form4;

            internal static Form1 Form1 => Create(ref _Form1);

            internal static Form2 Form2 => Create(ref _Form2);

            internal static Form3 Form3 => Create(ref _Form3);

            internal static Form4 Form4 => Create(ref _Form4);

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                // A shown form that is closed is disposed, so the IsDisposed check makes the next
                // access build a fresh instance; e.g. closing Form2 and then reading Forms.Form2
                // yields a new Form2.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }

                return instance;
            }
        }
    }
}
