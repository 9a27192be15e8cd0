using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DRALAVEL
{
    /// <summary>
    /// Öffnet die PayPal Spendenseite in der Sprache des Mod Managers
    /// </summary>
    public class PayPalSpende
    {
        public static void PayPalSpenden(string language)
        {
            // "en" maps to en_US, and other codes are doubled, e.g. "de" gives de_DE. If the page
            // cannot be opened, the message is shown in a box.
            string locale = language == "en" ? "en_US" : language + "_" + language.ToUpperInvariant();
            try
            {
                Process.Start("https://www.paypal.com/donate/?locale.x=" + locale);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
