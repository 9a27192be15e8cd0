using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Liest die log.txt des Spiels und erkennt darin die Einträge: jede Zeile ist ein Eintrag,
    /// eingerückte Folgezeilen (z.B. die Zeilen eines LUA call stack) gehören zum Eintrag davor.
    /// Gemeinsamer Teil von FS15_LoadErrorLogAsync und FS17_LoadErrorLogAsync.
    /// </summary>
    public abstract class ErrorLogReader : IDisposable
    {
        /// <summary>
        /// Each non-empty line starts a row, with its 1-based line number as Index. A line starting
        /// with whitespace is appended to LogInfo of the row before it; if there is none yet, it
        /// starts a row. A missing file yields an empty table.
        /// </summary>
        protected Task<DataTable> ReadEntriesAsync(FileInfo logFile, IProgress<int> progress)
        {
            return Task.Run(() =>
            {
                DataTable errorLog = new Utilitys_Data().FS_ErrorLogDataTable();
                if (!logFile.Exists)
                {
                    return errorLog;
                }

                string[] lines = File.ReadAllLines(logFile.FullName);
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].TrimEnd();
                    if (line.Length > 0 && char.IsWhiteSpace(line[0]) && errorLog.Rows.Count > 0)
                    {
                        DataRow entry = errorLog.Rows[errorLog.Rows.Count - 1];
                        entry["LogInfo"] = entry["LogInfo"] + Environment.NewLine + line.Trim();
                    }
                    else if (line.Length > 0)
                    {
                        errorLog.Rows.Add(i + 1, line);
                    }
                    progress?.Report((i + 1) * 100 / lines.Length);
                }
                return errorLog;
            });
        }

        public void Dispose()
        {
            // die Datei ist nach dem Lesen schon geschlossen
        }
    }
}
