/*
 * Opens the realestate.com.au options dialog around fresh settings, drives its controls by name,
 * and checks what they show and what reaches the settings object. Each test shows its own dialog
 * and disposes of it through using. The assembly attribute turns off parallel runs. That matters
 * because the translation texts and App.TranslateForms are shared across the process, and one test
 * changes a text for a while.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class OptionsDialogTests
    {
        /// <summary>
        /// Shows the dialog rather than only building it, so its Load handler runs before a test
        /// reads the controls.
        /// </summary>
        private static FrmRealestateComAuSetting Show(AppSettings cfg)
        {
            var dialog = new FrmRealestateComAuSetting(new AppSession("RealestateComAu", "realestate.com.au", cfg));
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Passing true makes Find search nested controls, so fields on tab pages are found. A
        /// missing name throws at index 0, and a wrong type throws at the cast.
        /// </summary>
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartShowsTheDefaults()
        {
            var cfg = new AppSettings();
            using (var dialog = Show(cfg))
            {
                Assert.Equal("Options", dialog.Text);
                Assert.Equal("Filters", Find<TabPage>(dialog, "TabFilters").Text);
                Assert.Equal("Username", Find<Label>(dialog, "LblUsername").Text);
                Assert.Equal("", Find<TextBox>(dialog, "Username").Text);
                Assert.Equal("", Find<TextBox>(dialog, "Password").Text);
                // The combo box holds a single entry, which ends up selected, and the settings
                // object then holds the same text.
                Assert.Equal("+601#0####### (#Mobile)", Find<ComboBox>(dialog, "PhoneFormat").Text);
                Assert.Equal("+601#0####### (#Mobile)", cfg.PhoneFormat);
                // Control names are Interval plus the row plus Min or Max, and every row starts at
                // 1 to 5.
                foreach (var row in new[] { "List", "NextPage", "Detail" })
                {
                    Assert.Equal("1", Find<TextBox>(dialog, "Interval" + row + "Min").Text);
                    Assert.Equal("5", Find<TextBox>(dialog, "Interval" + row + "Max").Text);
                }
                Assert.Equal("", Find<TextBox>(dialog, "FilterUrls").Text);
            }
        }

        [Fact]
        public void PhoneInitialFilterDropsBarsAndListsEachInitial()
        {
            var cfg = new AppSettings();
            using (var dialog = Show(cfg))
            {
                var filter = Find<TextBox>(dialog, "FilterPhoneInitial");
                var info = Find<Label>(dialog, "FilterPhoneInitialInfo");
                // Worked example: the text 4,_,5| loses its bar in both the box and the settings.
                // The info label shows 4) | 5), skipping the underscore, followed by three spaces
                // and the label text.
                filter.Text = "4,_,5|";
                Assert.Equal("4,_,5", filter.Text);
                Assert.Equal("4,_,5", cfg.FilterPhoneInitial);
                Assert.Equal("4) | 5)   Phone initial", info.Text);
                // With no initials left, only the three spaces and the label text remain.
                filter.Text = "";
                Assert.Equal("   Phone initial", info.Text);
            }
        }

        [Fact]
        public void UnknownPhoneFormatSelectsNothing()
        {
            var cfg = new AppSettings();
            using (var dialog = Show(cfg))
            {
                // SetCfg receives a format that is not in the list. The combo box selects nothing,
                // and the settings object the dialog was built with ends up with an empty format.
                dialog.SetCfg(new AppSettings { PhoneFormat = "+61 #### ####" });
                Assert.Equal(-1, Find<ComboBox>(dialog, "PhoneFormat").SelectedIndex);
                Assert.Equal("", cfg.PhoneFormat);
            }
        }

        [Fact]
        public void SaveOnlyHasPhoneFollowsTheTick()
        {
            var cfg = new AppSettings();
            using (var dialog = Show(cfg))
            {
                var box = Find<CheckBox>(dialog, "IsSaveOnlyHasPhone");
                // Both ticking and clearing the box reach the settings at once.
                box.Checked = true;
                Assert.True(cfg.IsSaveOnlyHasPhone);
                box.Checked = false;
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetPutsTheDefaultsBack()
        {
            var cfg = new AppSettings();
            using (var dialog = Show(cfg))
            {
                // Changes one control of each kind, then clicks reset. Afterwards each changed
                // control shows its default again, and the settings lose the filter and the flag.
                Find<TextBox>(dialog, "Username").Text = "agent";
                Find<TextBox>(dialog, "IntervalDetailMax").Text = "9";
                Find<TextBox>(dialog, "FilterUrls").Text = "https://example.com/";
                Find<TextBox>(dialog, "FilterPhoneInitial").Text = "4";
                Find<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
                Find<Button>(dialog, "BtnReset").PerformClick();
                Assert.Equal("", Find<TextBox>(dialog, "Username").Text);
                Assert.Equal("5", Find<TextBox>(dialog, "IntervalDetailMax").Text);
                Assert.Equal("", Find<TextBox>(dialog, "FilterUrls").Text);
                Assert.Equal("", Find<TextBox>(dialog, "FilterPhoneInitial").Text);
                Assert.False(Find<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("", cfg.FilterPhoneInitial);
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void SavedPasswordIsShownDecrypted()
        {
            string saved;
            // Builds a saved password the way DecryptRSA reads one: UTF-8 text, encrypted with RSA
            // and OAEP padding, then encoded as Base64.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "魒<l?Ϣ<8SE6" }))
            {
                saved = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), true));
            }
            using (var dialog = Show(new AppSettings()))
            {
                // Settings holding the password make the box show the plain text, and settings
                // without one leave the box empty.
                dialog.SetCfg(new AppSettings { Password = saved });
                Assert.Equal("s3cret", Find<TextBox>(dialog, "Password").Text);
                dialog.SetCfg(new AppSettings());
                Assert.Equal("", Find<TextBox>(dialog, "Password").Text);
            }
        }

        [Fact]
        public void TranslateFormShowsChangedTexts()
        {
            using (Show(new AppSettings()))
            {
                // The dialog just shown is the last entry of App.TranslateForms.
                var dialog = (FrmRealestateComAuSetting)App.TranslateForms[App.TranslateForms.Count - 1];
                var texts = BaseConfig<TranslationText>.Current;
                // Current is one shared instance, so finally undoes the change; otherwise later
                // tests that expect the tab text Filters would fail.
                texts.Filters = "Filtres";
                try
                {
                    dialog.TranslateForm();
                    Assert.Equal("Filtres", Find<TabPage>(dialog, "TabFilters").Text);
                }
                finally
                {
                    texts.Filters = "Filters";
                }
            }
        }
    }
}
