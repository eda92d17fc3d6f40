/*
 * Drives the registration form and the settings view through their private controls, which UiTest
 * finds by reflection. They run against a fresh database and the current user's Run registry key.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WindowServiceApp.Tests
{
    public class RegisterTests : UiTest
    {
        [Theory]
        [InlineData("", false)]
        [InlineData("NOT-THIS-MACHINE", true)]
        public void RegistrationRefusesABlankOrForeignCodeAndStoresNothing(string code, bool refusalShown)
        {
            NewDatabase();
            // Writes the single starting row, so a refused code must leave the count at one.
            ControlClass.GetInstance().SubmitRegisterTableDetail();
            RegisterFormDetail vForm = new RegisterFormDetail();
            vForm.Show();
            Field<TextBox>(vForm, "txtRegisterCode").Text = code;
            Field<Button>(vForm, "btnRegister").PerformClick();
            // A blank code shows no message label, while a code for another machine shows it. In
            // both cases the form stays open.
            Assert.Equal(refusalShown, Field<Label>(vForm, "lblMessage").Visible);
            Assert.False(vForm.IsDisposed);
            Assert.Equal(1, Rows().Rows.Count);
        }

        [Fact]
        public void SettingCheckBoxWritesAndDeletesTheRunValue()
        {
            SettingUserControl vView = new SettingUserControl();
            CheckBox vAutoRun = Field<CheckBox>(vView, "chkAutoRun");
            vAutoRun.Checked = true;
            // The Run value must end with the quoted program path followed by the imh argument, so
            // the app starts hidden with the system.
            using (RegistryKey vKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                Assert.EndsWith("\" imh", (string)vKey.GetValue("WindowServiceApp"));
            // A new view is expected to start checked while the value exists, and unchecking the
            // box must delete the value again.
            Assert.True(Field<CheckBox>(new SettingUserControl(), "chkAutoRun").Checked);
            vAutoRun.Checked = false;
            using (RegistryKey vKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                Assert.Null(vKey.GetValue("WindowServiceApp"));
        }
    }
}
