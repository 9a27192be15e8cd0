using System;
using System.IO;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Liest das Fehler Log (log.txt) von FS17
    /// </summary>
    public class FS17_LoadErrorLogAsync : ErrorLogReader
    {
        /// <summary>
        /// Wraps the entries of log.txt for FS17. A missing file gives an empty table.
        /// </summary>
        public async Task<FS17_ReturnValuesReadErrorLogEventArgs> ReadTextFileAsync(FileInfo logFile, IProgress<int> progress)
        {
            return new FS17_ReturnValuesReadErrorLogEventArgs(await ReadEntriesAsync(logFile, progress));
        }
    }
}
