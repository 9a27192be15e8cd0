/*
 * Builds one mod detail card: the file name goes into a label, the picture into a centred picture
 * box, and each non-empty value becomes a row in a two-column grid. The row captions come from the
 * resource set of the given language. Null or empty values are skipped, so a card shows between
 * zero and ten rows. The rows always appear in the order of the checks, which is not the order of
 * the parameters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Globalization;
using System.Resources;

namespace FS_Mod_Manager_5.UserControls
{
    public partial class UC_ModDetails : UserControl
    {
        public UC_ModDetails(string filename,
                             Bitmap ModPicture,
                             string Name, 
                             string Preis, 
                             string Tageskosten, 
                             string Kombinationsmoeglichkeiten, 
                             string Kategorie, 
                             string Specs, 
                             string Funktion,
                             string currentLanguage,
                             string Leistung,                          
                             string Füllmenge,
                             string workingWidth,
                             string neededPower)
        {
            InitializeComponent();

            #region Formular Beschriftung
            // The resource set falls back to parent cultures; if a key is missing, GetString
            // returns null and that row's caption cell stays empty.
            ResourceSet rm = MyLanguages.Languages.ResourceManager.GetResourceSet(new CultureInfo(currentLanguage), true, true);
            #endregion

          this.FileName_label.Text = filename;
          // The bitmap is shown as given, centred by the designer's CenterImage setting.
          this.pictureBox.Image = ModPicture;

          // Each check adds its row only when the value has text, so Name, when present, always
          // comes first and Funktion last.
          if (!String.IsNullOrEmpty(Name))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Name_label_Text"), Name);
          }

          if (!String.IsNullOrEmpty(Kategorie))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Kategorie_label_Text"), Kategorie);
          }

          if (!String.IsNullOrEmpty(Kombinationsmoeglichkeiten))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Kombinationen_label_Text"), Kombinationsmoeglichkeiten);
          }

          // Preis comes before Kategorie in the parameters, but its row comes after the category
          // and combination rows.
          if (!String.IsNullOrEmpty(Preis))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Preis_Label_Text"), Preis);
          }

          if (!String.IsNullOrEmpty(Tageskosten))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Tageskosten_label_Text"), Tageskosten);
          }

          if (!String.IsNullOrEmpty(Leistung))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Leistung_label_Text"), Leistung);
          }

          if (!String.IsNullOrEmpty(workingWidth))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_workingWidth"), workingWidth);
          }

          if (!String.IsNullOrEmpty(neededPower))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_neededPower"), neededPower);
          }

          if (!String.IsNullOrEmpty(Füllmenge))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Kapazität_label_Text"), Füllmenge);
          }
          
          if (!String.IsNullOrEmpty(Funktion))
          {
              this.dataGridView1.Rows.Add(rm.GetString("ModDetails_UserControl_Funktion_label_Text"), Funktion);
          }
        }
    }
}
