namespace DRALAVEL
{
    using System;
    using System.Data;

    /// <summary>
    /// Contains the values to return after the process of reading all local mods of a FS15 mod folder has finished.
    /// </summary>
    public class FS15_ReturnValuesEventArgs : EventArgs
    {
        /// <summary>
        /// A DataTable, holding one row for each mod file of the folder.
        /// </summary>
        public DataTable LocalMods { get; set; }
    }
}
