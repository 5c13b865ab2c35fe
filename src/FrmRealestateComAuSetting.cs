/*
 * A settings dialog that shows the session's configuration in its controls and writes some edits
 * straight back into Session.Cfg. On load, SetCfg fills every control from Session.Cfg, and only
 * then is SdhInit set, so the prefix preview is rebuilt once and then after each later change. The
 * phone format combo box, the phone-only check box and the phone prefix box write their values
 * into Session.Cfg as they change. The reset button fills the controls from a new AppSettings, and
 * TranslateForm sets all visible captions from the current TranslationText.
 */
using AngleSharp;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin.Shared;
using Serenity;
using Serenity.Services;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Z.ExtensionMethods;

namespace Obsalin
{
    public partial class FrmRealestateComAuSetting : UIEditForm
    {
        /// <summary>
        /// The shared session, whose Cfg object the change handlers write into directly.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Stays false while the first SetCfg fills the controls, so the change events raised by
        /// that filling do not rebuild the prefix preview too early.
        /// </summary>
        bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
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
        public FrmRealestateComAuSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // The form is added to App.TranslateForms and its captions are translated once now.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            // Session.Cfg.PhoneFormat is updated even before load completes, but the preview is
            // rebuilt only once SdhInit is set.
            if (this.SdhInit)SetFilterPhoneInitial();
        }
        private void FrmRealestateComAuSetting_Load(object sender, EventArgs e)
        {
            this.SetCfg(Session.Cfg);
            this.SdhInit = true;
            // The preview is built here explicitly, because the change events raised during SetCfg
            // skipped it.
            SetFilterPhoneInitial();
        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // After load, filling the controls raises their change handlers, so the phone format,
            // the phone-only flag and the prefix list reach Session.Cfg at once; this call changes
            // the other fields only in the controls.
            SetCfg(new AppSettings());
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit)SetFilterPhoneInitial();
        }
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Clearing first keeps a previous password out of the box when the new settings hold
            // none, as after a reset.
            Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
            {
                // The stored password is kept encrypted and is decrypted with the DecryptRSA
                // extension for display.
                Password.Text = cfg.Password.DecryptRSA("魒<l?Ϣ<8SE6");
            }
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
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
            TranslationText C = BaseConfig<TranslationText>.Current;

            this.Text = C.Options;
            this.TabOptions.Text = C.Options;
            this.TabFilters.Text = C.Filters;
            LblLogin.Text = C.Login;
            LblUsername.Text = C.Username;
            LblPassword.Text = C.Password;
            LblOptions.Text = C.Options;
            IsSaveOnlyHasPhone.Text = C.IsSaveOnlyHasPhone;
            LblInterval.Text = C.Interval;
            LblIntervalList.Text = C.GetList; 
            LblIntervalNextPage.Text = C.NextPage;
            LblIntervalDetail.Text = C.GetDetail;
            LblSecond1.Text = C.Seconds;
            LblSecond2.Text = C.Seconds;
            LblSecond3.Text = C.Seconds;
            LblFilterUrls.Text = C.FilterBlockedUrls;
            BtnReset.Text = C.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            string info = "";
            try
            {
                // A pipe is stripped because the preview uses " | " to separate entries, and the
                // cleaned text is what gets stored.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("|", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The preview prefix is the part of the selected format between '[' and ']'.
                    var CodeFormat = StringHelper.GetBetween(PhoneFormat.Text, "[",  "]");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Entries are separated by the literal string ",_,". With a prefix X and
                        // the text "4,_,5", the preview reads "X4) | X5)".
                        var values = FilterPhoneInitial.Text.Split(",_,", StringSplitOptions.None);
                        List<string> res = new List<string>();
                        foreach (var value in values)
                        {
                            res.Add(CodeFormat + value + ")");
                        }
                        info = string.Join(" | ", res);
                    }
                }
            }
            catch (Exception Ex)
            {
                // On any error, info stays empty, so the label shows only the translated hint.
                App.Debug(Ex.Message, "SD03494");
            }
            // The label is set on every call, including when either box is empty and no entries
            // were built.
            FilterPhoneInitialInfo.Text = info + "   " + BaseConfig<TranslationText>.Current.PhoneInitial;
        }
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
