/*
 * Drives the settings form through its named controls. Each test builds an AppSession and opens
 * the form with Show so its Load event fires. The tests then check four things: the controls
 * mirror the session settings, edits and Reset write straight into session.Cfg, TranslateForm
 * takes its texts from BaseConfig<CT>.Current, and a failing phone-initial update is traced. Tests
 * that change shared static state restore it in finally blocks.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmRumahComSettingTests
    {
        /// <summary>
        /// The search is recursive because every input sits inside a tab page. An unknown name
        /// throws when index 0 is read from the empty result.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static FrmRumahComSetting Open(AppSession session)
        {
            var form = new FrmRumahComSetting(session);
            // Show raises the Load event wired in InitializeComponent, and the tests read the
            // controls only after that.
            form.Show();
            return form;
        }

        [Fact]
        public void LoadShowsTheSessionSettings()
        {
            string cipher;
            // Encrypts with the default RSA key container, which DecryptRSA also opens when its
            // key is empty. The test then expects the Password box to show "rahasia" again.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { Flags = CspProviderFlags.UseDefaultKeyContainer }))
                cipher = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("rahasia"), false));
            var cfg = new AppSettings { Username = "budi", Password = cipher, FilterPhoneInitial = "0812",
                PhoneFormat = "628xxxxxxxxx", IsSaveOnlyHasPhone = true, IntervalListMin = 7, IntervalListMax = 9,
                IntervalNextPageMin = 11, IntervalNextPageMax = 12, IntervalDetailMin = 13, IntervalDetailMax = 14,
                FilterUrls = "a.com\r\nb.com" };
            using (var form = Open(new AppSession("c", "n", cfg)))
            {
                Assert.Equal("budi", Find<TextBox>(form, "Username").Text);
                Assert.Equal("rahasia", Find<TextBox>(form, "Password").Text);
                Assert.Equal("0812", Find<TextBox>(form, "FilterPhoneInitial").Text);
                // Index 1 is "628xxxxxxxxx", the second of the three items the designer adds to
                // the combo box.
                Assert.Equal(1, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                // Each interval appears as its decimal text, in min then max order for list, next
                // page and detail.
                Assert.Equal(new[] { "7", "9", "11", "12", "13", "14" }, new[] { "IntervalListMin", "IntervalListMax",
                    "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" }
                    .Select(name => Find<TextBox>(form, name).Text));
                // The URL text must come back unchanged, including its CRLF line break.
                Assert.Equal(cfg.FilterUrls, Find<TextBox>(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void EditsWriteTheLiveSettings()
        {
            var session = new AppSession("c", "n", new AppSettings());
            using (var form = Open(session))
            {
                // Setting these controls raises the handlers wired in InitializeComponent. The
                // asserts read session.Cfg immediately, with no save step in between.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "0813";
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

                // Index 2 is the third designer item, "+628xxxxxxxxx".
                Assert.Equal("+628xxxxxxxxx", session.Cfg.PhoneFormat);
                Assert.Equal("0813", session.Cfg.FilterPhoneInitial);
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
                // The info label must contain the typed prefix and end with the current
                // PhoneInitial text.
                Assert.Contains("0813", Find<Label>(form, "FilterPhoneInitialInfo").Text);
                Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void ResetDefaultFillsTheFormAndTheLiveSettings()
        {
            var session = new AppSession("c", "n", new AppSettings { Username = "budi", PhoneFormat = "628xxxxxxxxx",
                FilterPhoneInitial = "0812", IsSaveOnlyHasPhone = true, IntervalListMin = 99 });
            using (var form = Open(session))
            {
                Find<Button>(form, "BtnReset").PerformClick();

                // The expected values come from a new AppSettings instead of literals, so the test
                // follows any change to the defaults.
                var fresh = new AppSettings();
                Assert.Equal(fresh.Username, Find<TextBox>(form, "Username").Text);
                Assert.Equal(fresh.IntervalListMin.ToString(), Find<TextBox>(form, "IntervalListMin").Text);
                Assert.Equal(fresh.PhoneFormat, session.Cfg.PhoneFormat);
                Assert.Equal(fresh.FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
                Assert.Equal(fresh.IsSaveOnlyHasPhone, session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void TranslateFormFollowsTheCurrentLanguage()
        {
            // Saved so the finally block can put back the shared static texts; otherwise later
            // tests would see the swapped ones.
            var english = BaseConfig<CT>.Current;
            using (var form = Open(new AppSession("c", "n", new AppSettings())))
            {
                // Opening the form is expected to register it in App.TranslateForms.
                Assert.Contains(form, App.TranslateForms);
                BaseConfig<CT>.Current = new CT { Options = "Pilihan", Username = "Nama pengguna", Seconds = "detik" };
                try
                {
                    // After this call, the title should take Options and each label its matching
                    // CT text, such as LblSecond3 taking Seconds.
                    form.TranslateForm();
                    Assert.Equal("Pilihan", form.Text);
                    Assert.Equal("Nama pengguna", Find<Label>(form, "LblUsername").Text);
                    Assert.Equal("detik", Find<Label>(form, "LblSecond3").Text);
                }
                finally
                {
                    BaseConfig<CT>.Current = english;
                }
            }
        }

        [Fact]
        public void PhoneInitialErrorIsReportedThroughDebug()
        {
            var session = new AppSession("c", "n", new AppSettings());
            // Trace.Listeners is process-wide, so the listener is removed in finally to keep it
            // from outliving this test.
            var listener = new StringTraceListener();
            Trace.Listeners.Add(listener);
            try
            {
                using (var form = Open(session))
                {
                    // Setting Cfg to null makes the next TextChanged handling fail. The test still
                    // expects the label to be updated and an "Ex:: " line to be traced.
                    session.Cfg = null;
                    Find<TextBox>(form, "FilterPhoneInitial").Text = "0812";
                    Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
                }
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // Checked after the form is disposed, against everything the listener collected.
            Assert.Contains("Ex:: ", listener.Text.ToString());
        }

        /// <summary>
        /// Gathers all trace output in memory. Trace.WriteLine(message, category) reaches the
        /// WriteLine override as "category: message" through the base class.
        /// </summary>
        class StringTraceListener : TraceListener
        {
            public StringBuilder Text { get; } = new StringBuilder();
            public override void Write(string message) => Text.Append(message);
            public override void WriteLine(string message) => Text.AppendLine(message);
        }
    }
}
