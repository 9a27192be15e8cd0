/*
 * Scans an FS15 mod folder on a background task, stores the resulting table in the caller's args,
 * raises ProcessCompleted with them, and then lets the base class report the game folder and the
 * mod count.
 */
using System;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Liest alle Mods eines FS15 Modordners
    /// </summary>
    public class FS15_TryOpenAllLocalMods : TryOpenAllLocalMods
    {
        /// <summary>
        /// Meldet die gelesenen Mods (LocalMods)
        /// </summary>
        public event Action<FS15_ReturnValuesEventArgs> ProcessCompleted;

        protected override Utilitys.whichGame Game
        {
            get { return Utilitys.whichGame.FarmingSimulator2015; }
        }

        public async Task GetStorageDataTableAsync_FS15(string modFolder, FS15_ReturnValuesEventArgs returnValues, IProgress<int> progress, string language)
        {
            returnValues.LocalMods = await ReadAllModsAsync(modFolder, language, progress);
            // ProcessCompleted is raised before ReportModsRead, so its handlers already have the
            // table when the folder and count events fire.
            ProcessCompleted?.Invoke(returnValues);
            ReportModsRead(returnValues.LocalMods);
        }
    }
}
