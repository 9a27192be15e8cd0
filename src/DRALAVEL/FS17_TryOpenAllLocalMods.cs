/*
 * Scans an FS17 mod folder on a background task, puts the table into the given args, raises
 * ProcessCompleted and then reports the FS17 game folder and the number of rows.
 */
using System;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Liest alle Mods eines FS17 Modordners
    /// </summary>
    public class FS17_TryOpenAllLocalMods : TryOpenAllLocalMods
    {
        /// <summary>
        /// Meldet die gelesenen Mods (LocalMods)
        /// </summary>
        public event Action<FS17_ReturnValuesEventArgs> ProcessCompleted;

        protected override Utilitys.whichGame Game
        {
            // This value picks the folder that ReportModsRead passes to UpdateGamesSaveGameInfo.
            get { return Utilitys.whichGame.FarmingSimulator2017; }
        }

        public async Task GetStorageDataTableAsync(string modFolder, FS17_ReturnValuesEventArgs returnValues, IProgress<int> progress, string language)
        {
            returnValues.LocalMods = await ReadAllModsAsync(modFolder, language, progress);
            ProcessCompleted?.Invoke(returnValues);
            ReportModsRead(returnValues.LocalMods);
        }
    }
}
