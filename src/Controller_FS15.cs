namespace FS_Mod_Manager_5
{
    /// <summary>
    /// Nimmt im Mod Manager das Ergebnis des Lesens eines FS15 Modordners auf.
    /// </summary>
    public class Controller_FS15 : DRALAVEL.FS15_ReturnValuesEventArgs
    {
    }
}
