namespace FS_Mod_Manager_5
{
    /// <summary>
    /// Nimmt im Mod Manager das Ergebnis des Lesens eines FS17 Modordners auf.
    /// </summary>
    public class Controller_FS17 : DRALAVEL.FS17_ReturnValuesEventArgs
    {
    }
}
