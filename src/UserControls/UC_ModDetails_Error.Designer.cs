namespace FS_Mod_Manager_5.UserControls
{
    partial class UC_ModDetails_Error
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.ErrorMassege_textBox = new System.Windows.Forms.TextBox();
            this.Filename_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ErrorMassege_textBox
            // 
            this.ErrorMassege_textBox.Location = new System.Drawing.Point(17, 45);
            this.ErrorMassege_textBox.Multiline = true;
            this.ErrorMassege_textBox.Name = "ErrorMassege_textBox";
            this.ErrorMassege_textBox.ReadOnly = true;
            this.ErrorMassege_textBox.Size = new System.Drawing.Size(472, 177);
            this.ErrorMassege_textBox.TabIndex = 0;
            // 
            // Filename_label
            // 
            this.Filename_label.AutoSize = true;
            this.Filename_label.Location = new System.Drawing.Point(24, 29);
            this.Filename_label.Name = "Filename_label";
            this.Filename_label.Size = new System.Drawing.Size(16, 13);
            this.Filename_label.TabIndex = 1;
            this.Filename_label.Text = "...";
            // 
            // UC_ModDetails_Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Filename_label);
            this.Controls.Add(this.ErrorMassege_textBox);
            this.Name = "UC_ModDetails_Error";
            this.Size = new System.Drawing.Size(508, 236);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox ErrorMassege_textBox;
        private System.Windows.Forms.Label Filename_label;
    }
}
