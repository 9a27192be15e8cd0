/*
 * Collects the data for one entry of the "ModFolders" table in the settings DataSet passed in by
 * the caller, and either appends it as a new row or overwrites an existing row. The short
 * constructor builds an empty form with localized captions. The constructor with rowToEdit chains
 * to it, then switches to edit mode and loads that row into the fields. Saving first runs
 * allowSave, then writes the fields into the row and closes the form; the DataSet is changed in
 * place and is not written anywhere here.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FS_Mod_Manager_5.MyLanguages;
using static DRALAVEL.Utilitys;

namespace FS_Mod_Manager_5.UserForms
{
    public partial class AddModFolderForm : Form
    {
        #region Variablen

        /// <summary>
        /// Resource set for the culture named by the constructor's language argument; it supplies
        /// every caption set in the constructor.
        /// </summary>
        private System.Resources.ResourceSet resx;

        /// <summary>
        /// The empty DataSet is replaced in the constructor by the caller's instance, so rows
        /// edited or added here show up in the caller's settings.
        /// </summary>
        private DataSet _ds = new DataSet();
        private string _currentLanguage = string.Empty;

        /// <summary>
        /// Chooses between update and insert when saving; _rowToEdit is an index into the
        /// ModFolders rows and only matters when this is true.
        /// </summary>
        private bool editRow = false;
        private int _rowToEdit = 0;

        #endregion Variablen

        public AddModFolderForm(ref DataSet FSModManager5Settings_ds, string currentLanguage)
        {
            InitializeComponent();

            _ds = FSModManager5Settings_ds;

            // ComboBox mit Daten füllen
            AddModFolderForm_SelectGame_comboBox.DataSource = System.Enum.GetNames(typeof(whichGame)).ToList();
            // No game is preselected, so the combo Text stays empty and allowSave refuses until
            // the user picks one; the edit constructor sets Text afterwards.
            AddModFolderForm_SelectGame_comboBox.SelectedIndex = -1;

            // With tryParents set to true, keys missing for a specific culture are looked up in
            // its parent cultures.
            resx = Languages.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);
            AddModFolderForm_SelectGame_groupBox.Text = resx.GetString("AddModFolderForm_SelectGame_groupBox_Text");
            AddModFolderForm_ModFolderData_groupBox.Text = resx.GetString("AddModFolderForm_ModFolderData_groupBox_Text");
            AddModFolderForm_Description_label.Text = resx.GetString("AddModFolderForm_Description_label_Text");
            AddModFolderForm_ModPath_label.Text = resx.GetString("AddModFolderForm_ModPath_label_Text");
            AddModFolderForm_ServerDaten_groupBox.Text = resx.GetString("AddModFolderForm_ServerDaten_groupBox_Text");
            AddModFolderForm_ServerAddress_label.Text = resx.GetString("AddModFolderForm_ServerAddress_label_Text");
            AddModFolderForm_UserName_label.Text = resx.GetString("AddModFolderForm_UserName_label_Text");
            AddModFolderForm_Password_label.Text = resx.GetString("AddModFolderForm_Password_label_Text");
            AddModFolderForm_Save_button.Text = resx.GetString("AddModFolderForm_Save_button_Text");
        }

        /// <summary>
        /// Vorhandenen Eintrag zum Bearbeiten
        /// laden
        /// </summary>
        /// <param name="FSModManager5Settings_ds">Einstellungen mit der Tabelle "ModFolders"</param>
        /// <param name="currentLanguage">Aktuelle Sprache</param>
        /// <param name="rowToEdit">Zeile, die bearbeitet wird</param>
        public AddModFolderForm(ref DataSet FSModManager5Settings_ds, string currentLanguage, int rowToEdit) : this(ref FSModManager5Settings_ds, currentLanguage)
        {
            // This body runs after the chained constructor, so the combo already has its item list
            // when its Text is set below.
            editRow = true;

            _rowToEdit = rowToEdit;

            // Rows[rowToEdit] throws if the index is out of range. Empty DBNull cells turn into
            // empty strings through ToString, so they show as blank fields.
            AddModFolderForm_SelectGame_comboBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["Game"].ToString();
            AddModFolderForm_Description_textBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["Description"].ToString();
            AddModFolderForm_ModPath_textBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["ModPath"].ToString();
            AddModFolderForm_ServerAddress_textBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["ServerAddress"].ToString();
            AddModFolderForm_UserName_textBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["UserName"].ToString();
            AddModFolderForm_Password_textBox.Text = _ds.Tables["ModFolders"].Rows[rowToEdit]["Password"].ToString();
        }

        #region Mod Ordner auswählen

        private void AddModFolderForm_SelectFolder_button_Click(object sender, System.EventArgs e)
        {
            selectModFolder();
        }

        /// <summary>
        /// Ordner auswählen, in dem die Mods hinterlegt werden sollen
        /// </summary>
        public void selectModFolder()
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                // The mod path box is read-only, so this dialog is the only way to fill it.
                // Cancelling keeps the previous path.
                folderDialog.RootFolder = System.Environment.SpecialFolder.Desktop;

                System.Windows.Forms.DialogResult res = folderDialog.ShowDialog(this);
                if (res == DialogResult.OK)
                {
                    AddModFolderForm_ModPath_textBox.Text = folderDialog.SelectedPath;
                }
            }
        }

        #endregion Mod Ordner auswählen

        private void AddModFolderForm_Save_button_Click(object sender, System.EventArgs e)
        {
            // When validation fails the form simply stays open, with no message shown.
            if (allowSave() == true)
            {
                // Edit mode overwrites the columns of the existing row in place; IsDefault is left
                // untouched.
                if (editRow == true)
                {
                    // Update bestehenden Eintrag
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["Game"] = AddModFolderForm_SelectGame_comboBox.Text;
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["Description"] = AddModFolderForm_Description_textBox.Text;
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["ModPath"] = AddModFolderForm_ModPath_textBox.Text;
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["ServerAddress"] = AddModFolderForm_ServerAddress_textBox.Text;
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["UserName"] = AddModFolderForm_UserName_textBox.Text;
                    _ds.Tables["ModFolders"].Rows[_rowToEdit]["Password"] = AddModFolderForm_Password_textBox.Text;

                    Close();
                }
                else
                {
                    // NewRow gives a row with the table's columns that stays detached until
                    // Rows.Add. A new folder always starts with IsDefault set to false.
                    DataRow dr = _ds.Tables["ModFolders"].NewRow();

                    dr["IsDefault"] = false;
                    dr["Game"] = AddModFolderForm_SelectGame_comboBox.Text;
                    dr["Description"] = AddModFolderForm_Description_textBox.Text;
                    dr["ModPath"] = AddModFolderForm_ModPath_textBox.Text;
                    dr["ServerAddress"] = AddModFolderForm_ServerAddress_textBox.Text;
                    dr["UserName"] = AddModFolderForm_UserName_textBox.Text;
                    dr["Password"] = AddModFolderForm_Password_textBox.Text;

                    try
                    {
                        // Daten hinzufügen
                        _ds.Tables["ModFolders"].Rows.Add(dr);
                        Close();
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.Exception(ex.Message, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Ist alles ausgefüllt, um zu speichern
        /// </summary>
        private bool allowSave()
        {
            // Game, description and path are all required. The server fields are accepted only in
            // three combinations: all empty, address alone, or all three filled. Example: an
            // address and a user name without a password matches none of the three checks, so
            // serverDataValid stays false and saving is refused. A user name without an address is
            // refused the same way.
            bool requiredFieldsFilled = false;
            bool serverDataValid = false;

            if (string.IsNullOrEmpty(AddModFolderForm_SelectGame_comboBox.Text) == false &&
                string.IsNullOrEmpty(AddModFolderForm_Description_textBox.Text) == false &&
                string.IsNullOrEmpty(AddModFolderForm_ModPath_textBox.Text) == false)
            {
                requiredFieldsFilled = true;
            }

            if (string.IsNullOrEmpty(AddModFolderForm_ServerAddress_textBox.Text) == true &&
                string.IsNullOrEmpty(AddModFolderForm_UserName_textBox.Text) == true &&
                string.IsNullOrEmpty(AddModFolderForm_Password_textBox.Text) == true)
            {
                serverDataValid = true;
            }

            if (string.IsNullOrEmpty(AddModFolderForm_ServerAddress_textBox.Text) == false &&
                string.IsNullOrEmpty(AddModFolderForm_UserName_textBox.Text) == true &&
                string.IsNullOrEmpty(AddModFolderForm_Password_textBox.Text) == true)
            {
                serverDataValid = true;
            }

            if (string.IsNullOrEmpty(AddModFolderForm_ServerAddress_textBox.Text) == false &&
                string.IsNullOrEmpty(AddModFolderForm_UserName_textBox.Text) == false &&
                string.IsNullOrEmpty(AddModFolderForm_Password_textBox.Text) == false)
            {
                serverDataValid = true;
            }

            // Missing required fields are rejected before the server data is looked at.
            if (requiredFieldsFilled == false)
            {
                return false;
            }
            else
            {
                if (serverDataValid == false)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
