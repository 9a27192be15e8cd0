using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FS_Mod_Manager_5.Properties;

namespace FS_Mod_Manager_5.UserForms
{
    partial class AddModFolderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddModFolderForm));
            this.AddModFolderForm_SelectGame_comboBox = new System.Windows.Forms.ComboBox();
            this.AddModFolderForm_Description_textBox = new System.Windows.Forms.TextBox();
            this.AddModFolderForm_ModPath_textBox = new System.Windows.Forms.TextBox();
            this.AddModFolderForm_ServerAddress_textBox = new System.Windows.Forms.TextBox();
            this.AddModFolderForm_UserName_textBox = new System.Windows.Forms.TextBox();
            this.AddModFolderForm_Password_textBox = new System.Windows.Forms.TextBox();
            this.AddModFolderForm_Description_label = new System.Windows.Forms.Label();
            this.AddModFolderForm_ModPath_label = new System.Windows.Forms.Label();
            this.AddModFolderForm_ServerAddress_label = new System.Windows.Forms.Label();
            this.AddModFolderForm_UserName_label = new System.Windows.Forms.Label();
            this.AddModFolderForm_Password_label = new System.Windows.Forms.Label();
            this.AddModFolderForm_Save_button = new System.Windows.Forms.Button();
            this.AddModFolderForm_ServerDaten_groupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AddModFolderForm_ModFolderData_groupBox = new System.Windows.Forms.GroupBox();
            this.AddModFolderForm_SelectGame_groupBox = new System.Windows.Forms.GroupBox();
            this.AddModFolderForm_SelectFolder_button = new System.Windows.Forms.Button();
            this.AddModFolderForm_ServerDaten_groupBox.SuspendLayout();
            this.AddModFolderForm_ModFolderData_groupBox.SuspendLayout();
            this.AddModFolderForm_SelectGame_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddModFolderForm_SelectGame_comboBox
            // 
            this.AddModFolderForm_SelectGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddModFolderForm_SelectGame_comboBox.FormattingEnabled = true;
            this.AddModFolderForm_SelectGame_comboBox.Location = new System.Drawing.Point(14, 25);
            this.AddModFolderForm_SelectGame_comboBox.Name = "AddModFolderForm_SelectGame_comboBox";
            this.AddModFolderForm_SelectGame_comboBox.Size = new System.Drawing.Size(220, 21);
            this.AddModFolderForm_SelectGame_comboBox.TabIndex = 0;
            // 
            // AddModFolderForm_Description_textBox
            // 
            this.AddModFolderForm_Description_textBox.Location = new System.Drawing.Point(14, 42);
            this.AddModFolderForm_Description_textBox.Name = "AddModFolderForm_Description_textBox";
            this.AddModFolderForm_Description_textBox.Size = new System.Drawing.Size(220, 20);
            this.AddModFolderForm_Description_textBox.TabIndex = 1;
            // 
            // AddModFolderForm_ModPath_textBox
            // 
            this.AddModFolderForm_ModPath_textBox.Location = new System.Drawing.Point(240, 42);
            this.AddModFolderForm_ModPath_textBox.Name = "AddModFolderForm_ModPath_textBox";
            this.AddModFolderForm_ModPath_textBox.ReadOnly = true;
            this.AddModFolderForm_ModPath_textBox.Size = new System.Drawing.Size(333, 20);
            this.AddModFolderForm_ModPath_textBox.TabIndex = 2;
            // 
            // AddModFolderForm_ServerAddress_textBox
            // 
            this.AddModFolderForm_ServerAddress_textBox.Location = new System.Drawing.Point(17, 47);
            this.AddModFolderForm_ServerAddress_textBox.Name = "AddModFolderForm_ServerAddress_textBox";
            this.AddModFolderForm_ServerAddress_textBox.Size = new System.Drawing.Size(297, 20);
            this.AddModFolderForm_ServerAddress_textBox.TabIndex = 4;
            // 
            // AddModFolderForm_UserName_textBox
            // 
            this.AddModFolderForm_UserName_textBox.Location = new System.Drawing.Point(320, 47);
            this.AddModFolderForm_UserName_textBox.Name = "AddModFolderForm_UserName_textBox";
            this.AddModFolderForm_UserName_textBox.Size = new System.Drawing.Size(139, 20);
            this.AddModFolderForm_UserName_textBox.TabIndex = 5;
            // 
            // AddModFolderForm_Password_textBox
            // 
            this.AddModFolderForm_Password_textBox.Location = new System.Drawing.Point(465, 47);
            this.AddModFolderForm_Password_textBox.Name = "AddModFolderForm_Password_textBox";
            this.AddModFolderForm_Password_textBox.Size = new System.Drawing.Size(154, 20);
            this.AddModFolderForm_Password_textBox.TabIndex = 6;
            // 
            // AddModFolderForm_Description_label
            // 
            this.AddModFolderForm_Description_label.AutoSize = true;
            this.AddModFolderForm_Description_label.Location = new System.Drawing.Point(17, 26);
            this.AddModFolderForm_Description_label.Name = "AddModFolderForm_Description_label";
            this.AddModFolderForm_Description_label.Size = new System.Drawing.Size(72, 13);
            this.AddModFolderForm_Description_label.TabIndex = 8;
            this.AddModFolderForm_Description_label.Text = "Beschreibung";
            // 
            // AddModFolderForm_ModPath_label
            // 
            this.AddModFolderForm_ModPath_label.AutoSize = true;
            this.AddModFolderForm_ModPath_label.Location = new System.Drawing.Point(240, 26);
            this.AddModFolderForm_ModPath_label.Name = "AddModFolderForm_ModPath_label";
            this.AddModFolderForm_ModPath_label.Size = new System.Drawing.Size(63, 13);
            this.AddModFolderForm_ModPath_label.TabIndex = 9;
            this.AddModFolderForm_ModPath_label.Text = "Mod Ordner";
            // 
            // AddModFolderForm_ServerAddress_label
            // 
            this.AddModFolderForm_ServerAddress_label.AutoSize = true;
            this.AddModFolderForm_ServerAddress_label.Location = new System.Drawing.Point(17, 31);
            this.AddModFolderForm_ServerAddress_label.Name = "AddModFolderForm_ServerAddress_label";
            this.AddModFolderForm_ServerAddress_label.Size = new System.Drawing.Size(45, 13);
            this.AddModFolderForm_ServerAddress_label.TabIndex = 10;
            this.AddModFolderForm_ServerAddress_label.Text = "Adresse";
            // 
            // AddModFolderForm_UserName_label
            // 
            this.AddModFolderForm_UserName_label.AutoSize = true;
            this.AddModFolderForm_UserName_label.Location = new System.Drawing.Point(320, 31);
            this.AddModFolderForm_UserName_label.Name = "AddModFolderForm_UserName_label";
            this.AddModFolderForm_UserName_label.Size = new System.Drawing.Size(75, 13);
            this.AddModFolderForm_UserName_label.TabIndex = 11;
            this.AddModFolderForm_UserName_label.Text = "Benutzername";
            // 
            // AddModFolderForm_Password_label
            // 
            this.AddModFolderForm_Password_label.AutoSize = true;
            this.AddModFolderForm_Password_label.Location = new System.Drawing.Point(465, 31);
            this.AddModFolderForm_Password_label.Name = "AddModFolderForm_Password_label";
            this.AddModFolderForm_Password_label.Size = new System.Drawing.Size(50, 13);
            this.AddModFolderForm_Password_label.TabIndex = 12;
            this.AddModFolderForm_Password_label.Text = "Passwort";
            // 
            // AddModFolderForm_Save_button
            // 
            this.AddModFolderForm_Save_button.Location = new System.Drawing.Point(413, 329);
            this.AddModFolderForm_Save_button.Name = "AddModFolderForm_Save_button";
            this.AddModFolderForm_Save_button.Size = new System.Drawing.Size(220, 30);
            this.AddModFolderForm_Save_button.TabIndex = 13;
            this.AddModFolderForm_Save_button.Text = "Daten Speichern";
            this.AddModFolderForm_Save_button.UseVisualStyleBackColor = true;
            this.AddModFolderForm_Save_button.Click += new System.EventHandler(this.AddModFolderForm_Save_button_Click);
            // 
            // AddModFolderForm_ServerDaten_groupBox
            // 
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.label1);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_ServerAddress_textBox);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_ServerAddress_label);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_Password_label);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_UserName_label);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_UserName_textBox);
            this.AddModFolderForm_ServerDaten_groupBox.Controls.Add(this.AddModFolderForm_Password_textBox);
            this.AddModFolderForm_ServerDaten_groupBox.Location = new System.Drawing.Point(12, 235);
            this.AddModFolderForm_ServerDaten_groupBox.Name = "AddModFolderForm_ServerDaten_groupBox";
            this.AddModFolderForm_ServerDaten_groupBox.Size = new System.Drawing.Size(626, 80);
            this.AddModFolderForm_ServerDaten_groupBox.TabIndex = 14;
            this.AddModFolderForm_ServerDaten_groupBox.TabStop = false;
            this.AddModFolderForm_ServerDaten_groupBox.Text = "Server zum Synchronisieren mit dem Mod Ordner";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "http://xx . xxx . xx . xxx : xxxxx/mods.html";
            // 
            // AddModFolderForm_ModFolderData_groupBox
            // 
            this.AddModFolderForm_ModFolderData_groupBox.Controls.Add(this.AddModFolderForm_Description_label);
            this.AddModFolderForm_ModFolderData_groupBox.Controls.Add(this.AddModFolderForm_Description_textBox);
            this.AddModFolderForm_ModFolderData_groupBox.Controls.Add(this.AddModFolderForm_ModPath_textBox);
            this.AddModFolderForm_ModFolderData_groupBox.Controls.Add(this.AddModFolderForm_ModPath_label);
            this.AddModFolderForm_ModFolderData_groupBox.Controls.Add(this.AddModFolderForm_SelectFolder_button);
            this.AddModFolderForm_ModFolderData_groupBox.Location = new System.Drawing.Point(12, 122);
            this.AddModFolderForm_ModFolderData_groupBox.Name = "AddModFolderForm_ModFolderData_groupBox";
            this.AddModFolderForm_ModFolderData_groupBox.Size = new System.Drawing.Size(626, 77);
            this.AddModFolderForm_ModFolderData_groupBox.TabIndex = 15;
            this.AddModFolderForm_ModFolderData_groupBox.TabStop = false;
            this.AddModFolderForm_ModFolderData_groupBox.Text = "Mod Ordner Daten";
            // 
            // AddModFolderForm_SelectGame_groupBox
            // 
            this.AddModFolderForm_SelectGame_groupBox.Controls.Add(this.AddModFolderForm_SelectGame_comboBox);
            this.AddModFolderForm_SelectGame_groupBox.Location = new System.Drawing.Point(12, 23);
            this.AddModFolderForm_SelectGame_groupBox.Name = "AddModFolderForm_SelectGame_groupBox";
            this.AddModFolderForm_SelectGame_groupBox.Size = new System.Drawing.Size(626, 65);
            this.AddModFolderForm_SelectGame_groupBox.TabIndex = 16;
            this.AddModFolderForm_SelectGame_groupBox.TabStop = false;
            this.AddModFolderForm_SelectGame_groupBox.Text = "Spiel wählen";
            // 
            // AddModFolderForm_SelectFolder_button
            // 
            this.AddModFolderForm_SelectFolder_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddModFolderForm_SelectFolder_button.Image = global::FS_Mod_Manager_5.Properties.Resources.Folder_Add;
            this.AddModFolderForm_SelectFolder_button.Location = new System.Drawing.Point(579, 37);
            this.AddModFolderForm_SelectFolder_button.Name = "AddModFolderForm_SelectFolder_button";
            this.AddModFolderForm_SelectFolder_button.Size = new System.Drawing.Size(34, 30);
            this.AddModFolderForm_SelectFolder_button.TabIndex = 3;
            this.AddModFolderForm_SelectFolder_button.UseVisualStyleBackColor = true;
            this.AddModFolderForm_SelectFolder_button.Click += new System.EventHandler(this.AddModFolderForm_SelectFolder_button_Click);
            // 
            // AddModFolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 372);
            this.Controls.Add(this.AddModFolderForm_SelectGame_groupBox);
            this.Controls.Add(this.AddModFolderForm_ModFolderData_groupBox);
            this.Controls.Add(this.AddModFolderForm_ServerDaten_groupBox);
            this.Controls.Add(this.AddModFolderForm_Save_button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(670, 410);
            this.MinimumSize = new System.Drawing.Size(670, 410);
            this.Name = "AddModFolderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mod Ordner";
            this.AddModFolderForm_ServerDaten_groupBox.ResumeLayout(false);
            this.AddModFolderForm_ServerDaten_groupBox.PerformLayout();
            this.AddModFolderForm_ModFolderData_groupBox.ResumeLayout(false);
            this.AddModFolderForm_ModFolderData_groupBox.PerformLayout();
            this.AddModFolderForm_SelectGame_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComboBox AddModFolderForm_SelectGame_comboBox;
        private TextBox AddModFolderForm_Description_textBox;
        private TextBox AddModFolderForm_ModPath_textBox;
        private Button AddModFolderForm_SelectFolder_button;
        private TextBox AddModFolderForm_ServerAddress_textBox;
        private TextBox AddModFolderForm_UserName_textBox;
        private TextBox AddModFolderForm_Password_textBox;
        private Label AddModFolderForm_Description_label;
        private Label AddModFolderForm_ModPath_label;
        private Label AddModFolderForm_ServerAddress_label;
        private Label AddModFolderForm_UserName_label;
        private Label AddModFolderForm_Password_label;
        private Button AddModFolderForm_Save_button;
        private GroupBox AddModFolderForm_ServerDaten_groupBox;
        private GroupBox AddModFolderForm_ModFolderData_groupBox;
        private GroupBox AddModFolderForm_SelectGame_groupBox;
        private Label label1;
    }
}
