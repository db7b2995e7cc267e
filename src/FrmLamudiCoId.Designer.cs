namespace Obsalin
{
    partial class FrmLamudiCoId
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Toolbar = new System.Windows.Forms.FlowLayoutPanel();
            this.LblCategory = new Sunny.UI.UILabel();
            this.Category = new Sunny.UI.UITextBox();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.LimitResults = new Sunny.UI.UIIntegerUpDown();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.Waiting = new Sunny.UI.UILabel();
            this.Browser = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.ResultsGrid = new System.Windows.Forms.DataGridView();
            this.LogList = new System.Windows.Forms.ListBox();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            // 
            // Toolbar
            // 
            this.Toolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblCategory, this.Category, this.LblLimitResults, this.LimitResults, this.SaveToList,
                this.BtnAddList, this.BtnRefreshList, this.BtnProses, this.BtnContinue, this.BtnOtherOptions,
                this.BtnActions, this.BtnExportToExcel, this.Progres, this.Waiting });
            this.Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Toolbar.Height = 36;
            this.LblCategory.AutoSize = true;
            this.LblCategory.Text = "Category";
            this.Category.Width = 140;
            this.LblLimitResults.AutoSize = true;
            this.LblLimitResults.Text = "Limit";
            this.LimitResults.Maximum = 10000;
            this.LimitResults.Width = 70;
            this.SaveToList.Width = 120;
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Text = "Refresh";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Text = "Continue";
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.Width = 110;
            this.Progres.Visible = false;
            this.Waiting.AutoSize = true;
            this.Waiting.Text = "Please wait...";
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Browser.Width = 320;
            // 
            // ResultsGrid
            // 
            this.ResultsGrid.AllowUserToAddRows = false;
            this.ResultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultsGrid.ReadOnly = true;
            // 
            // LogList
            // 
            this.LogList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LogList.Height = 120;
            // 
            // timers
            // 
            this.TimerWaiting.Enabled = true;
            this.TimerWaiting.Interval = 2000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            this.timerSaveSetting.Interval = 60000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // FrmLamudiCoId
            // 
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.ResultsGrid);
            this.Controls.Add(this.LogList);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Toolbar);
            this.Load += new System.EventHandler(this.FrmLamudiCoId_Load);
        }

        private System.Windows.Forms.FlowLayoutPanel Toolbar;
        private Sunny.UI.UILabel LblCategory;
        private Sunny.UI.UITextBox Category;
        private Sunny.UI.UILabel LblLimitResults;
        private Sunny.UI.UIIntegerUpDown LimitResults;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private Sunny.UI.UIProcessBar Progres;
        private Sunny.UI.UILabel Waiting;
        private Microsoft.Web.WebView2.WinForms.WebView2 Browser;
        private System.Windows.Forms.DataGridView ResultsGrid;
        private System.Windows.Forms.ListBox LogList;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
    }
}
