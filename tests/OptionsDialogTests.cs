using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class OptionsDialogTests
    {
        private static FrmRealestateComAuSetting Show(AppSession session)
        {
            var dialog = new FrmRealestateComAuSetting(session);
            dialog.Show();
            return dialog;
        }

        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartShowsTheDefaults()
        {
            var session = new AppSession("RealestateComAu", "realestate.com.au", new AppSettings());
            using (var dialog = Show(session))
            {
                Assert.Equal("Options", dialog.Text);
                Assert.Equal("Filters", Find<TabPage>(dialog, "TabFilters").Text);
                Assert.Equal("Username", Find<Label>(dialog, "LblUsername").Text);
                Assert.Equal("", Find<TextBox>(dialog, "Username").Text);
                Assert.Equal("", Find<TextBox>(dialog, "Password").Text);
                Assert.Equal("+601#0####### (#Mobile)", Find<ComboBox>(dialog, "PhoneFormat").Text);
                Assert.Equal("+601#0####### (#Mobile)", session.Cfg.PhoneFormat);
                foreach (var row in new[] { "List", "NextPage", "Detail" })
                {
                    Assert.Equal("1", Find<TextBox>(dialog, "Interval" + row + "Min").Text);
                    Assert.Equal("5", Find<TextBox>(dialog, "Interval" + row + "Max").Text);
                }
                Assert.Equal("", Find<TextBox>(dialog, "FilterUrls").Text);
            }
        }
    }
}
