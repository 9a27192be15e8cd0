/*
 * Shows a file name above a read-only, multi-line text box holding the given error message.
 */
using System.Windows.Forms;

namespace FS_Mod_Manager_5.UserControls
{
    public partial class UC_ModDetails_Error : UserControl
    {
        public UC_ModDetails_Error(string xmlFileName,
                                   string errorMessage)
        {
            InitializeComponent();

            this.ErrorMassege_textBox.Text = errorMessage;
            this.Filename_label.Text = xmlFileName;
        }

    }
}
