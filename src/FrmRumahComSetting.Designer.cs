using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmRumahComSetting
    {
        private void InitializeComponent()
        {
            void Add(Control parent, Control control, string name, int x, int y, int width, int height = 23)
            {
                control.Name = name;
                control.SetBounds(x, y, width, height);
                parent.Controls.Add(control);
            }

            Tab1 = new UITabControl { Name = nameof(Tab1), Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = nameof(TabOptions) };
            TabFilters = new TabPage { Name = nameof(TabFilters) };
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            Add(TabOptions, LblLogin = new UILabel(), nameof(LblLogin), 10, 10, 200);
            Add(TabOptions, LblUsername = new UILabel(), nameof(LblUsername), 20, 38, 110);
            Add(TabOptions, Username = new UITextBox(), nameof(Username), 135, 35, 220);
            Add(TabOptions, LblPassword = new UILabel(), nameof(LblPassword), 20, 68, 110);
            Add(TabOptions, Password = new UITextBox { PasswordChar = '*' }, nameof(Password), 135, 65, 220);

            Add(TabOptions, LblOptions = new UILabel(), nameof(LblOptions), 10, 100, 200);
            Add(TabOptions, LblPhoneFormat = new UILabel { Text = "Phone format" }, nameof(LblPhoneFormat), 20, 128, 110);
            Add(TabOptions, PhoneFormat = new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, nameof(PhoneFormat), 135, 125, 220);
            PhoneFormat.Items.AddRange(new object[] { "08xxxxxxxxxx", "628xxxxxxxxx", "+628xxxxxxxxx" });
            Add(TabOptions, LblFilterPhoneInitial = new UILabel { Text = "Phone initial" }, nameof(LblFilterPhoneInitial), 20, 158, 110);
            Add(TabOptions, FilterPhoneInitial = new UITextBox(), nameof(FilterPhoneInitial), 135, 155, 220);
            Add(TabOptions, FilterPhoneInitialInfo = new UILabel(), nameof(FilterPhoneInitialInfo), 135, 182, 320);
            Add(TabOptions, IsSaveOnlyHasPhone = new UICheckBox(), nameof(IsSaveOnlyHasPhone), 20, 208, 335);

            Add(TabOptions, LblInterval = new UILabel(), nameof(LblInterval), 10, 245, 200);
            Add(TabOptions, LblIntervalList = new UILabel(), nameof(LblIntervalList), 20, 273, 110);
            Add(TabOptions, IntervalListMin = new UITextBox(), nameof(IntervalListMin), 135, 270, 50);
            Add(TabOptions, uiLabel11 = new UILabel { Text = "-" }, nameof(uiLabel11), 190, 273, 15);
            Add(TabOptions, IntervalListMax = new UITextBox(), nameof(IntervalListMax), 210, 270, 50);
            Add(TabOptions, LblSecond1 = new UILabel(), nameof(LblSecond1), 265, 273, 90);
            Add(TabOptions, LblIntervalNextPage = new UILabel(), nameof(LblIntervalNextPage), 20, 303, 110);
            Add(TabOptions, IntervalNextPageMin = new UITextBox(), nameof(IntervalNextPageMin), 135, 300, 50);
            Add(TabOptions, uiLabel7 = new UILabel { Text = "-" }, nameof(uiLabel7), 190, 303, 15);
            Add(TabOptions, IntervalNextPageMax = new UITextBox(), nameof(IntervalNextPageMax), 210, 300, 50);
            Add(TabOptions, LblSecond2 = new UILabel(), nameof(LblSecond2), 265, 303, 90);
            Add(TabOptions, LblIntervalDetail = new UILabel(), nameof(LblIntervalDetail), 20, 333, 110);
            Add(TabOptions, IntervalDetailMin = new UITextBox(), nameof(IntervalDetailMin), 135, 330, 50);
            Add(TabOptions, uiLabel1 = new UILabel { Text = "-" }, nameof(uiLabel1), 190, 333, 15);
            Add(TabOptions, IntervalDetailMax = new UITextBox(), nameof(IntervalDetailMax), 210, 330, 50);
            Add(TabOptions, LblSecond3 = new UILabel(), nameof(LblSecond3), 265, 333, 90);
            Add(TabOptions, BtnReset = new UISymbolButton(), nameof(BtnReset), 20, 375, 140, 30);

            Add(TabFilters, LblFilterUrls = new UILabel(), nameof(LblFilterUrls), 10, 10, 300);
            Add(TabFilters, FilterUrls = new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, nameof(FilterUrls), 10, 35, 440, 370);

            Name = nameof(FrmRumahComSetting);
            ClientSize = new Size(480, 450);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(Tab1);
            Load += FrmRumahComSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
