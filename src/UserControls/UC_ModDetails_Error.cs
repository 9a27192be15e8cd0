using System.Windows.Forms;

namespace FS_Mod_Manager_5.UserControls
{
    public partial class UC_ModDetails_Error : UserControl
    {
        public UC_ModDetails_Error(string xmlFileName,
                                   string ErrorMassege)
        {
            InitializeComponent();

            this.ErrorMassege_textBox.Text = ErrorMassege;
            this.Filename_label.Text = xmlFileName;
        }

    }
}
