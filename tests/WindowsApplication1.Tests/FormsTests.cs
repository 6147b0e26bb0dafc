/*
 * Drives the forms through MyProject.Forms and PerformClick to check navigation, password storage
 * in MySettings.Default and the vault unlock flow.
 */
using WindowsApplication1.My;
using Xunit;

// The tests share MyProject.Forms and MySettings.Default, so they run one at a time.
// None of them calls MySettings.Default.Save(): the user settings file is left alone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    public class FormsTests
    {
        [Fact]
        public void Form1ButtonsShowSecuritySettingsAndPasswordPrompt()
        {
            var form1 = MyProject.Forms.Form1;
            form1.Show();

            form1.Button1.PerformClick();
            Assert.True(MyProject.Forms.Form2.Visible);
            form1.Button2.PerformClick();
            Assert.True(MyProject.Forms.Form3.Visible);

            MyProject.Forms.Form2.Close();
            MyProject.Forms.Form3.Close();
            form1.Close();
        }

        [Fact]
        public void TypedPasswordIsKeptAndShownByTheNextSecuritySettings()
        {
            var form2 = MyProject.Forms.Form2;
            form2.Show();

            // Typing into Form2's box is expected to write the setting at once, before any button
            // is pressed.
            form2.TextBox1.Text = "s3cret";
            Assert.Equal("s3cret", MySettings.Default.Password);
            // Button1 is expected to close Form2, so the next Forms.Form2 access yields a new
            // instance that reloads the saved text masked with '*'.
            form2.Button1.PerformClick();

            Assert.True(form2.IsDisposed);
            var next = MyProject.Forms.Form2;
            Assert.NotSame(form2, next);
            Assert.Equal("s3cret", next.TextBox1.Text);
            Assert.Equal('*', next.TextBox1.PasswordChar);
            next.Close();
        }

        [Theory]
        [InlineData("open sesame", true)]
        [InlineData("wrong", false)]
        public void PasswordPromptOpensTheVaultOnlyForTheSavedPassword(string entered, bool opens)
        {
            MySettings.Default.Password = "open sesame";
            var form1 = MyProject.Forms.Form1;
            form1.Show();
            var form3 = MyProject.Forms.Form3;
            form3.Show();

            form3.TextBox1.Text = entered;
            form3.Button1.PerformClick();

            // A match closes Form3, hides Form1 and shows Form4; a mismatch leaves Form3 open,
            // Form1 visible and no vault shown.
            Assert.Equal(opens, form3.IsDisposed);
            Assert.Equal(!opens, form1.Visible);
            Assert.Equal(opens, MyProject.Forms.Form4.Visible);

            // Closing Form4 is expected to close Form1 through Form4_FormClosed, so Form1 ends up
            // disposed only when the vault was opened.
            MyProject.Forms.Form4.Close();
            Assert.Equal(opens, form1.IsDisposed);
            form1.Close();
            form3.Close();
        }
    }
}
