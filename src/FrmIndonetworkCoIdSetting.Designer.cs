namespace Obsalin
{
    partial class FrmIndonetworkCoIdSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblLogin.Location = new System.Drawing.Point(16, 16);
            this.LblLogin.AutoSize = true;
            this.LblUsername.Location = new System.Drawing.Point(32, 44);
            this.LblUsername.AutoSize = true;
            this.Username.Location = new System.Drawing.Point(180, 40);
            this.Username.Width = 250;
            this.LblPassword.Location = new System.Drawing.Point(32, 76);
            this.LblPassword.AutoSize = true;
            this.Password.Location = new System.Drawing.Point(180, 72);
            this.Password.Width = 250;
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Location = new System.Drawing.Point(16, 112);
            this.LblOptions.AutoSize = true;
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(32, 136);
            this.IsSaveOnlyHasPhone.Width = 400;
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.LblInterval.Location = new System.Drawing.Point(16, 172);
            this.LblInterval.AutoSize = true;
            this.LblIntervalList.Location = new System.Drawing.Point(32, 204);
            this.LblIntervalList.AutoSize = true;
            this.IntervalListMin.Location = new System.Drawing.Point(180, 200);
            this.IntervalListMin.Width = 50;
            this.uiLabel11.Location = new System.Drawing.Point(236, 204);
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Text = "-";
            this.IntervalListMax.Location = new System.Drawing.Point(256, 200);
            this.IntervalListMax.Width = 50;
            this.LblSecond1.Location = new System.Drawing.Point(312, 204);
            this.LblSecond1.AutoSize = true;
            this.LblIntervalNextPage.Location = new System.Drawing.Point(32, 236);
            this.LblIntervalNextPage.AutoSize = true;
            this.IntervalNextPageMin.Location = new System.Drawing.Point(180, 232);
            this.IntervalNextPageMin.Width = 50;
            this.uiLabel7.Location = new System.Drawing.Point(236, 236);
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Text = "-";
            this.IntervalNextPageMax.Location = new System.Drawing.Point(256, 232);
            this.IntervalNextPageMax.Width = 50;
            this.LblSecond2.Location = new System.Drawing.Point(312, 236);
            this.LblSecond2.AutoSize = true;
            this.LblIntervalDetail.Location = new System.Drawing.Point(32, 268);
            this.LblIntervalDetail.AutoSize = true;
            this.IntervalDetailMin.Location = new System.Drawing.Point(180, 264);
            this.IntervalDetailMin.Width = 50;
            this.uiLabel1.Location = new System.Drawing.Point(236, 268);
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Text = "-";
            this.IntervalDetailMax.Location = new System.Drawing.Point(256, 264);
            this.IntervalDetailMax.Width = 50;
            this.LblSecond3.Location = new System.Drawing.Point(312, 268);
            this.LblSecond3.AutoSize = true;
            this.BtnReset.Location = new System.Drawing.Point(32, 304);
            this.BtnReset.Width = 160;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.LblFilterUrls.Location = new System.Drawing.Point(16, 16);
            this.LblFilterUrls.AutoSize = true;
            this.FilterUrls.Location = new System.Drawing.Point(16, 40);
            this.FilterUrls.Width = 540;
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Height = 60;
            this.LblPhoneFormat.Location = new System.Drawing.Point(16, 116);
            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.Location = new System.Drawing.Point(180, 112);
            this.PhoneFormat.Width = 200;
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "08123456789", "+628123456789", "628123456789" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(16, 148);
            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Text = "Phone initials";
            this.FilterPhoneInitial.Location = new System.Drawing.Point(180, 144);
            this.FilterPhoneInitial.Width = 200;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(180, 176);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(380, 150);
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(8, 8);
            this.Tab1.Size = new System.Drawing.Size(584, 380);
            this.TabOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval, this.LblIntervalList, this.IntervalListMin,
                this.uiLabel11, this.IntervalListMax, this.LblSecond1, this.LblIntervalNextPage, this.IntervalNextPageMin,
                this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2, this.LblIntervalDetail, this.IntervalDetailMin,
                this.uiLabel1, this.IntervalDetailMax, this.LblSecond3, this.BtnReset });
            this.TabFilters.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblFilterUrls, this.FilterUrls, this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial,
                this.FilterPhoneInitial, this.FilterPhoneInitialInfo });
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.Add(this.Tab1);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.FrmIndonetworkCoIdSetting_Load);
        }
    }
}
