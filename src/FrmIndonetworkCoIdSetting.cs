/*
 * A settings form that loads the session's configuration into its controls, lets the user edit
 * login details, minimum and maximum interval pairs, blocked-URL and phone-prefix filters and the
 * phone format, and writes them back to Session.Cfg. The constructor builds the controls and
 * translates their captions. Load fills the controls through SetCfg and only then sets SdhInit, so
 * the phone-prefix preview is rebuilt by the change handlers only after the controls hold their
 * starting values. The phone format, the phone-only checkbox and the prefix filter are written to
 * Session.Cfg as they change; every other field is stored only by btnOK_Click.
 */
using System;
using System.Collections.Generic;
using Serenity;
using Sunny.UI;
using static Module1;

namespace Obsalin
{
    /// <summary>
    /// Setting indonetwork logger
    /// </summary>
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        /// <summary>
        /// Supplied by the constructor; its Cfg is both the source of the values shown and the
        /// target every handler writes to.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False while the controls are being filled, so change events raised by SetCfg during Load
        /// do not rebuild the phone-prefix preview; Load sets it true after SetCfg.
        /// </summary>
        private bool SdhInit = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;
        private Sunny.UI.UILabel LblPhoneFormat;

        public FrmIndonetworkCoIdSetting(AppSession session)
        {
            // Cleared before the controls exist, so no preview is built until Load has run.
            SdhInit = false;
            InitializeComponent();

            Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // translate
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// Writes the format to the config at once, before OK is pressed; the preview is rebuilt
        /// only after Load has finished.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            // Must come before SdhInit is set so the change events from filling the controls are
            // ignored; the preview is then built once, explicitly.
            SetCfg(Session.Cfg);
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Refills the controls from a fresh AppSettings. Only the fields whose change handlers
            // fire reach Session.Cfg now; the rest wait for OK.
            var cleanedCfg = new AppSettings();
            SetCfg(cleanedCfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Progress marker for the log: 0 while reading the phone fields, 2 while normalising
            // the text boxes, 3 while converting and storing.
            var step = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Empty boxes become "0" because Convert.ToInt32 throws on an empty string.
                // Non-numeric text still throws; for example, "abc" in IntervalListMax stores
                // IntervalListMin, skips every later assignment and LastUpdate, and logs with step
                // 3.
                if (IntervalListMin.Text == "") { IntervalListMin.Text = "0"; }
                if (IntervalListMax.Text == "") { IntervalListMax.Text = "0"; }
                if (IntervalNextPageMin.Text == "") { IntervalNextPageMin.Text = "0"; }
                if (IntervalNextPageMax.Text == "") { IntervalNextPageMax.Text = "0"; }
                if (IntervalDetailMin.Text == "") { IntervalDetailMin.Text = "0"; }
                if (IntervalDetailMax.Text == "") { IntervalDetailMax.Text = "0"; }

                // Only one trailing pipe is removed: "a|b|" becomes "a|b", but "a||" becomes "a|".
                if (StringHelper.Right(FilterUrls.Text, 1) == "|") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                step = 3;
                Session.Cfg.Username = Username.Text;
                // Stored encrypted; SetCfg decrypts it with the same call pair when the form is
                // filled.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Reached only when every conversion above succeeded, so a failed save leaves the
                // previous timestamp.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"btnOK_Click step:{step} > " + ex.Message, "⠀btnOK_Click");
            }            
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // SetFilterPhoneInitial sets this box's text itself and may re-enter here; the second
            // pass has no dashes left to strip.
            if (SdhInit) SetFilterPhoneInitial();
        }

        /// <summary>
        /// Set config values to the controls
        /// </summary>
        /// <param name="cfg"></param>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so a config with no stored password does not keep the previous text.
            Password.Text = "";
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // When no item matches the stored format, the index is not found and no valid item is
            // selected. When the index changes, PhoneFormat_SelectedIndexChanged writes the format
            // back to the config.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
        }

        public void TranslateForm()
        {
                // The form title and the options tab share the same caption.
                CT ct = CT.Current;

                Text = ct.Options;
                TabOptions.Text = ct.Options;
                TabFilters.Text = ct.Filters;

                LblLogin.Text = ct.Login;
                LblUsername.Text = ct.Username;
                LblPassword.Text = ct.Password;

                LblOptions.Text = ct.Options;
                IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
                LblInterval.Text = ct.Interval;
                LblIntervalList.Text = ct.GetList;
                LblIntervalNextPage.Text = ct.NextPage;
                LblIntervalDetail.Text = ct.GetDetail;
                // The three unit labels share a single caption.
                LblSecond1.Text = LblSecond2.Text = LblSecond3.Text = ct.Seconds;

                LblFilterUrls.Text = ct.FilterBlockedUrls;
                 BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Generate Info Filter Phone Initial
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Stays empty unless both the format and the filter have text, or when an exception is
            // caught; the label below is set in every case.
            var info = "";
            string[] filters;
            List<string> phoneList;

            try
            {
                // Dashes are removed from the box and the config together, so "021-5" is shown and
                // stored as "0215".
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("-", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the selected format between the two marker
                    // characters.
                    var phoneInitialOld = PhoneFormat.Text.GetBetween("✍", "˫");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each comma-separated entry becomes one line of prefix plus entry plus a
                        // fixed suffix, so "21,22" gives two lines. Spaces are kept, so " 22"
                        // yields a line with a space after the prefix.
                        filters = FilterPhoneInitial.Text.Split(',');
                        phoneList = new List<string>();
                        foreach (var filter in filters)
                        {
                            phoneList.Add(phoneInitialOld + filter + "㯸㯸");
                        }
                        info = string.Join("\r\n", phoneList);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("FilterPhoneInitial: " + ex.Message, "");
            }

            // The translated help text is always appended after a blank line, even when the
            // preview is empty.
            FilterPhoneInitialInfo.Text = info + "\r\n\r\n" + CT.Current.PhoneInitial;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and when it exists;
            // base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
