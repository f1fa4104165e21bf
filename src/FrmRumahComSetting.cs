/*
 * Shows an AppSession's settings in an edit form, and several control handlers write changes
 * straight back into Session.Cfg. The constructor builds the controls and applies translated
 * labels. Load fills the controls from Session.Cfg, then sets SdhInit so that later edits to the
 * phone format or the phone prefixes rebuild the preview label. Reset refills the controls from a
 * new AppSettings, and Session.Cfg changes only through the handlers those fills trigger.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRumahComSetting : UIEditForm
    {
        /// <summary>
        /// Stays false until Load has filled the controls, so the TextChanged and
        /// SelectedIndexChanged events raised by SetCfg during load do not rebuild the preview
        /// early.
        /// </summary>
        bool SdhInit { get; set; } = false;

        /// <summary>
        /// Its Cfg is the live settings object that the handlers write into.
        /// </summary>
        AppSession Session { get; set; }

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmRumahComSetting(AppSession session) : base()
        {
            InitializeComponent();
            Session = session;

            // Gives both tab pages the form's background colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Adds the form to App.TranslateForms, then labels it once now so it opens in the
            // current language.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs whatever SdhInit is, so the format chosen by SetCfg during Load or Reset is
            // also stored in Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmRumahComSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must run before SdhInit is set, and the preview is then built once explicitly
            // because the handlers skipped it during filling.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Username, password and the interval fields are only shown here and are not written
            // back to Session.Cfg by this form.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Clears the box first, so an empty stored password leaves it empty rather than
            // keeping the previous value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 for a format that is not in the list, which leaves
            // nothing selected.
            PhoneFormat.SelectedIndex =
                PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
                Password.Text = cfg.Password.DecryptRSA(Module1.SERT("", 115711840));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var lang = BaseConfig<CT>.Current;

            Text = lang.Options;
            TabOptions.Text = lang.Options;
            TabFilters.Text = lang.Filters;

            LblLogin.Text = lang.Login;
            LblUsername.Text = lang.Username;
            LblPassword.Text = lang.Password;
            LblOptions.Text = lang.Options;
            IsSaveOnlyHasPhone.Text = lang.IsSaveOnlyHasPhone;
            LblInterval.Text = lang.Interval;
            LblIntervalList.Text = lang.GetList;
            LblIntervalNextPage.Text = lang.NextPage;
            LblIntervalDetail.Text = lang.GetDetail;
            LblSecond1.Text = lang.Seconds;
            LblSecond2.Text = lang.Seconds;
            LblSecond3.Text = lang.Seconds;
            LblFilterUrls.Text = lang.FilterBlockedUrls;
            BtnReset.Text = lang.ResetDefault;
        }

        /// <summary>
        /// Builds the preview from the prefix box and the selected format. It removes one character
        /// from the typed text and stores the result in Session.Cfg. When both values are
        /// non-empty, each prefix is wrapped as the format fragment, then the prefix, then a fixed
        /// suffix, and the pieces are joined; two prefixes give two joined entries.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Preview text used when the format or the prefix list is empty.
            string init = Module1.SERT("ᒊᒗᒓᒙᓙᓙ", 1839338657);

            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("嫏", 902912744), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                string format = null;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) &&
                    !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // Takes only the part of the format text between the two marker strings.
                    format = StringHelper.GetBetween(PhoneFormat.Text,
                        Module1.SERT("﷌", 1476001252),
                        Module1.SERT("퓟", 1343280374));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var phoneFilterInitials = FilterPhoneInitial.Text
                            .Split(Module1.SERT("䭡", 1938246490), StringSplitOptions.None);
                        var initials = new List<string>();
                        foreach (var itemFilter in phoneFilterInitials)
                        {
                            initials.Add(format + itemFilter + Module1.SERT("ጾጾ", 1447760710));
                        }
                        init = string.Join(Module1.SERT("뀀뀌", 348565548), initials);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("Ex:: " + ex.Message, Module1.SERT("ṔṣṣṾṣ", 807149073));
            }

            // Always runs, appending the localized PhoneInitial caption to the preview.
            FilterPhoneInitialInfo.Text = init + Module1.SERT("ꙤꙪ", 1991485002) +
                BaseConfig<CT>.Current.PhoneInitial;
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
