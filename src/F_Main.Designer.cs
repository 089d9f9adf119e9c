namespace TortoiseCommander
{
    partial class F_Main
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NI = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateallStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.cmb_wc = new System.Windows.Forms.ToolStripComboBox();
            this.lbl_path = new System.Windows.Forms.ToolStripLabel();
            this.btn_Logs = new System.Windows.Forms.ToolStripButton();
            this.btn_Explore = new System.Windows.Forms.ToolStripButton();
            this.btn_update = new System.Windows.Forms.ToolStripButton();
            this.btn_commit = new System.Windows.Forms.ToolStripButton();
            this.btn_Push = new System.Windows.Forms.ToolStripButton();
            this.btn_RepBrowser = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.m_File = new System.Windows.Forms.ToolStripMenuItem();
            this.m_FindAll = new System.Windows.Forms.ToolStripMenuItem();
            this.m_InsertProject = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Renameproject = new System.Windows.Forms.ToolStripMenuItem();
            this.m_removeproject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.m_UpdateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_TortoiseSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TortoiseGITSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AboutTortoise = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AboutTortoiseGIT = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AboutTC = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_main = new System.Windows.Forms.Panel();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.m_AutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTray.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // NI
            // 
            this.NI.ContextMenuStrip = this.contextTray;
            this.NI.Text = "Tortoise Commander";
            this.NI.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NI_MouseDoubleClick);
            // 
            // contextTray
            // 
            this.contextTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateallStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.contextTray.Name = "contextTray";
            this.contextTray.Size = new System.Drawing.Size(153, 54);
            // 
            // updateallStripMenuItem
            // 
            this.updateallStripMenuItem.Name = "updateallStripMenuItem";
            this.updateallStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.updateallStripMenuItem.Text = "&Update/Pull all";
            this.updateallStripMenuItem.Click += new System.EventHandler(this.updateallStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmb_wc,
            this.lbl_path,
            this.btn_Logs,
            this.btn_Explore,
            this.btn_update,
            this.btn_commit,
            this.btn_Push,
            this.btn_RepBrowser});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(814, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip";
            // 
            // cmb_wc
            // 
            this.cmb_wc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_wc.Name = "cmb_wc";
            this.cmb_wc.Size = new System.Drawing.Size(150, 25);
            this.cmb_wc.Sorted = true;
            this.cmb_wc.SelectedIndexChanged += new System.EventHandler(this.cmb_wc_SelectedIndexChanged);
            // 
            // lbl_path
            // 
            this.lbl_path.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(16, 22);
            this.lbl_path.Text = "...";
            // 
            // btn_Logs
            // 
            this.btn_Logs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Logs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Logs.Name = "btn_Logs";
            this.btn_Logs.Size = new System.Drawing.Size(36, 22);
            this.btn_Logs.Text = "Logs";
            this.btn_Logs.Click += new System.EventHandler(this.btn_Logs_Click);
            // 
            // btn_Explore
            // 
            this.btn_Explore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Explore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Explore.Name = "btn_Explore";
            this.btn_Explore.Size = new System.Drawing.Size(49, 22);
            this.btn_Explore.Text = "Explore";
            this.btn_Explore.Click += new System.EventHandler(this.btn_Explore_Click);
            // 
            // btn_update
            // 
            this.btn_update.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(49, 22);
            this.btn_update.Text = "Update";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_commit
            // 
            this.btn_commit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_commit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_commit.Name = "btn_commit";
            this.btn_commit.Size = new System.Drawing.Size(55, 22);
            this.btn_commit.Text = "Commit";
            this.btn_commit.Click += new System.EventHandler(this.btn_commit_Click);
            // 
            // btn_Push
            // 
            this.btn_Push.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Push.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Push.Name = "btn_Push";
            this.btn_Push.Size = new System.Drawing.Size(37, 22);
            this.btn_Push.Text = "Push";
            this.btn_Push.Click += new System.EventHandler(this.btn_Push_Click);
            // 
            // btn_RepBrowser
            // 
            this.btn_RepBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_RepBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_RepBrowser.Name = "btn_RepBrowser";
            this.btn_RepBrowser.Size = new System.Drawing.Size(83, 22);
            this.btn_RepBrowser.Text = "Repo browser";
            this.btn_RepBrowser.Click += new System.EventHandler(this.btn_RepBrowser_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_File,
            this.m_help});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(814, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // m_File
            // 
            this.m_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_FindAll,
            this.m_InsertProject,
            this.m_Renameproject,
            this.m_removeproject,
            this.toolStripSeparator3,
            this.m_UpdateAll,
            this.toolStripSeparator2,
            this.m_TortoiseSettings,
            this.m_TortoiseGITSettings,
            this.toolStripSeparator5,
            this.m_AutoStart,
            this.toolStripSeparator1,
            this.m_exit});
            this.m_File.Name = "m_File";
            this.m_File.Size = new System.Drawing.Size(37, 20);
            this.m_File.Text = "&File";
            // 
            // m_FindAll
            // 
            this.m_FindAll.Name = "m_FindAll";
            this.m_FindAll.Size = new System.Drawing.Size(201, 22);
            this.m_FindAll.Text = "&Add all working copies";
            this.m_FindAll.Click += new System.EventHandler(this.m_findall_Click);
            // 
            // m_InsertProject
            // 
            this.m_InsertProject.Name = "m_InsertProject";
            this.m_InsertProject.Size = new System.Drawing.Size(201, 22);
            this.m_InsertProject.Text = "Insert project";
            this.m_InsertProject.Click += new System.EventHandler(this.btn_insert_Click);
            // 
            // m_Renameproject
            // 
            this.m_Renameproject.Name = "m_Renameproject";
            this.m_Renameproject.Size = new System.Drawing.Size(201, 22);
            this.m_Renameproject.Text = "Rename project";
            this.m_Renameproject.Click += new System.EventHandler(this.btn_rename_Click);
            // 
            // m_removeproject
            // 
            this.m_removeproject.Name = "m_removeproject";
            this.m_removeproject.Size = new System.Drawing.Size(201, 22);
            this.m_removeproject.Text = "Remove project";
            this.m_removeproject.Click += new System.EventHandler(this.btn_remove_wc_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // m_UpdateAll
            // 
            this.m_UpdateAll.Name = "m_UpdateAll";
            this.m_UpdateAll.Size = new System.Drawing.Size(201, 22);
            this.m_UpdateAll.Text = "&Update/Pull all";
            this.m_UpdateAll.Click += new System.EventHandler(this.m_UpdateAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // m_TortoiseSettings
            // 
            this.m_TortoiseSettings.Name = "m_TortoiseSettings";
            this.m_TortoiseSettings.Size = new System.Drawing.Size(201, 22);
            this.m_TortoiseSettings.Text = "TortoiseSVN settings";
            this.m_TortoiseSettings.Click += new System.EventHandler(this.m_TortoiseSettings_Click);
            // 
            // m_TortoiseGITSettings
            // 
            this.m_TortoiseGITSettings.Name = "m_TortoiseGITSettings";
            this.m_TortoiseGITSettings.Size = new System.Drawing.Size(201, 22);
            this.m_TortoiseGITSettings.Text = "TortoiseGIT settings";
            this.m_TortoiseGITSettings.Click += new System.EventHandler(this.m_TortoiseGITSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // m_exit
            // 
            this.m_exit.Name = "m_exit";
            this.m_exit.Size = new System.Drawing.Size(201, 22);
            this.m_exit.Text = "E&xit";
            this.m_exit.Click += new System.EventHandler(this.m_exit_Click);
            // 
            // m_help
            // 
            this.m_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_AboutTortoise,
            this.m_AboutTortoiseGIT,
            this.m_AboutTC});
            this.m_help.Name = "m_help";
            this.m_help.Size = new System.Drawing.Size(44, 20);
            this.m_help.Text = "&Help";
            // 
            // m_AboutTortoise
            // 
            this.m_AboutTortoise.Name = "m_AboutTortoise";
            this.m_AboutTortoise.Size = new System.Drawing.Size(222, 22);
            this.m_AboutTortoise.Text = "About Tortoise&SVN";
            this.m_AboutTortoise.Click += new System.EventHandler(this.m_AboutTortoise_Click);
            // 
            // m_AboutTortoiseGIT
            // 
            this.m_AboutTortoiseGIT.Name = "m_AboutTortoiseGIT";
            this.m_AboutTortoiseGIT.Size = new System.Drawing.Size(222, 22);
            this.m_AboutTortoiseGIT.Text = "About Tortoise&GIT";
            this.m_AboutTortoiseGIT.Click += new System.EventHandler(this.m_AboutTortoiseGIT_Click);
            // 
            // m_AboutTC
            // 
            this.m_AboutTC.Name = "m_AboutTC";
            this.m_AboutTC.Size = new System.Drawing.Size(222, 22);
            this.m_AboutTC.Text = "About Tortoise &Commander";
            this.m_AboutTC.Click += new System.EventHandler(this.m_AboutTC_Click);
            // 
            // panel_main
            // 
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 49);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(814, 32);
            this.panel_main.TabIndex = 3;
            // 
            // fbd
            // 
            this.fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.fbd.ShowNewFolderButton = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(198, 6);
            // 
            // m_AutoStart
            // 
            this.m_AutoStart.CheckOnClick = true;
            this.m_AutoStart.Name = "m_AutoStart";
            this.m_AutoStart.Size = new System.Drawing.Size(201, 22);
            this.m_AutoStart.Text = "Autostart with Windows";
            this.m_AutoStart.Click += new System.EventHandler(this.m_AutoStart_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 81);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "F_Main";
            this.Text = "Tortoise Commander";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Main_FormClosed);
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.Shown += new System.EventHandler(this.frm_Main_Shown);
            this.Resize += new System.EventHandler(this.frm_Main_Resize);
            this.contextTray.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon NI;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_File;
        private System.Windows.Forms.ToolStripMenuItem m_FindAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem m_exit;
        private System.Windows.Forms.ToolStripComboBox cmb_wc;
        private System.Windows.Forms.ToolStripLabel lbl_path;
        private System.Windows.Forms.ToolStripButton btn_Logs;
        private System.Windows.Forms.ToolStripMenuItem m_help;
        private System.Windows.Forms.ToolStripMenuItem m_AboutTortoise;
        private System.Windows.Forms.ToolStripMenuItem m_AboutTC;
        private System.Windows.Forms.ToolStripButton btn_Explore;
        private System.Windows.Forms.ToolStripButton btn_update;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.ToolStripButton btn_commit;
        private System.Windows.Forms.ToolStripButton btn_RepBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem m_TortoiseSettings;
        private System.Windows.Forms.ToolStripMenuItem m_InsertProject;
        private System.Windows.Forms.ToolStripMenuItem m_Renameproject;
        private System.Windows.Forms.ToolStripMenuItem m_removeproject;
        private System.Windows.Forms.ContextMenuStrip contextTray;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem m_UpdateAll;
        private System.Windows.Forms.ToolStripMenuItem m_AboutTortoiseGIT;
        private System.Windows.Forms.ToolStripMenuItem m_TortoiseGITSettings;
        private System.Windows.Forms.ToolStripButton btn_Push;
        private System.Windows.Forms.ToolStripMenuItem updateallStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem m_AutoStart;
    }
}
