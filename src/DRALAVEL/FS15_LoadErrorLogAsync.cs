using System;
using System.IO;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Liest das Fehler Log (log.txt) von FS15
    /// </summary>
    public class FS15_LoadErrorLogAsync : ErrorLogReader
    {
        /// <summary>
        /// Wraps the entries of log.txt for FS15. A missing file gives an empty table.
        /// </summary>
        public async Task<FS15_ReturnValuesReadErrorLogEventArgs> ReadTextFileAsync(FileInfo logFile, IProgress<int> progress)
        {
            return new FS15_ReturnValuesReadErrorLogEventArgs(await ReadEntriesAsync(logFile, progress));
        }
    }
}
