using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmRealestateComAuSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };

            LblLogin = new UILabel { Name = "LblLogin", Bounds = new Rectangle(20, 15, 380, 23) };
            LblUsername = new UILabel { Name = "LblUsername", Bounds = new Rectangle(20, 45, 125, 23) };
            Username = new UITextBox { Name = "Username", Bounds = new Rectangle(150, 42, 250, 25) };
            LblPassword = new UILabel { Name = "LblPassword", Bounds = new Rectangle(20, 75, 125, 23) };
            Password = new UITextBox { Name = "Password", Bounds = new Rectangle(150, 72, 250, 25), PasswordChar = '*' };
            LblOptions = new UILabel { Name = "LblOptions", Bounds = new Rectangle(20, 110, 380, 23) };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Bounds = new Rectangle(20, 135, 380, 24) };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Bounds = new Rectangle(20, 165, 125, 23), Text = "Phone format" };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Bounds = new Rectangle(150, 162, 250, 25), DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.Add("+601#0####### (#Mobile)");
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Bounds = new Rectangle(20, 195, 125, 23), Text = "Phone initial" };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Bounds = new Rectangle(150, 192, 250, 25) };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Bounds = new Rectangle(150, 220, 380, 23) };
            LblInterval = new UILabel { Name = "LblInterval", Bounds = new Rectangle(20, 255, 380, 23) };

            LblIntervalList = new UILabel { Name = "LblIntervalList", Bounds = new Rectangle(20, 288, 125, 23) };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Bounds = new Rectangle(150, 285, 50, 25) };
            LblDash1 = new UILabel { Name = "LblDash1", Bounds = new Rectangle(205, 288, 20, 23), Text = "-" };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Bounds = new Rectangle(230, 285, 50, 25) };
            LblSecond1 = new UILabel { Name = "LblSecond1", Bounds = new Rectangle(285, 288, 100, 23) };

            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Bounds = new Rectangle(20, 318, 125, 23) };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Bounds = new Rectangle(150, 315, 50, 25) };
            LblDash2 = new UILabel { Name = "LblDash2", Bounds = new Rectangle(205, 318, 20, 23), Text = "-" };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Bounds = new Rectangle(230, 315, 50, 25) };
            LblSecond2 = new UILabel { Name = "LblSecond2", Bounds = new Rectangle(285, 318, 100, 23) };

            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Bounds = new Rectangle(20, 348, 125, 23) };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Bounds = new Rectangle(150, 345, 50, 25) };
            LblDash3 = new UILabel { Name = "LblDash3", Bounds = new Rectangle(205, 348, 20, 23), Text = "-" };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Bounds = new Rectangle(230, 345, 50, 25) };
            LblSecond3 = new UILabel { Name = "LblSecond3", Bounds = new Rectangle(285, 348, 100, 23) };

            BtnReset = new UISymbolButton { Name = "BtnReset", Bounds = new Rectangle(20, 390, 150, 30) };

            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Bounds = new Rectangle(10, 10, 400, 23) };
            FilterUrls = new UITextBox { Name = "FilterUrls", Bounds = new Rectangle(10, 40, 510, 340), Multiline = true, ScrollBars = ScrollBars.Vertical };

            TabOptions.Controls.AddRange(new Control[]
            {
                LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone,
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo,
                LblInterval, LblIntervalList, IntervalListMin, LblDash1, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, LblDash2, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, LblDash3, IntervalDetailMax, LblSecond3, BtnReset
            });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(560, 470);

            Load += FrmRealestateComAuSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
