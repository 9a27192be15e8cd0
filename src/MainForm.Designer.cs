using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace FS_Mod_Manager_5
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ### initialize all WinForm components ###
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainForm_splitContainer = new System.Windows.Forms.SplitContainer();
            this.MainForm_tabControl = new System.Windows.Forms.TabControl();
            this.MainForm_Settings_tabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView = new System.Windows.Forms.DataGridView();
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_SettingsTab_DeleteSettingsXML_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_ImportSettingsXML_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_ExportSettingsXML_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_Language_groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_SettingsTab_Language_Polish_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_Russian_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_German_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_Spain_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_English_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_French_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_Language_Italian_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_SettingsTab_SetModFolderAsDefault_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_AddLocalModFolder_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_DeleteModFolder_button = new System.Windows.Forms.Button();
            this.MainForm_SettingsTab_EditModFolder_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolder_tabPage = new System.Windows.Forms.TabPage();
            this.MainForm_Tab_ModFolder_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_ModFolderTab_ServerAdministration_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_ModFolderTab_ServerAdministration_Login_button = new System.Windows.Forms.Button();
            this.MainForm_ModFolderTab_SelectGame_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_LocalModFolderTab_SelectGame_comboBox = new System.Windows.Forms.ComboBox();
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView = new System.Windows.Forms.DataGridView();
            this.MainForm_ModFolderTab_SelectModFolder_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox = new System.Windows.Forms.ComboBox();
            this.MainForm_LocalModFolderTab_LoadAllMods_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ModFolderTab_DownloadOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar = new WinFormControls.TextProgressBar();
            this.MainForm_LocalModFolderTab_ToggleDownload_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar = new WinFormControls.TextProgressBar();
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button = new System.Windows.Forms.Button();
            this.MainForm_ModFolderTab_ModOptions_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_LocalModFolderTab_CutMod_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_CopyMod_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_DeleteMod_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_DeactivateMod_button = new System.Windows.Forms.Button();
            this.MainForm_LocalModFolderTab_ActivateMod_button = new System.Windows.Forms.Button();
            this.GiantsUpdateWebSite_linkLabel = new System.Windows.Forms.LinkLabel();
            this.MainForm_ModFolderTab_CountedMods_Label = new System.Windows.Forms.Label();
            this.MainForm_ModFolderTab_ModFilter_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ModFolderTab_ModFilter_textBox = new System.Windows.Forms.TextBox();
            this.MainForm_ErrorLog_tabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar = new WinFormControls.TextProgressBar();
            this.MainForm_ErrorLogTab_FilterSettings_groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_ErrorLogTab_showAllErrors_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_onlyl10n_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_ownFilter_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_onlySound_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_onlyWanings_radioButton = new System.Windows.Forms.RadioButton();
            this.MainForm_ErrorLogTab_onlyErrors_radioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ErrorLogTab_ownFilter_textBox = new System.Windows.Forms.TextBox();
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView = new System.Windows.Forms.DataGridView();
            this.MainForm_ErrorLogTab_SelectGame_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ErrorLogTab_SelectGame_comboBox = new System.Windows.Forms.ComboBox();
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_ModDetail_StoreInfo_groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.MainForm_ModDetails_StoreInfoFileName_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoFileSize_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_FileName_Value_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_FileSize_Value_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoTitel_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoAuthor_Label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoVersion_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoMultiplayer_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreInfoDescription_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_Description_Value_textBox = new System.Windows.Forms.TextBox();
            this.MainForm_ModDetails_Titel_Value_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_Author_Value_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_Version_Value_label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_Multiplayer_Value_Label = new System.Windows.Forms.Label();
            this.MainForm_ModDetails_StoreImage_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ModDetails_groupBox = new System.Windows.Forms.GroupBox();
            this.MainForm_ModDetails_UC_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PayPal_pictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_splitContainer)).BeginInit();
            this.MainForm_splitContainer.Panel1.SuspendLayout();
            this.MainForm_splitContainer.Panel2.SuspendLayout();
            this.MainForm_splitContainer.SuspendLayout();
            this.MainForm_tabControl.SuspendLayout();
            this.MainForm_Settings_tabPage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_SettingsTab_ModFolderSettings_dataGridView)).BeginInit();
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.SuspendLayout();
            this.MainForm_SettingsTab_Language_groupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.SuspendLayout();
            this.MainForm_LocalModFolder_tabPage.SuspendLayout();
            this.MainForm_Tab_ModFolder_tableLayoutPanel.SuspendLayout();
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.SuspendLayout();
            this.MainForm_ModFolderTab_SelectGame_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_ModInfos_dataGridView)).BeginInit();
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_OpenFolder_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox)).BeginInit();
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.SuspendLayout();
            this.MainForm_ModFolderTab_ModOptions_groupBox.SuspendLayout();
            this.MainForm_ModFolderTab_ModFilter_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ModFolderTab_ClearModFilter_pictureBox)).BeginInit();
            this.MainForm_ErrorLog_tabPage.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ErrorLog_dataGridView)).BeginInit();
            this.MainForm_ErrorLogTab_SelectGame_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.MainForm_ModDetail_StoreInfo_groupBox.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ModDetails_StoreImage_pictureBox)).BeginInit();
            this.MainForm_ModDetails_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayPal_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainForm_splitContainer
            // 
            this.MainForm_splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainForm_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.MainForm_splitContainer.Name = "MainForm_splitContainer";
            // 
            // MainForm_splitContainer.Panel1
            // 
            this.MainForm_splitContainer.Panel1.AutoScroll = true;
            this.MainForm_splitContainer.Panel1.Controls.Add(this.PayPal_pictureBox);
            this.MainForm_splitContainer.Panel1.Controls.Add(this.MainForm_tabControl);
            this.MainForm_splitContainer.Panel1MinSize = 843;
            // 
            // MainForm_splitContainer.Panel2
            // 
            this.MainForm_splitContainer.Panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.MainForm_splitContainer.Panel2.Controls.Add(this.tableLayoutPanel5);
            this.MainForm_splitContainer.Panel2MinSize = 0;
            this.MainForm_splitContainer.Size = new System.Drawing.Size(1490, 711);
            this.MainForm_splitContainer.SplitterDistance = 1373;
            this.MainForm_splitContainer.TabIndex = 0;
            this.MainForm_splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.MainForm_splitContainer_SplitterMoved);
            // 
            // MainForm_tabControl
            // 
            this.MainForm_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_tabControl.Controls.Add(this.MainForm_Settings_tabPage);
            this.MainForm_tabControl.Controls.Add(this.MainForm_LocalModFolder_tabPage);
            this.MainForm_tabControl.Controls.Add(this.MainForm_ErrorLog_tabPage);
            this.MainForm_tabControl.Location = new System.Drawing.Point(-1, 25);
            this.MainForm_tabControl.Name = "MainForm_tabControl";
            this.MainForm_tabControl.SelectedIndex = 0;
            this.MainForm_tabControl.Size = new System.Drawing.Size(1392, 685);
            this.MainForm_tabControl.TabIndex = 0;
            this.MainForm_tabControl.SelectedIndexChanged += new System.EventHandler(this.MainForm_tabControl_SelectedIndexChanged);
            // 
            // MainForm_Settings_tabPage
            // 
            this.MainForm_Settings_tabPage.AutoScroll = true;
            this.MainForm_Settings_tabPage.Controls.Add(this.tableLayoutPanel3);
            this.MainForm_Settings_tabPage.Location = new System.Drawing.Point(4, 22);
            this.MainForm_Settings_tabPage.Name = "MainForm_Settings_tabPage";
            this.MainForm_Settings_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainForm_Settings_tabPage.Size = new System.Drawing.Size(1384, 659);
            this.MainForm_Settings_tabPage.TabIndex = 0;
            this.MainForm_Settings_tabPage.Text = "Einstellungen";
            this.MainForm_Settings_tabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 645F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.MainForm_SettingsTab_ModFolderSettings_dataGridView, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.MainForm_SettingsTab_SettingsCopyFile_groupBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.MainForm_SettingsTab_Language_groupBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.MainForm_SettingsTab_ModOrdnerOptions_groupBox, 3, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1378, 653);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // MainForm_SettingsTab_ModFolderSettings_dataGridView
            // 
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.AllowUserToAddRows = false;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.AllowUserToDeleteRows = false;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.AllowUserToResizeColumns = false;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.AllowUserToResizeRows = false;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel3.SetColumnSpan(this.MainForm_SettingsTab_ModFolderSettings_dataGridView, 4);
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.Location = new System.Drawing.Point(23, 93);
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.MultiSelect = false;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.Name = "MainForm_SettingsTab_ModFolderSettings_dataGridView";
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.ReadOnly = true;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.Size = new System.Drawing.Size(1332, 527);
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.TabIndex = 0;
            this.MainForm_SettingsTab_ModFolderSettings_dataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainForm_SettingsTab_ModFolderSettings_dataGridView_CellPainting);
            // 
            // MainForm_SettingsTab_SettingsCopyFile_groupBox
            // 
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Controls.Add(this.MainForm_SettingsTab_DeleteSettingsXML_button);
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Controls.Add(this.MainForm_SettingsTab_ImportSettingsXML_button);
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Controls.Add(this.MainForm_SettingsTab_ExportSettingsXML_button);
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Location = new System.Drawing.Point(23, 26);
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Name = "MainForm_SettingsTab_SettingsCopyFile_groupBox";
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Size = new System.Drawing.Size(241, 57);
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.TabIndex = 9;
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.TabStop = false;
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.Text = "Einstellungen";
            // 
            // MainForm_SettingsTab_DeleteSettingsXML_button
            // 
            this.MainForm_SettingsTab_DeleteSettingsXML_button.Location = new System.Drawing.Point(160, 20);
            this.MainForm_SettingsTab_DeleteSettingsXML_button.Name = "MainForm_SettingsTab_DeleteSettingsXML_button";
            this.MainForm_SettingsTab_DeleteSettingsXML_button.Size = new System.Drawing.Size(74, 23);
            this.MainForm_SettingsTab_DeleteSettingsXML_button.TabIndex = 3;
            this.MainForm_SettingsTab_DeleteSettingsXML_button.Text = "Löschen";
            this.MainForm_SettingsTab_DeleteSettingsXML_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_DeleteSettingsXML_button.Click += new System.EventHandler(this.MainForm_SettingsTab_DeleteSettingsXML_button_Click);
            // 
            // MainForm_SettingsTab_ImportSettingsXML_button
            // 
            this.MainForm_SettingsTab_ImportSettingsXML_button.Location = new System.Drawing.Point(10, 20);
            this.MainForm_SettingsTab_ImportSettingsXML_button.Name = "MainForm_SettingsTab_ImportSettingsXML_button";
            this.MainForm_SettingsTab_ImportSettingsXML_button.Size = new System.Drawing.Size(69, 23);
            this.MainForm_SettingsTab_ImportSettingsXML_button.TabIndex = 1;
            this.MainForm_SettingsTab_ImportSettingsXML_button.Text = "Import";
            this.MainForm_SettingsTab_ImportSettingsXML_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_ImportSettingsXML_button.Click += new System.EventHandler(this.MainForm_SettingsTab_ImportSettingsXML_button_Click);
            // 
            // MainForm_SettingsTab_ExportSettingsXML_button
            // 
            this.MainForm_SettingsTab_ExportSettingsXML_button.Location = new System.Drawing.Point(85, 20);
            this.MainForm_SettingsTab_ExportSettingsXML_button.Name = "MainForm_SettingsTab_ExportSettingsXML_button";
            this.MainForm_SettingsTab_ExportSettingsXML_button.Size = new System.Drawing.Size(69, 23);
            this.MainForm_SettingsTab_ExportSettingsXML_button.TabIndex = 2;
            this.MainForm_SettingsTab_ExportSettingsXML_button.Text = "Export";
            this.MainForm_SettingsTab_ExportSettingsXML_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_ExportSettingsXML_button.Click += new System.EventHandler(this.MainForm_SettingsTab_ExportSettingsXML_button_Click);
            // 
            // MainForm_SettingsTab_Language_groupBox
            // 
            this.MainForm_SettingsTab_Language_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_groupBox.Controls.Add(this.tableLayoutPanel2);
            this.MainForm_SettingsTab_Language_groupBox.Location = new System.Drawing.Point(270, 26);
            this.MainForm_SettingsTab_Language_groupBox.Name = "MainForm_SettingsTab_Language_groupBox";
            this.MainForm_SettingsTab_Language_groupBox.Size = new System.Drawing.Size(638, 57);
            this.MainForm_SettingsTab_Language_groupBox.TabIndex = 7;
            this.MainForm_SettingsTab_Language_groupBox.TabStop = false;
            this.MainForm_SettingsTab_Language_groupBox.Text = "Sprache";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_Polish_radioButton, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_Russian_radioButton, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_German_radioButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_Spain_radioButton, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_English_radioButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_French_radioButton, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.MainForm_SettingsTab_Language_Italian_radioButton, 6, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 15);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(626, 33);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // MainForm_SettingsTab_Language_Polish_radioButton
            // 
            this.MainForm_SettingsTab_Language_Polish_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_Polish_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_Polish_radioButton.Location = new System.Drawing.Point(458, 8);
            this.MainForm_SettingsTab_Language_Polish_radioButton.Name = "MainForm_SettingsTab_Language_Polish_radioButton";
            this.MainForm_SettingsTab_Language_Polish_radioButton.Size = new System.Drawing.Size(53, 17);
            this.MainForm_SettingsTab_Language_Polish_radioButton.TabIndex = 5;
            this.MainForm_SettingsTab_Language_Polish_radioButton.Text = "Polski";
            this.MainForm_SettingsTab_Language_Polish_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_Polish_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_Polish_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_Russian_radioButton
            // 
            this.MainForm_SettingsTab_Language_Russian_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_Russian_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_Russian_radioButton.Location = new System.Drawing.Point(367, 8);
            this.MainForm_SettingsTab_Language_Russian_radioButton.Name = "MainForm_SettingsTab_Language_Russian_radioButton";
            this.MainForm_SettingsTab_Language_Russian_radioButton.Size = new System.Drawing.Size(67, 17);
            this.MainForm_SettingsTab_Language_Russian_radioButton.TabIndex = 4;
            this.MainForm_SettingsTab_Language_Russian_radioButton.Text = "Pусский";
            this.MainForm_SettingsTab_Language_Russian_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_Russian_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_Russian_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_German_radioButton
            // 
            this.MainForm_SettingsTab_Language_German_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_German_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_German_radioButton.Checked = true;
            this.MainForm_SettingsTab_Language_German_radioButton.Location = new System.Drawing.Point(3, 8);
            this.MainForm_SettingsTab_Language_German_radioButton.Name = "MainForm_SettingsTab_Language_German_radioButton";
            this.MainForm_SettingsTab_Language_German_radioButton.Size = new System.Drawing.Size(65, 17);
            this.MainForm_SettingsTab_Language_German_radioButton.TabIndex = 0;
            this.MainForm_SettingsTab_Language_German_radioButton.TabStop = true;
            this.MainForm_SettingsTab_Language_German_radioButton.Text = "Deutsch";
            this.MainForm_SettingsTab_Language_German_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_German_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_German_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_Spain_radioButton
            // 
            this.MainForm_SettingsTab_Language_Spain_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_Spain_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_Spain_radioButton.Location = new System.Drawing.Point(276, 8);
            this.MainForm_SettingsTab_Language_Spain_radioButton.Name = "MainForm_SettingsTab_Language_Spain_radioButton";
            this.MainForm_SettingsTab_Language_Spain_radioButton.Size = new System.Drawing.Size(63, 17);
            this.MainForm_SettingsTab_Language_Spain_radioButton.TabIndex = 3;
            this.MainForm_SettingsTab_Language_Spain_radioButton.Text = "Español";
            this.MainForm_SettingsTab_Language_Spain_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_Spain_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_Spain_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_English_radioButton
            // 
            this.MainForm_SettingsTab_Language_English_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_English_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_English_radioButton.Location = new System.Drawing.Point(94, 8);
            this.MainForm_SettingsTab_Language_English_radioButton.Name = "MainForm_SettingsTab_Language_English_radioButton";
            this.MainForm_SettingsTab_Language_English_radioButton.Size = new System.Drawing.Size(59, 17);
            this.MainForm_SettingsTab_Language_English_radioButton.TabIndex = 1;
            this.MainForm_SettingsTab_Language_English_radioButton.Text = "English";
            this.MainForm_SettingsTab_Language_English_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_English_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_English_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_French_radioButton
            // 
            this.MainForm_SettingsTab_Language_French_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_French_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_French_radioButton.Location = new System.Drawing.Point(185, 8);
            this.MainForm_SettingsTab_Language_French_radioButton.Name = "MainForm_SettingsTab_Language_French_radioButton";
            this.MainForm_SettingsTab_Language_French_radioButton.Size = new System.Drawing.Size(65, 17);
            this.MainForm_SettingsTab_Language_French_radioButton.TabIndex = 6;
            this.MainForm_SettingsTab_Language_French_radioButton.Text = "Français";
            this.MainForm_SettingsTab_Language_French_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_French_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_French_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_Language_Italian_radioButton
            // 
            this.MainForm_SettingsTab_Language_Italian_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_Language_Italian_radioButton.AutoSize = true;
            this.MainForm_SettingsTab_Language_Italian_radioButton.Location = new System.Drawing.Point(549, 8);
            this.MainForm_SettingsTab_Language_Italian_radioButton.Name = "MainForm_SettingsTab_Language_Italian_radioButton";
            this.MainForm_SettingsTab_Language_Italian_radioButton.Size = new System.Drawing.Size(59, 17);
            this.MainForm_SettingsTab_Language_Italian_radioButton.TabIndex = 7;
            this.MainForm_SettingsTab_Language_Italian_radioButton.TabStop = true;
            this.MainForm_SettingsTab_Language_Italian_radioButton.Text = "Italiano";
            this.MainForm_SettingsTab_Language_Italian_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_Language_Italian_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_SettingsTab_Language_Italian_radioButton_CheckedChanged);
            // 
            // MainForm_SettingsTab_ModOrdnerOptions_groupBox
            // 
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Controls.Add(this.MainForm_SettingsTab_SetModFolderAsDefault_button);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Controls.Add(this.MainForm_SettingsTab_AddLocalModFolder_button);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Controls.Add(this.MainForm_SettingsTab_DeleteModFolder_button);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Controls.Add(this.MainForm_SettingsTab_EditModFolder_button);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Location = new System.Drawing.Point(915, 26);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Name = "MainForm_SettingsTab_ModOrdnerOptions_groupBox";
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Size = new System.Drawing.Size(417, 57);
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.TabIndex = 10;
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.TabStop = false;
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.Text = "Mod Ordner";
            // 
            // MainForm_SettingsTab_SetModFolderAsDefault_button
            // 
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_SettingsTab_SetModFolderAsDefault_button.Image")));
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Location = new System.Drawing.Point(315, 20);
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Name = "MainForm_SettingsTab_SetModFolderAsDefault_button";
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Size = new System.Drawing.Size(94, 23);
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.TabIndex = 6;
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Text = "Als Standard";
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_SetModFolderAsDefault_button.Click += new System.EventHandler(this.MainForm_SettingsTab_SetModFolderAsDefault_button_Click);
            // 
            // MainForm_SettingsTab_AddLocalModFolder_button
            // 
            this.MainForm_SettingsTab_AddLocalModFolder_button.Location = new System.Drawing.Point(17, 20);
            this.MainForm_SettingsTab_AddLocalModFolder_button.Name = "MainForm_SettingsTab_AddLocalModFolder_button";
            this.MainForm_SettingsTab_AddLocalModFolder_button.Size = new System.Drawing.Size(93, 23);
            this.MainForm_SettingsTab_AddLocalModFolder_button.TabIndex = 3;
            this.MainForm_SettingsTab_AddLocalModFolder_button.Text = "Hinzufügen";
            this.MainForm_SettingsTab_AddLocalModFolder_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_AddLocalModFolder_button.Click += new System.EventHandler(this.MainForm_SettingsTab_AddLocalModFolder_button_Click);
            // 
            // MainForm_SettingsTab_DeleteModFolder_button
            // 
            this.MainForm_SettingsTab_DeleteModFolder_button.Location = new System.Drawing.Point(215, 19);
            this.MainForm_SettingsTab_DeleteModFolder_button.Name = "MainForm_SettingsTab_DeleteModFolder_button";
            this.MainForm_SettingsTab_DeleteModFolder_button.Size = new System.Drawing.Size(94, 23);
            this.MainForm_SettingsTab_DeleteModFolder_button.TabIndex = 5;
            this.MainForm_SettingsTab_DeleteModFolder_button.Text = "Löschen";
            this.MainForm_SettingsTab_DeleteModFolder_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_DeleteModFolder_button.Click += new System.EventHandler(this.MainForm_SettingsTab_DeleteModFolder_button_Click);
            // 
            // MainForm_SettingsTab_EditModFolder_button
            // 
            this.MainForm_SettingsTab_EditModFolder_button.Location = new System.Drawing.Point(116, 20);
            this.MainForm_SettingsTab_EditModFolder_button.Name = "MainForm_SettingsTab_EditModFolder_button";
            this.MainForm_SettingsTab_EditModFolder_button.Size = new System.Drawing.Size(93, 23);
            this.MainForm_SettingsTab_EditModFolder_button.TabIndex = 4;
            this.MainForm_SettingsTab_EditModFolder_button.Text = "Bearbeiten";
            this.MainForm_SettingsTab_EditModFolder_button.UseVisualStyleBackColor = true;
            this.MainForm_SettingsTab_EditModFolder_button.Click += new System.EventHandler(this.MainForm_SettingsTab_EditModFolder_button_Click);
            // 
            // MainForm_LocalModFolder_tabPage
            // 
            this.MainForm_LocalModFolder_tabPage.AutoScroll = true;
            this.MainForm_LocalModFolder_tabPage.Controls.Add(this.MainForm_Tab_ModFolder_tableLayoutPanel);
            this.MainForm_LocalModFolder_tabPage.Location = new System.Drawing.Point(4, 22);
            this.MainForm_LocalModFolder_tabPage.Name = "MainForm_LocalModFolder_tabPage";
            this.MainForm_LocalModFolder_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainForm_LocalModFolder_tabPage.Size = new System.Drawing.Size(1384, 659);
            this.MainForm_LocalModFolder_tabPage.TabIndex = 1;
            this.MainForm_LocalModFolder_tabPage.Text = "Mod Anzeige";
            this.MainForm_LocalModFolder_tabPage.UseVisualStyleBackColor = true;
            // 
            // MainForm_Tab_ModFolder_tableLayoutPanel
            // 
            this.MainForm_Tab_ModFolder_tableLayoutPanel.AutoScroll = true;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.AutoScrollMinSize = new System.Drawing.Size(1085, 0);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnCount = 8;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 204F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 193F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_ServerAdministration_groupBox, 5, 1);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_SelectGame_groupBox, 1, 1);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_LocalModFolderTab_ModInfos_dataGridView, 1, 2);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_SelectModFolder_groupBox, 2, 1);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_DownloadOptions_groupBox, 1, 3);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_ModOptions_groupBox, 4, 3);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.GiantsUpdateWebSite_linkLabel, 6, 0);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_CountedMods_Label, 6, 1);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Controls.Add(this.MainForm_ModFolderTab_ModFilter_groupBox, 3, 3);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Name = "MainForm_Tab_ModFolder_tableLayoutPanel";
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowCount = 5;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.Size = new System.Drawing.Size(1378, 653);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.TabIndex = 11;
            // 
            // MainForm_ModFolderTab_ServerAdministration_groupBox
            // 
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Controls.Add(this.MainForm_ModFolderTab_ServerAdministration_Login_button);
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Location = new System.Drawing.Point(1041, 26);
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Name = "MainForm_ModFolderTab_ServerAdministration_groupBox";
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Size = new System.Drawing.Size(176, 57);
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.TabIndex = 14;
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.Text = "Server Administration";
            // 
            // MainForm_ModFolderTab_ServerAdministration_Login_button
            // 
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Enabled = false;
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Location = new System.Drawing.Point(26, 19);
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Name = "MainForm_ModFolderTab_ServerAdministration_Login_button";
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Size = new System.Drawing.Size(139, 23);
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.TabIndex = 0;
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Text = "Einloggen";
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.UseVisualStyleBackColor = true;
            this.MainForm_ModFolderTab_ServerAdministration_Login_button.Click += new System.EventHandler(this.MainForm_ModFolderTab_ServerAdministration_Login_button_Click);
            // 
            // MainForm_ModFolderTab_SelectGame_groupBox
            // 
            this.MainForm_ModFolderTab_SelectGame_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModFolderTab_SelectGame_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_SelectGame_comboBox);
            this.MainForm_ModFolderTab_SelectGame_groupBox.Location = new System.Drawing.Point(23, 26);
            this.MainForm_ModFolderTab_SelectGame_groupBox.Name = "MainForm_ModFolderTab_SelectGame_groupBox";
            this.MainForm_ModFolderTab_SelectGame_groupBox.Size = new System.Drawing.Size(214, 57);
            this.MainForm_ModFolderTab_SelectGame_groupBox.TabIndex = 12;
            this.MainForm_ModFolderTab_SelectGame_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_SelectGame_groupBox.Text = "Spieleauswahl";
            // 
            // MainForm_LocalModFolderTab_SelectGame_comboBox
            // 
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.FormattingEnabled = true;
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.Location = new System.Drawing.Point(13, 21);
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.Name = "MainForm_LocalModFolderTab_SelectGame_comboBox";
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.Size = new System.Drawing.Size(182, 21);
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.TabIndex = 1;
            this.MainForm_LocalModFolderTab_SelectGame_comboBox.SelectedIndexChanged += new System.EventHandler(this.MainForm_LocalModFolderTab_SelectGame_comboBox_SelectedIndexChanged);
            // 
            // MainForm_LocalModFolderTab_ModInfos_dataGridView
            // 
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.AllowUserToAddRows = false;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.AllowUserToDeleteRows = false;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.AllowUserToResizeColumns = false;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.AllowUserToResizeRows = false;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainForm_Tab_ModFolder_tableLayoutPanel.SetColumnSpan(this.MainForm_LocalModFolderTab_ModInfos_dataGridView, 6);
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.Location = new System.Drawing.Point(23, 93);
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.MultiSelect = false;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.Name = "MainForm_LocalModFolderTab_ModInfos_dataGridView";
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.Size = new System.Drawing.Size(1332, 485);
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.TabIndex = 0;
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainForm_LocalModFolderTab_ModInfos_dataGridView_CellPainting);
            this.MainForm_LocalModFolderTab_ModInfos_dataGridView.SelectionChanged += new System.EventHandler(this.MainForm_LocalModFolderTab_ModInfos_dataGridView_SelectionChanged);
            // 
            // MainForm_ModFolderTab_SelectModFolder_groupBox
            // 
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.SetColumnSpan(this.MainForm_ModFolderTab_SelectModFolder_groupBox, 3);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_OpenFolder_pictureBox);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Controls.Add(this.MainForm_ModFolderTab_SelectFolderDescription_comboBox);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_LoadAllMods_button);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Location = new System.Drawing.Point(248, 26);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Name = "MainForm_ModFolderTab_SelectModFolder_groupBox";
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Size = new System.Drawing.Size(782, 57);
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.TabIndex = 13;
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.Text = "Modordnerauswahl";
            // 
            // MainForm_ModFolderTab_SelectFolderDescription_comboBox
            // 
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.FormattingEnabled = true;
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.Location = new System.Drawing.Point(16, 21);
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.Name = "MainForm_ModFolderTab_SelectFolderDescription_comboBox";
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.Size = new System.Drawing.Size(585, 21);
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.TabIndex = 2;
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.SelectedIndexChanged += new System.EventHandler(this.MainForm_ModFolderTab_SelectFolderDescription_comboBox_SelectedIndexChanged);
            this.MainForm_ModFolderTab_SelectFolderDescription_comboBox.SelectionChangeCommitted += new System.EventHandler(this.MainForm_ModFolderTab_SelectFolderDescription_comboBox_SelectionChangeCommitted);
            // 
            // MainForm_LocalModFolderTab_LoadAllMods_button
            // 
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Location = new System.Drawing.Point(607, 21);
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Name = "MainForm_LocalModFolderTab_LoadAllMods_button";
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Size = new System.Drawing.Size(93, 21);
            this.MainForm_LocalModFolderTab_LoadAllMods_button.TabIndex = 3;
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Text = "Laden";
            this.MainForm_LocalModFolderTab_LoadAllMods_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_LoadAllMods_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_LoadAllMods_button_Click);
            // 
            // MainForm_LocalModFolderTab_OpenFolder_pictureBox
            // 
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_LocalModFolderTab_OpenFolder_pictureBox.Image")));
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Location = new System.Drawing.Point(744, 14);
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Name = "MainForm_LocalModFolderTab_OpenFolder_pictureBox";
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Size = new System.Drawing.Size(32, 30);
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.TabIndex = 5;
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.TabStop = false;
            this.MainForm_LocalModFolderTab_OpenFolder_pictureBox.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_OpenFolder_pictureBox_Click);
            // 
            // MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox
            // 
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Image")));
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Location = new System.Drawing.Point(706, 12);
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Name = "MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox";
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Size = new System.Drawing.Size(32, 32);
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.TabIndex = 4;
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.TabStop = false;
            this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox_Click);
            // 
            // MainForm_ModFolderTab_DownloadOptions_groupBox
            // 
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.SetColumnSpan(this.MainForm_ModFolderTab_DownloadOptions_groupBox, 2);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_CurrentDownload_progressBar);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_ToggleDownload_button);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_overhallDownload_progressBar);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_AutoSelectServerMods_button);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Location = new System.Drawing.Point(24, 584);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Name = "MainForm_ModFolderTab_DownloadOptions_groupBox";
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Size = new System.Drawing.Size(417, 56);
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.TabIndex = 14;
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.Text = "Download Optionen";
            // 
            // MainForm_LocalModFolderTab_CurrentDownload_progressBar
            // 
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.ForeColor = System.Drawing.Color.Gray;
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.Location = new System.Drawing.Point(49, 17);
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.Name = "MainForm_LocalModFolderTab_CurrentDownload_progressBar";
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.Size = new System.Drawing.Size(320, 15);
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.TabIndex = 19;
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.Text = "...";
            this.MainForm_LocalModFolderTab_CurrentDownload_progressBar.TextAlignLabel = WinFormControls.TextProgressBar.TextAlign.Left;
            // 
            // MainForm_LocalModFolderTab_ToggleDownload_button
            // 
            this.MainForm_LocalModFolderTab_ToggleDownload_button.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_LocalModFolderTab_ToggleDownload_button.Image")));
            this.MainForm_LocalModFolderTab_ToggleDownload_button.Location = new System.Drawing.Point(375, 16);
            this.MainForm_LocalModFolderTab_ToggleDownload_button.Name = "MainForm_LocalModFolderTab_ToggleDownload_button";
            this.MainForm_LocalModFolderTab_ToggleDownload_button.Size = new System.Drawing.Size(34, 34);
            this.MainForm_LocalModFolderTab_ToggleDownload_button.TabIndex = 18;
            this.MainForm_LocalModFolderTab_ToggleDownload_button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MainForm_LocalModFolderTab_ToggleDownload_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_ToggleDownload_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_ToggleDownload_button_Click);
            // 
            // MainForm_LocalModFolderTab_overhallDownload_progressBar
            // 
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.Location = new System.Drawing.Point(49, 34);
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.Name = "MainForm_LocalModFolderTab_overhallDownload_progressBar";
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.Size = new System.Drawing.Size(320, 15);
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.TabIndex = 15;
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.Text = "00:00:00";
            this.MainForm_LocalModFolderTab_overhallDownload_progressBar.TextAlignLabel = WinFormControls.TextProgressBar.TextAlign.Center;
            // 
            // MainForm_LocalModFolderTab_AutoSelectServerMods_button
            // 
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_LocalModFolderTab_AutoSelectServerMods_button.Image")));
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.Location = new System.Drawing.Point(9, 16);
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.Name = "MainForm_LocalModFolderTab_AutoSelectServerMods_button";
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.Size = new System.Drawing.Size(34, 34);
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.TabIndex = 17;
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_AutoSelectServerMods_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_AutoSelectServerMods_button_Click);
            // 
            // MainForm_ModFolderTab_ModOptions_groupBox
            // 
            this.MainForm_ModFolderTab_ModOptions_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_Tab_ModFolder_tableLayoutPanel.SetColumnSpan(this.MainForm_ModFolderTab_ModOptions_groupBox, 3);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_CutMod_button);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_CopyMod_button);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_DeleteMod_button);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_DeactivateMod_button);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Controls.Add(this.MainForm_LocalModFolderTab_ActivateMod_button);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Location = new System.Drawing.Point(845, 586);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.MainForm_ModFolderTab_ModOptions_groupBox.Name = "MainForm_ModFolderTab_ModOptions_groupBox";
            this.MainForm_ModFolderTab_ModOptions_groupBox.Size = new System.Drawing.Size(509, 54);
            this.MainForm_ModFolderTab_ModOptions_groupBox.TabIndex = 12;
            this.MainForm_ModFolderTab_ModOptions_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_ModOptions_groupBox.Text = "Aktion für gewählte Mods ausführen";
            // 
            // MainForm_LocalModFolderTab_CutMod_button
            // 
            this.MainForm_LocalModFolderTab_CutMod_button.Location = new System.Drawing.Point(405, 20);
            this.MainForm_LocalModFolderTab_CutMod_button.Name = "MainForm_LocalModFolderTab_CutMod_button";
            this.MainForm_LocalModFolderTab_CutMod_button.Size = new System.Drawing.Size(90, 23);
            this.MainForm_LocalModFolderTab_CutMod_button.TabIndex = 4;
            this.MainForm_LocalModFolderTab_CutMod_button.Text = "Verschieben";
            this.MainForm_LocalModFolderTab_CutMod_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_CutMod_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_CutMod_button_Click);
            // 
            // MainForm_LocalModFolderTab_CopyMod_button
            // 
            this.MainForm_LocalModFolderTab_CopyMod_button.Location = new System.Drawing.Point(309, 21);
            this.MainForm_LocalModFolderTab_CopyMod_button.Name = "MainForm_LocalModFolderTab_CopyMod_button";
            this.MainForm_LocalModFolderTab_CopyMod_button.Size = new System.Drawing.Size(90, 23);
            this.MainForm_LocalModFolderTab_CopyMod_button.TabIndex = 3;
            this.MainForm_LocalModFolderTab_CopyMod_button.Text = "Kopieren";
            this.MainForm_LocalModFolderTab_CopyMod_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_CopyMod_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_CopyMod_button_Click);
            // 
            // MainForm_LocalModFolderTab_DeleteMod_button
            // 
            this.MainForm_LocalModFolderTab_DeleteMod_button.Location = new System.Drawing.Point(213, 21);
            this.MainForm_LocalModFolderTab_DeleteMod_button.Name = "MainForm_LocalModFolderTab_DeleteMod_button";
            this.MainForm_LocalModFolderTab_DeleteMod_button.Size = new System.Drawing.Size(90, 23);
            this.MainForm_LocalModFolderTab_DeleteMod_button.TabIndex = 2;
            this.MainForm_LocalModFolderTab_DeleteMod_button.Text = "Löschen";
            this.MainForm_LocalModFolderTab_DeleteMod_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_DeleteMod_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_DeleteMod_button_Click);
            // 
            // MainForm_LocalModFolderTab_DeactivateMod_button
            // 
            this.MainForm_LocalModFolderTab_DeactivateMod_button.Location = new System.Drawing.Point(117, 21);
            this.MainForm_LocalModFolderTab_DeactivateMod_button.Name = "MainForm_LocalModFolderTab_DeactivateMod_button";
            this.MainForm_LocalModFolderTab_DeactivateMod_button.Size = new System.Drawing.Size(90, 23);
            this.MainForm_LocalModFolderTab_DeactivateMod_button.TabIndex = 1;
            this.MainForm_LocalModFolderTab_DeactivateMod_button.Text = "Deaktivieren";
            this.MainForm_LocalModFolderTab_DeactivateMod_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_DeactivateMod_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_DeactivateMod_button_Click);
            // 
            // MainForm_LocalModFolderTab_ActivateMod_button
            // 
            this.MainForm_LocalModFolderTab_ActivateMod_button.Location = new System.Drawing.Point(21, 21);
            this.MainForm_LocalModFolderTab_ActivateMod_button.Name = "MainForm_LocalModFolderTab_ActivateMod_button";
            this.MainForm_LocalModFolderTab_ActivateMod_button.Size = new System.Drawing.Size(90, 23);
            this.MainForm_LocalModFolderTab_ActivateMod_button.TabIndex = 0;
            this.MainForm_LocalModFolderTab_ActivateMod_button.Text = "Aktivieren";
            this.MainForm_LocalModFolderTab_ActivateMod_button.UseVisualStyleBackColor = true;
            this.MainForm_LocalModFolderTab_ActivateMod_button.Click += new System.EventHandler(this.MainForm_LocalModFolderTab_ActivateMod_button_Click);
            // 
            // GiantsUpdateWebSite_linkLabel
            // 
            this.GiantsUpdateWebSite_linkLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GiantsUpdateWebSite_linkLabel.AutoSize = true;
            this.GiantsUpdateWebSite_linkLabel.Location = new System.Drawing.Point(1238, 3);
            this.GiantsUpdateWebSite_linkLabel.Name = "GiantsUpdateWebSite_linkLabel";
            this.GiantsUpdateWebSite_linkLabel.Size = new System.Drawing.Size(117, 13);
            this.GiantsUpdateWebSite_linkLabel.TabIndex = 10;
            this.GiantsUpdateWebSite_linkLabel.TabStop = true;
            this.GiantsUpdateWebSite_linkLabel.Text = "Giants Update Website";
            this.GiantsUpdateWebSite_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GiantsUpdateWebSite_linkLabel_LinkClicked);
            // 
            // MainForm_ModFolderTab_CountedMods_Label
            // 
            this.MainForm_ModFolderTab_CountedMods_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModFolderTab_CountedMods_Label.AutoSize = true;
            this.MainForm_ModFolderTab_CountedMods_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModFolderTab_CountedMods_Label.Location = new System.Drawing.Point(1339, 77);
            this.MainForm_ModFolderTab_CountedMods_Label.Name = "MainForm_ModFolderTab_CountedMods_Label";
            this.MainForm_ModFolderTab_CountedMods_Label.Size = new System.Drawing.Size(16, 13);
            this.MainForm_ModFolderTab_CountedMods_Label.TabIndex = 15;
            this.MainForm_ModFolderTab_CountedMods_Label.Text = "...";
            // 
            // MainForm_ModFolderTab_ModFilter_groupBox
            // 
            this.MainForm_ModFolderTab_ModFilter_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModFolderTab_ModFilter_groupBox.Controls.Add(this.MainForm_ModFolderTab_ClearModFilter_pictureBox);
            this.MainForm_ModFolderTab_ModFilter_groupBox.Controls.Add(this.MainForm_ModFolderTab_ModFilter_textBox);
            this.MainForm_ModFolderTab_ModFilter_groupBox.Location = new System.Drawing.Point(447, 584);
            this.MainForm_ModFolderTab_ModFilter_groupBox.Name = "MainForm_ModFolderTab_ModFilter_groupBox";
            this.MainForm_ModFolderTab_ModFilter_groupBox.Size = new System.Drawing.Size(390, 56);
            this.MainForm_ModFolderTab_ModFilter_groupBox.TabIndex = 16;
            this.MainForm_ModFolderTab_ModFilter_groupBox.TabStop = false;
            this.MainForm_ModFolderTab_ModFilter_groupBox.Text = "Mod Filter";
            // 
            // MainForm_ModFolderTab_ClearModFilter_pictureBox
            // 
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_ModFolderTab_ClearModFilter_pictureBox.Image")));
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Location = new System.Drawing.Point(366, 25);
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Name = "MainForm_ModFolderTab_ClearModFilter_pictureBox";
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.TabIndex = 31;
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.TabStop = false;
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Visible = false;
            this.MainForm_ModFolderTab_ClearModFilter_pictureBox.Click += new System.EventHandler(this.MainForm_ModFolderTab_ClearModFilter_pictureBox_Click);
            // 
            // MainForm_ModFolderTab_ModFilter_textBox
            // 
            this.MainForm_ModFolderTab_ModFilter_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModFolderTab_ModFilter_textBox.Location = new System.Drawing.Point(6, 23);
            this.MainForm_ModFolderTab_ModFilter_textBox.Name = "MainForm_ModFolderTab_ModFilter_textBox";
            this.MainForm_ModFolderTab_ModFilter_textBox.Size = new System.Drawing.Size(378, 20);
            this.MainForm_ModFolderTab_ModFilter_textBox.TabIndex = 0;
            this.MainForm_ModFolderTab_ModFilter_textBox.TextChanged += new System.EventHandler(this.MainForm_ModFolderTab_ModFilter_textBox_TextChanged);
            // 
            // MainForm_ErrorLog_tabPage
            // 
            this.MainForm_ErrorLog_tabPage.Controls.Add(this.tableLayoutPanel4);
            this.MainForm_ErrorLog_tabPage.Location = new System.Drawing.Point(4, 22);
            this.MainForm_ErrorLog_tabPage.Name = "MainForm_ErrorLog_tabPage";
            this.MainForm_ErrorLog_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainForm_ErrorLog_tabPage.Size = new System.Drawing.Size(1384, 659);
            this.MainForm_ErrorLog_tabPage.TabIndex = 2;
            this.MainForm_ErrorLog_tabPage.Text = "Spiel Fehler Log";
            this.MainForm_ErrorLog_tabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 936F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.MainForm_ErrorLogTab_FilterSettings_groupBox, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.MainForm_ErrorLogTab_ErrorLog_dataGridView, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.MainForm_ErrorLogTab_SelectGame_groupBox, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1378, 653);
            this.tableLayoutPanel4.TabIndex = 36;
            // 
            // MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar
            // 
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar, 3);
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Location = new System.Drawing.Point(23, 626);
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Name = "MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar";
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Size = new System.Drawing.Size(1332, 14);
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.TabIndex = 35;
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.TextAlignLabel = WinFormControls.TextProgressBar.TextAlign.Left;
            this.MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar.Visible = false;
            // 
            // MainForm_ErrorLogTab_FilterSettings_groupBox
            // 
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Controls.Add(this.tableLayoutPanel1);
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Location = new System.Drawing.Point(296, 26);
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Name = "MainForm_ErrorLogTab_FilterSettings_groupBox";
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Size = new System.Drawing.Size(930, 57);
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.TabIndex = 34;
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.TabStop = false;
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.Text = "Filterauswahl";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_showAllErrors_radioButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_onlyl10n_radioButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_ownFilter_radioButton, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_onlySound_radioButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_onlyCallStacks_radioButton, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_onlyWanings_radioButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainForm_ErrorLogTab_onlyErrors_radioButton, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 7, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(899, 37);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // MainForm_ErrorLogTab_showAllErrors_radioButton
            // 
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Checked = true;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Location = new System.Drawing.Point(3, 10);
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Name = "MainForm_ErrorLogTab_showAllErrors_radioButton";
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Size = new System.Drawing.Size(47, 17);
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.TabIndex = 21;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.TabStop = true;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.Text = "Alles";
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_showAllErrors_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_showAllErrors_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_onlyl10n_radioButton
            // 
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.Location = new System.Drawing.Point(93, 10);
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.Name = "MainForm_ErrorLogTab_onlyl10n_radioButton";
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.Size = new System.Drawing.Size(45, 17);
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.TabIndex = 22;
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.Text = "l10n";
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_onlyl10n_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_onlyl10n_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_ownFilter_radioButton
            // 
            this.MainForm_ErrorLogTab_ownFilter_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_ownFilter_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_ownFilter_radioButton.Location = new System.Drawing.Point(549, 10);
            this.MainForm_ErrorLogTab_ownFilter_radioButton.Name = "MainForm_ErrorLogTab_ownFilter_radioButton";
            this.MainForm_ErrorLogTab_ownFilter_radioButton.Size = new System.Drawing.Size(86, 17);
            this.MainForm_ErrorLogTab_ownFilter_radioButton.TabIndex = 27;
            this.MainForm_ErrorLogTab_ownFilter_radioButton.Text = "Eigener Filter";
            this.MainForm_ErrorLogTab_ownFilter_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_ownFilter_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_ownFilter_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_onlySound_radioButton
            // 
            this.MainForm_ErrorLogTab_onlySound_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_onlySound_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_onlySound_radioButton.Location = new System.Drawing.Point(183, 10);
            this.MainForm_ErrorLogTab_onlySound_radioButton.Name = "MainForm_ErrorLogTab_onlySound_radioButton";
            this.MainForm_ErrorLogTab_onlySound_radioButton.Size = new System.Drawing.Size(56, 17);
            this.MainForm_ErrorLogTab_onlySound_radioButton.TabIndex = 23;
            this.MainForm_ErrorLogTab_onlySound_radioButton.Text = "Sound";
            this.MainForm_ErrorLogTab_onlySound_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_onlySound_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_onlySound_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_onlyCallStacks_radioButton
            // 
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.Location = new System.Drawing.Point(453, 10);
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.Name = "MainForm_ErrorLogTab_onlyCallStacks_radioButton";
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.Size = new System.Drawing.Size(78, 17);
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.TabIndex = 26;
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.Text = "Call Stacks";
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_onlyCallStacks_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_onlyCallStacks_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_onlyWanings_radioButton
            // 
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.Location = new System.Drawing.Point(273, 10);
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.Name = "MainForm_ErrorLogTab_onlyWanings_radioButton";
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.Size = new System.Drawing.Size(70, 17);
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.TabIndex = 24;
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.Text = "Warnings";
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_onlyWanings_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_onlyWanings_radioButton_CheckedChanged);
            // 
            // MainForm_ErrorLogTab_onlyErrors_radioButton
            // 
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.AutoSize = true;
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.Location = new System.Drawing.Point(363, 10);
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.Name = "MainForm_ErrorLogTab_onlyErrors_radioButton";
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.Size = new System.Drawing.Size(52, 17);
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.TabIndex = 25;
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.Text = "Errors";
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.UseVisualStyleBackColor = true;
            this.MainForm_ErrorLogTab_onlyErrors_radioButton.CheckedChanged += new System.EventHandler(this.MainForm_ErrorLogTab_onlyErrors_radioButton_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox);
            this.panel1.Controls.Add(this.MainForm_ErrorLogTab_ownFilter_textBox);
            this.panel1.Location = new System.Drawing.Point(651, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(245, 31);
            this.panel1.TabIndex = 28;
            // 
            // MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox
            // 
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Image")));
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Location = new System.Drawing.Point(221, 7);
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Name = "MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox";
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Size = new System.Drawing.Size(16, 16);
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.TabIndex = 30;
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.TabStop = false;
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Visible = false;
            this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox.Click += new System.EventHandler(this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox_Click);
            // 
            // MainForm_ErrorLogTab_ownFilter_textBox
            // 
            this.MainForm_ErrorLogTab_ownFilter_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ErrorLogTab_ownFilter_textBox.Location = new System.Drawing.Point(3, 5);
            this.MainForm_ErrorLogTab_ownFilter_textBox.Name = "MainForm_ErrorLogTab_ownFilter_textBox";
            this.MainForm_ErrorLogTab_ownFilter_textBox.Size = new System.Drawing.Size(239, 20);
            this.MainForm_ErrorLogTab_ownFilter_textBox.TabIndex = 28;
            this.MainForm_ErrorLogTab_ownFilter_textBox.TextChanged += new System.EventHandler(this.MainForm_ErrorLogTab_ownFilter_textBox_TextChanged);
            // 
            // MainForm_ErrorLogTab_ErrorLog_dataGridView
            // 
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.AllowUserToAddRows = false;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.AllowUserToDeleteRows = false;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.AllowUserToResizeColumns = false;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.AllowUserToResizeRows = false;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel4.SetColumnSpan(this.MainForm_ErrorLogTab_ErrorLog_dataGridView, 3);
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.Location = new System.Drawing.Point(23, 93);
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.MultiSelect = false;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.Name = "MainForm_ErrorLogTab_ErrorLog_dataGridView";
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.ReadOnly = true;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.Size = new System.Drawing.Size(1332, 527);
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.TabIndex = 0;
            this.MainForm_ErrorLogTab_ErrorLog_dataGridView.VirtualMode = true;
            // 
            // MainForm_ErrorLogTab_SelectGame_groupBox
            // 
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Controls.Add(this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox);
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Controls.Add(this.MainForm_ErrorLogTab_SelectGame_comboBox);
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Controls.Add(this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox);
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Location = new System.Drawing.Point(23, 26);
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Name = "MainForm_ErrorLogTab_SelectGame_groupBox";
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Size = new System.Drawing.Size(259, 57);
            this.MainForm_ErrorLogTab_SelectGame_groupBox.TabIndex = 33;
            this.MainForm_ErrorLogTab_SelectGame_groupBox.TabStop = false;
            this.MainForm_ErrorLogTab_SelectGame_groupBox.Text = "Spieleauswahl";
            // 
            // MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox
            // 
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Image")));
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Location = new System.Drawing.Point(214, 17);
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Name = "MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox";
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Size = new System.Drawing.Size(30, 30);
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.TabIndex = 11;
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.TabStop = false;
            this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox.Click += new System.EventHandler(this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox_Click);
            // 
            // MainForm_ErrorLogTab_SelectGame_comboBox
            // 
            this.MainForm_ErrorLogTab_SelectGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainForm_ErrorLogTab_SelectGame_comboBox.FormattingEnabled = true;
            this.MainForm_ErrorLogTab_SelectGame_comboBox.Location = new System.Drawing.Point(24, 21);
            this.MainForm_ErrorLogTab_SelectGame_comboBox.Name = "MainForm_ErrorLogTab_SelectGame_comboBox";
            this.MainForm_ErrorLogTab_SelectGame_comboBox.Size = new System.Drawing.Size(151, 21);
            this.MainForm_ErrorLogTab_SelectGame_comboBox.TabIndex = 0;
            this.MainForm_ErrorLogTab_SelectGame_comboBox.SelectionChangeCommitted += new System.EventHandler(this.MainForm_ErrorLogTab_SelectGame_comboBox_SelectionChangeCommitted);
            // 
            // MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox
            // 
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Image")));
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Location = new System.Drawing.Point(182, 18);
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Name = "MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox";
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Size = new System.Drawing.Size(26, 26);
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.TabIndex = 10;
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.TabStop = false;
            this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox.Click += new System.EventHandler(this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.MainForm_ModDetail_StoreInfo_groupBox, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.MainForm_ModDetails_groupBox, 1, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(111, 709);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // MainForm_ModDetail_StoreInfo_groupBox
            // 
            this.MainForm_ModDetail_StoreInfo_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModDetail_StoreInfo_groupBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MainForm_ModDetail_StoreInfo_groupBox.Controls.Add(this.tableLayoutPanel6);
            this.MainForm_ModDetail_StoreInfo_groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetail_StoreInfo_groupBox.Location = new System.Drawing.Point(13, 13);
            this.MainForm_ModDetail_StoreInfo_groupBox.Name = "MainForm_ModDetail_StoreInfo_groupBox";
            this.MainForm_ModDetail_StoreInfo_groupBox.Size = new System.Drawing.Size(85, 228);
            this.MainForm_ModDetail_StoreInfo_groupBox.TabIndex = 4;
            this.MainForm_ModDetail_StoreInfo_groupBox.TabStop = false;
            this.MainForm_ModDetail_StoreInfo_groupBox.Text = "Store Info";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoFileName_label, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoFileSize_label, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_FileName_Value_label, 2, 7);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_FileSize_Value_label, 2, 8);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoTitel_label, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoAuthor_Label, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoVersion_label, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoMultiplayer_label, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreInfoDescription_label, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_Description_Value_textBox, 3, 6);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_Titel_Value_label, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_Author_Value_label, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_Version_Value_label, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_Multiplayer_Value_Label, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.MainForm_ModDetails_StoreImage_pictureBox, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 10;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(79, 203);
            this.tableLayoutPanel6.TabIndex = 56;
            // 
            // MainForm_ModDetails_StoreInfoFileName_label
            // 
            this.MainForm_ModDetails_StoreInfoFileName_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModDetails_StoreInfoFileName_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoFileName_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoFileName_label.Location = new System.Drawing.Point(8, 161);
            this.MainForm_ModDetails_StoreInfoFileName_label.Name = "MainForm_ModDetails_StoreInfoFileName_label";
            this.MainForm_ModDetails_StoreInfoFileName_label.Size = new System.Drawing.Size(58, 13);
            this.MainForm_ModDetails_StoreInfoFileName_label.TabIndex = 52;
            this.MainForm_ModDetails_StoreInfoFileName_label.Text = "Dateiname";
            // 
            // MainForm_ModDetails_StoreInfoFileSize_label
            // 
            this.MainForm_ModDetails_StoreInfoFileSize_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModDetails_StoreInfoFileSize_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoFileSize_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoFileSize_label.Location = new System.Drawing.Point(8, 181);
            this.MainForm_ModDetails_StoreInfoFileSize_label.Name = "MainForm_ModDetails_StoreInfoFileSize_label";
            this.MainForm_ModDetails_StoreInfoFileSize_label.Size = new System.Drawing.Size(59, 13);
            this.MainForm_ModDetails_StoreInfoFileSize_label.TabIndex = 53;
            this.MainForm_ModDetails_StoreInfoFileSize_label.Text = "Dateigröße";
            // 
            // MainForm_ModDetails_FileName_Value_label
            // 
            this.MainForm_ModDetails_FileName_Value_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModDetails_FileName_Value_label.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.MainForm_ModDetails_FileName_Value_label, 3);
            this.MainForm_ModDetails_FileName_Value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_FileName_Value_label.Location = new System.Drawing.Point(78, 161);
            this.MainForm_ModDetails_FileName_Value_label.Name = "MainForm_ModDetails_FileName_Value_label";
            this.MainForm_ModDetails_FileName_Value_label.Size = new System.Drawing.Size(1, 13);
            this.MainForm_ModDetails_FileName_Value_label.TabIndex = 54;
            this.MainForm_ModDetails_FileName_Value_label.Text = "...";
            // 
            // MainForm_ModDetails_FileSize_Value_label
            // 
            this.MainForm_ModDetails_FileSize_Value_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MainForm_ModDetails_FileSize_Value_label.AutoSize = true;
            this.MainForm_ModDetails_FileSize_Value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_FileSize_Value_label.Location = new System.Drawing.Point(78, 181);
            this.MainForm_ModDetails_FileSize_Value_label.Name = "MainForm_ModDetails_FileSize_Value_label";
            this.MainForm_ModDetails_FileSize_Value_label.Size = new System.Drawing.Size(16, 13);
            this.MainForm_ModDetails_FileSize_Value_label.TabIndex = 55;
            this.MainForm_ModDetails_FileSize_Value_label.Text = "...";
            // 
            // MainForm_ModDetails_StoreInfoTitel_label
            // 
            this.MainForm_ModDetails_StoreInfoTitel_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_StoreInfoTitel_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoTitel_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoTitel_label.Location = new System.Drawing.Point(180, 12);
            this.MainForm_ModDetails_StoreInfoTitel_label.Name = "MainForm_ModDetails_StoreInfoTitel_label";
            this.MainForm_ModDetails_StoreInfoTitel_label.Size = new System.Drawing.Size(27, 13);
            this.MainForm_ModDetails_StoreInfoTitel_label.TabIndex = 41;
            this.MainForm_ModDetails_StoreInfoTitel_label.Text = "Titel";
            // 
            // MainForm_ModDetails_StoreInfoAuthor_Label
            // 
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_StoreInfoAuthor_Label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Location = new System.Drawing.Point(180, 32);
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Name = "MainForm_ModDetails_StoreInfoAuthor_Label";
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Size = new System.Drawing.Size(38, 13);
            this.MainForm_ModDetails_StoreInfoAuthor_Label.TabIndex = 42;
            this.MainForm_ModDetails_StoreInfoAuthor_Label.Text = "Author";
            // 
            // MainForm_ModDetails_StoreInfoVersion_label
            // 
            this.MainForm_ModDetails_StoreInfoVersion_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_StoreInfoVersion_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoVersion_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoVersion_label.Location = new System.Drawing.Point(180, 52);
            this.MainForm_ModDetails_StoreInfoVersion_label.Name = "MainForm_ModDetails_StoreInfoVersion_label";
            this.MainForm_ModDetails_StoreInfoVersion_label.Size = new System.Drawing.Size(42, 13);
            this.MainForm_ModDetails_StoreInfoVersion_label.TabIndex = 43;
            this.MainForm_ModDetails_StoreInfoVersion_label.Text = "Version";
            // 
            // MainForm_ModDetails_StoreInfoMultiplayer_label
            // 
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Location = new System.Drawing.Point(180, 72);
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Name = "MainForm_ModDetails_StoreInfoMultiplayer_label";
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Size = new System.Drawing.Size(57, 13);
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.TabIndex = 45;
            this.MainForm_ModDetails_StoreInfoMultiplayer_label.Text = "Multiplayer";
            // 
            // MainForm_ModDetails_StoreInfoDescription_label
            // 
            this.MainForm_ModDetails_StoreInfoDescription_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_StoreInfoDescription_label.AutoSize = true;
            this.MainForm_ModDetails_StoreInfoDescription_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_StoreInfoDescription_label.Location = new System.Drawing.Point(180, 92);
            this.MainForm_ModDetails_StoreInfoDescription_label.Name = "MainForm_ModDetails_StoreInfoDescription_label";
            this.MainForm_ModDetails_StoreInfoDescription_label.Size = new System.Drawing.Size(72, 13);
            this.MainForm_ModDetails_StoreInfoDescription_label.TabIndex = 44;
            this.MainForm_ModDetails_StoreInfoDescription_label.Text = "Beschreibung";
            // 
            // MainForm_ModDetails_Description_Value_textBox
            // 
            this.MainForm_ModDetails_Description_Value_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainForm_ModDetails_Description_Value_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel6.SetColumnSpan(this.MainForm_ModDetails_Description_Value_textBox, 2);
            this.MainForm_ModDetails_Description_Value_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_Description_Value_textBox.Location = new System.Drawing.Point(180, 108);
            this.MainForm_ModDetails_Description_Value_textBox.Multiline = true;
            this.MainForm_ModDetails_Description_Value_textBox.Name = "MainForm_ModDetails_Description_Value_textBox";
            this.MainForm_ModDetails_Description_Value_textBox.ReadOnly = true;
            this.MainForm_ModDetails_Description_Value_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MainForm_ModDetails_Description_Value_textBox.Size = new System.Drawing.Size(1, 47);
            this.MainForm_ModDetails_Description_Value_textBox.TabIndex = 50;
            // 
            // MainForm_ModDetails_Titel_Value_label
            // 
            this.MainForm_ModDetails_Titel_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_Titel_Value_label.AutoSize = true;
            this.MainForm_ModDetails_Titel_Value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_Titel_Value_label.Location = new System.Drawing.Point(261, 12);
            this.MainForm_ModDetails_Titel_Value_label.Name = "MainForm_ModDetails_Titel_Value_label";
            this.MainForm_ModDetails_Titel_Value_label.Size = new System.Drawing.Size(1, 13);
            this.MainForm_ModDetails_Titel_Value_label.TabIndex = 48;
            this.MainForm_ModDetails_Titel_Value_label.Text = "...";
            // 
            // MainForm_ModDetails_Author_Value_label
            // 
            this.MainForm_ModDetails_Author_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_Author_Value_label.AutoSize = true;
            this.MainForm_ModDetails_Author_Value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_Author_Value_label.Location = new System.Drawing.Point(261, 32);
            this.MainForm_ModDetails_Author_Value_label.Name = "MainForm_ModDetails_Author_Value_label";
            this.MainForm_ModDetails_Author_Value_label.Size = new System.Drawing.Size(1, 13);
            this.MainForm_ModDetails_Author_Value_label.TabIndex = 49;
            this.MainForm_ModDetails_Author_Value_label.Text = "...";
            // 
            // MainForm_ModDetails_Version_Value_label
            // 
            this.MainForm_ModDetails_Version_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_Version_Value_label.AutoSize = true;
            this.MainForm_ModDetails_Version_Value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_Version_Value_label.Location = new System.Drawing.Point(261, 52);
            this.MainForm_ModDetails_Version_Value_label.Name = "MainForm_ModDetails_Version_Value_label";
            this.MainForm_ModDetails_Version_Value_label.Size = new System.Drawing.Size(1, 13);
            this.MainForm_ModDetails_Version_Value_label.TabIndex = 46;
            this.MainForm_ModDetails_Version_Value_label.Text = "...";
            // 
            // MainForm_ModDetails_Multiplayer_Value_Label
            // 
            this.MainForm_ModDetails_Multiplayer_Value_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MainForm_ModDetails_Multiplayer_Value_Label.AutoSize = true;
            this.MainForm_ModDetails_Multiplayer_Value_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainForm_ModDetails_Multiplayer_Value_Label.Location = new System.Drawing.Point(261, 72);
            this.MainForm_ModDetails_Multiplayer_Value_Label.Name = "MainForm_ModDetails_Multiplayer_Value_Label";
            this.MainForm_ModDetails_Multiplayer_Value_Label.Size = new System.Drawing.Size(1, 13);
            this.MainForm_ModDetails_Multiplayer_Value_Label.TabIndex = 47;
            this.MainForm_ModDetails_Multiplayer_Value_Label.Text = "...";
            // 
            // MainForm_ModDetails_StoreImage_pictureBox
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.MainForm_ModDetails_StoreImage_pictureBox, 2);
            this.MainForm_ModDetails_StoreImage_pictureBox.Location = new System.Drawing.Point(8, 8);
            this.MainForm_ModDetails_StoreImage_pictureBox.Name = "MainForm_ModDetails_StoreImage_pictureBox";
            this.tableLayoutPanel6.SetRowSpan(this.MainForm_ModDetails_StoreImage_pictureBox, 6);
            this.MainForm_ModDetails_StoreImage_pictureBox.Size = new System.Drawing.Size(165, 147);
            this.MainForm_ModDetails_StoreImage_pictureBox.TabIndex = 40;
            this.MainForm_ModDetails_StoreImage_pictureBox.TabStop = false;
            // 
            // MainForm_ModDetails_groupBox
            // 
            this.MainForm_ModDetails_groupBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MainForm_ModDetails_groupBox.Controls.Add(this.MainForm_ModDetails_UC_flowLayoutPanel);
            this.MainForm_ModDetails_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_ModDetails_groupBox.Location = new System.Drawing.Point(13, 260);
            this.MainForm_ModDetails_groupBox.Name = "MainForm_ModDetails_groupBox";
            this.MainForm_ModDetails_groupBox.Size = new System.Drawing.Size(85, 430);
            this.MainForm_ModDetails_groupBox.TabIndex = 3;
            this.MainForm_ModDetails_groupBox.TabStop = false;
            this.MainForm_ModDetails_groupBox.Text = "Mod Inhalt";
            // 
            // MainForm_ModDetails_UC_flowLayoutPanel
            // 
            this.MainForm_ModDetails_UC_flowLayoutPanel.AutoScroll = true;
            this.MainForm_ModDetails_UC_flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_ModDetails_UC_flowLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.MainForm_ModDetails_UC_flowLayoutPanel.Name = "MainForm_ModDetails_UC_flowLayoutPanel";
            this.MainForm_ModDetails_UC_flowLayoutPanel.Size = new System.Drawing.Size(79, 411);
            this.MainForm_ModDetails_UC_flowLayoutPanel.TabIndex = 1;
            this.MainForm_ModDetails_UC_flowLayoutPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MainForm_ModDetails_UC_flowLayoutPanel_Scroll);
            // 
            // PayPal_pictureBox
            // 
            this.PayPal_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayPal_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PayPal_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("PayPal_pictureBox.Image")));
            this.PayPal_pictureBox.Location = new System.Drawing.Point(1262, 7);
            this.PayPal_pictureBox.Name = "PayPal_pictureBox";
            this.PayPal_pictureBox.Size = new System.Drawing.Size(106, 28);
            this.PayPal_pictureBox.TabIndex = 8;
            this.PayPal_pictureBox.TabStop = false;
            this.PayPal_pictureBox.Click += new System.EventHandler(this.PayPal_pictureBox_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 711);
            this.Controls.Add(this.MainForm_splitContainer);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1440, 500);
            this.Name = "MainForm";
            this.Text = "FS Mod Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainForm_splitContainer.Panel1.ResumeLayout(false);
            this.MainForm_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_splitContainer)).EndInit();
            this.MainForm_splitContainer.ResumeLayout(false);
            this.MainForm_tabControl.ResumeLayout(false);
            this.MainForm_Settings_tabPage.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_SettingsTab_ModFolderSettings_dataGridView)).EndInit();
            this.MainForm_SettingsTab_SettingsCopyFile_groupBox.ResumeLayout(false);
            this.MainForm_SettingsTab_Language_groupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.MainForm_SettingsTab_ModOrdnerOptions_groupBox.ResumeLayout(false);
            this.MainForm_LocalModFolder_tabPage.ResumeLayout(false);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.ResumeLayout(false);
            this.MainForm_Tab_ModFolder_tableLayoutPanel.PerformLayout();
            this.MainForm_ModFolderTab_ServerAdministration_groupBox.ResumeLayout(false);
            this.MainForm_ModFolderTab_SelectGame_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_ModInfos_dataGridView)).EndInit();
            this.MainForm_ModFolderTab_SelectModFolder_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_OpenFolder_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox)).EndInit();
            this.MainForm_ModFolderTab_DownloadOptions_groupBox.ResumeLayout(false);
            this.MainForm_ModFolderTab_ModOptions_groupBox.ResumeLayout(false);
            this.MainForm_ModFolderTab_ModFilter_groupBox.ResumeLayout(false);
            this.MainForm_ModFolderTab_ModFilter_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ModFolderTab_ClearModFilter_pictureBox)).EndInit();
            this.MainForm_ErrorLog_tabPage.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.MainForm_ErrorLogTab_FilterSettings_groupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ErrorLog_dataGridView)).EndInit();
            this.MainForm_ErrorLogTab_SelectGame_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.MainForm_ModDetail_StoreInfo_groupBox.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_ModDetails_StoreImage_pictureBox)).EndInit();
            this.MainForm_ModDetails_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PayPal_pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer MainForm_splitContainer;
        private System.Windows.Forms.TabControl MainForm_tabControl;
        private System.Windows.Forms.TabPage MainForm_Settings_tabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.DataGridView MainForm_SettingsTab_ModFolderSettings_dataGridView;
        private System.Windows.Forms.GroupBox MainForm_SettingsTab_SettingsCopyFile_groupBox;
        private System.Windows.Forms.Button MainForm_SettingsTab_DeleteSettingsXML_button;
        private System.Windows.Forms.Button MainForm_SettingsTab_ImportSettingsXML_button;
        private System.Windows.Forms.Button MainForm_SettingsTab_ExportSettingsXML_button;
        private System.Windows.Forms.GroupBox MainForm_SettingsTab_Language_groupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_Polish_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_Russian_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_German_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_Spain_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_English_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_French_radioButton;
        private System.Windows.Forms.RadioButton MainForm_SettingsTab_Language_Italian_radioButton;
        private System.Windows.Forms.GroupBox MainForm_SettingsTab_ModOrdnerOptions_groupBox;
        private System.Windows.Forms.Button MainForm_SettingsTab_SetModFolderAsDefault_button;
        private System.Windows.Forms.Button MainForm_SettingsTab_AddLocalModFolder_button;
        private System.Windows.Forms.Button MainForm_SettingsTab_DeleteModFolder_button;
        private System.Windows.Forms.Button MainForm_SettingsTab_EditModFolder_button;
        private System.Windows.Forms.TabPage MainForm_LocalModFolder_tabPage;
        private System.Windows.Forms.TableLayoutPanel MainForm_Tab_ModFolder_tableLayoutPanel;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_ServerAdministration_groupBox;
        private System.Windows.Forms.Button MainForm_ModFolderTab_ServerAdministration_Login_button;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_SelectGame_groupBox;
        private System.Windows.Forms.ComboBox MainForm_LocalModFolderTab_SelectGame_comboBox;
        private System.Windows.Forms.DataGridView MainForm_LocalModFolderTab_ModInfos_dataGridView;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_SelectModFolder_groupBox;
        private System.Windows.Forms.ComboBox MainForm_ModFolderTab_SelectFolderDescription_comboBox;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_LoadAllMods_button;
        private System.Windows.Forms.PictureBox MainForm_LocalModFolderTab_OpenFolder_pictureBox;
        private System.Windows.Forms.PictureBox MainForm_LocalModFolderTab_SetAsDefaultFolder_pictureBox;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_DownloadOptions_groupBox;
        private WinFormControls.TextProgressBar MainForm_LocalModFolderTab_CurrentDownload_progressBar;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_ToggleDownload_button;
        private WinFormControls.TextProgressBar MainForm_LocalModFolderTab_overhallDownload_progressBar;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_AutoSelectServerMods_button;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_ModOptions_groupBox;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_CutMod_button;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_CopyMod_button;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_DeleteMod_button;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_DeactivateMod_button;
        private System.Windows.Forms.Button MainForm_LocalModFolderTab_ActivateMod_button;
        private System.Windows.Forms.LinkLabel GiantsUpdateWebSite_linkLabel;
        private System.Windows.Forms.Label MainForm_ModFolderTab_CountedMods_Label;
        private System.Windows.Forms.GroupBox MainForm_ModFolderTab_ModFilter_groupBox;
        private System.Windows.Forms.PictureBox MainForm_ModFolderTab_ClearModFilter_pictureBox;
        private System.Windows.Forms.TextBox MainForm_ModFolderTab_ModFilter_textBox;
        private System.Windows.Forms.TabPage MainForm_ErrorLog_tabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private WinFormControls.TextProgressBar MainForm_ErrorLogTab_LoadLogFileProgress_textProgressBar;
        private System.Windows.Forms.GroupBox MainForm_ErrorLogTab_FilterSettings_groupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_showAllErrors_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_onlyl10n_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_ownFilter_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_onlySound_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_onlyCallStacks_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_onlyWanings_radioButton;
        private System.Windows.Forms.RadioButton MainForm_ErrorLogTab_onlyErrors_radioButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox MainForm_ErrorLogTab_ClearOwnFilterTextbox_pictureBox;
        private System.Windows.Forms.TextBox MainForm_ErrorLogTab_ownFilter_textBox;
        private System.Windows.Forms.DataGridView MainForm_ErrorLogTab_ErrorLog_dataGridView;
        private System.Windows.Forms.GroupBox MainForm_ErrorLogTab_SelectGame_groupBox;
        private System.Windows.Forms.PictureBox MainForm_ErrorLogTab_ClearErrorLogFile_pictureBox;
        private System.Windows.Forms.ComboBox MainForm_ErrorLogTab_SelectGame_comboBox;
        private System.Windows.Forms.PictureBox MainForm_ErrorLogTab_LoadErrorLogFile_pictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox MainForm_ModDetail_StoreInfo_groupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoFileName_label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoFileSize_label;
        private System.Windows.Forms.Label MainForm_ModDetails_FileName_Value_label;
        private System.Windows.Forms.Label MainForm_ModDetails_FileSize_Value_label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoTitel_label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoAuthor_Label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoVersion_label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoMultiplayer_label;
        private System.Windows.Forms.Label MainForm_ModDetails_StoreInfoDescription_label;
        private System.Windows.Forms.TextBox MainForm_ModDetails_Description_Value_textBox;
        private System.Windows.Forms.Label MainForm_ModDetails_Titel_Value_label;
        private System.Windows.Forms.Label MainForm_ModDetails_Author_Value_label;
        private System.Windows.Forms.Label MainForm_ModDetails_Version_Value_label;
        private System.Windows.Forms.Label MainForm_ModDetails_Multiplayer_Value_Label;
        private System.Windows.Forms.PictureBox MainForm_ModDetails_StoreImage_pictureBox;
        private System.Windows.Forms.GroupBox MainForm_ModDetails_groupBox;
        private System.Windows.Forms.FlowLayoutPanel MainForm_ModDetails_UC_flowLayoutPanel;
        private System.Windows.Forms.PictureBox PayPal_pictureBox;
    }
}
