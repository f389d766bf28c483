namespace PrireVia
{
    partial class fMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.mMainMenu = new System.Windows.Forms.MenuStrip();
            this.smiPrireVia = new System.Windows.Forms.ToolStripMenuItem();
            this.smiChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.smiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEmitent = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEmitentParams = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEmitentSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.smiEmitentAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.smiZZA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.smiZZAAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.mMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mMainMenu
            // 
            this.mMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiPrireVia,
            this.smiEmitent,
            this.smiZZA,
            this.toolStripMenuItem12,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20});
            this.mMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mMainMenu.Name = "mMainMenu";
            this.mMainMenu.Size = new System.Drawing.Size(741, 24);
            this.mMainMenu.TabIndex = 0;
            this.mMainMenu.Tag = "access";
            this.mMainMenu.Text = "menuStrip1";
            // 
            // smiPrireVia
            // 
            this.smiPrireVia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiChangeUser,
            this.toolStripSeparator1,
            this.smiExit});
            this.smiPrireVia.Name = "smiPrireVia";
            this.smiPrireVia.Size = new System.Drawing.Size(110, 20);
            this.smiPrireVia.Tag = "access";
            this.smiPrireVia.Text = "Albevo:КС:Збори";
            // 
            // smiChangeUser
            // 
            this.smiChangeUser.Name = "smiChangeUser";
            this.smiChangeUser.Size = new System.Drawing.Size(191, 22);
            this.smiChangeUser.Text = "Змінити користувача";
            this.smiChangeUser.Click += new System.EventHandler(this.smiChangeUser_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            this.toolStripSeparator1.Tag = "access";
            // 
            // smiExit
            // 
            this.smiExit.Name = "smiExit";
            this.smiExit.Size = new System.Drawing.Size(191, 22);
            this.smiExit.Tag = "access";
            this.smiExit.Text = "&Вихід";
            this.smiExit.Click += new System.EventHandler(this.smiExit_Click);
            // 
            // smiEmitent
            // 
            this.smiEmitent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiEmitentParams,
            this.smiEmitentSelect,
            this.smiEmitentAdd});
            this.smiEmitent.Name = "smiEmitent";
            this.smiEmitent.Size = new System.Drawing.Size(60, 20);
            this.smiEmitent.Tag = "access";
            this.smiEmitent.Text = "Емітент";
            // 
            // smiEmitentParams
            // 
            this.smiEmitentParams.Name = "smiEmitentParams";
            this.smiEmitentParams.Size = new System.Drawing.Size(135, 22);
            this.smiEmitentParams.Tag = "access";
            this.smiEmitentParams.Text = "Реквізити...";
            this.smiEmitentParams.Click += new System.EventHandler(this.smiEmitentParams_Click);
            // 
            // smiEmitentSelect
            // 
            this.smiEmitentSelect.Name = "smiEmitentSelect";
            this.smiEmitentSelect.Size = new System.Drawing.Size(135, 22);
            this.smiEmitentSelect.Tag = "access";
            this.smiEmitentSelect.Text = "Змінити...";
            this.smiEmitentSelect.Click += new System.EventHandler(this.smiEmitentSelect_Click);
            // 
            // smiEmitentAdd
            // 
            this.smiEmitentAdd.Name = "smiEmitentAdd";
            this.smiEmitentAdd.Size = new System.Drawing.Size(135, 22);
            this.smiEmitentAdd.Tag = "access";
            this.smiEmitentAdd.Text = "Додати...";
            this.smiEmitentAdd.Click += new System.EventHandler(this.smiEmitentAdd_Click);
            // 
            // smiZZA
            // 
            this.smiZZA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.smiZZAAdd,
            this.toolStripMenuItem11});
            this.smiZZA.Name = "smiZZA";
            this.smiZZA.Size = new System.Drawing.Size(163, 20);
            this.smiZZA.Tag = "access";
            this.smiZZA.Text = "Загальні збори акціонерів";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem9.Tag = "access";
            this.toolStripMenuItem9.Text = "Переглянути...";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.smiZZAList_Click);
            // 
            // smiZZAAdd
            // 
            this.smiZZAAdd.Name = "smiZZAAdd";
            this.smiZZAAdd.Size = new System.Drawing.Size(165, 22);
            this.smiZZAAdd.Tag = "access";
            this.smiZZAAdd.Text = "Додати...";
            this.smiZZAAdd.Click += new System.EventHandler(this.smiZZAAdd_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem11.Tag = "access";
            this.toolStripMenuItem11.Text = "Налаштування...";
            this.toolStripMenuItem11.Visible = false;
            this.toolStripMenuItem11.Click += new System.EventHandler(this.smiZZAOptions_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18});
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(111, 20);
            this.toolStripMenuItem12.Tag = "access";
            this.toolStripMenuItem12.Text = "Адміністрування";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem15});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem13.Tag = "access";
            this.toolStripMenuItem13.Text = "Користувачі";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(157, 22);
            this.toolStripMenuItem14.Tag = "access";
            this.toolStripMenuItem14.Text = "Переглянути....";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.smiUserList_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(157, 22);
            this.toolStripMenuItem15.Tag = "access";
            this.toolStripMenuItem15.Text = "Додати...";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.smiUserAdd_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem16.Text = "Ліцензії...";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.smiLicences_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem17.Tag = "access";
            this.toolStripMenuItem17.Text = "Налаштування...";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.smiSettings_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem18.Tag = "access";
            this.toolStripMenuItem18.Text = "Аудит дій користувачів...";
            this.toolStripMenuItem18.Visible = false;
            this.toolStripMenuItem18.Click += new System.EventHandler(this.smiLog_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(49, 20);
            this.toolStripMenuItem19.Tag = "access";
            this.toolStripMenuItem19.Text = "Вікно";
            this.toolStripMenuItem19.Visible = false;
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem21,
            this.toolStripSeparator2,
            this.toolStripMenuItem22});
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(75, 20);
            this.toolStripMenuItem20.Tag = "access";
            this.toolStripMenuItem20.Text = "Допомога";
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem21.Tag = "access";
            this.toolStripMenuItem21.Text = "Інструкція користувача";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.smiHelp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            this.toolStripSeparator2.Tag = "access";
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem22.Tag = "access";
            this.toolStripMenuItem22.Text = "Про програму";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.smiAbout_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 432);
            this.Controls.Add(this.mMainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mMainMenu;
            this.Name = "fMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Albevo: КС: Збори";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.fMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.mMainMenu.ResumeLayout(false);
            this.mMainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mMainMenu;
        private System.Windows.Forms.ToolStripMenuItem smiPrireVia;
        private System.Windows.Forms.ToolStripMenuItem smiChangeUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem smiExit;
        private System.Windows.Forms.ToolStripMenuItem smiEmitent;
        private System.Windows.Forms.ToolStripMenuItem smiEmitentParams;
        private System.Windows.Forms.ToolStripMenuItem smiEmitentSelect;
        private System.Windows.Forms.ToolStripMenuItem smiEmitentAdd;
        private System.Windows.Forms.ToolStripMenuItem smiZZA;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem smiZZAAdd;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
    }
}
