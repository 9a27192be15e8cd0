using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace DRALAVEL
{
    /// <summary>
    /// Copies or moves files into one folder and reports the progress of each file and of the whole
    /// run in percent. Setting Cancel stops the run at the next file or at the next buffer.
    /// </summary>
    public class CopyFiles
    {
        /// <summary>
        /// Decides whether the source file is deleted once its copy is in place under the final
        /// name.
        /// </summary>
        public enum CopyOrMove
        {
            copy,
            move,
        }

        /// <summary>
        /// Checked before each file and after each buffer. Once it is true, MoveFilesToFolder
        /// returns false and never reports completion.
        /// </summary>
        private bool _cancel = false;
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
            }
        }

        #region Mehrere Dateien kopieren
        /// <summary>
        /// Kopiert die angegebenen Dateien 
        /// in den angegebenen Zielordner. 
        /// 
        /// Holt sich dazu ein Stream von der, der zu kopierenden Datei mit der geforderten
        /// Puffergröße und kopiert dann den Strom per Schleife in die Zieldatei.
        /// Report von FileProgress und OverhallProgress erfolgt nach jedem gelesenen
        /// Puffer.
        /// </summary>
        /// <param name="copyOrMove">Kopieren oder verschieben</param>
        /// <param name="overwriteFiles">Überschreiben ja/nein</param>
        /// <param name="sourceFiles">Alle zu kopierenden Dateien, muss mit Pfad angegeben werden</param>
        /// <param name="DestinationPath">Ziel-Pfad,die kopierten Dateien in diesem Ordner ablegen</param>
        /// <param name="currentFile">Gibt den Namen der aktuell kopierten Datei zurück</param>
        /// <param name="OverhallProgress">gibt die Gesamt-Fortschritts-Position zurück</param>
        public async Task<bool> MoveFilesToFolder(CopyOrMove copyOrMove, bool overwriteFiles, List<string> sourceFiles, string DestinationPath, IProgress<string> currentFile, IProgress<int> FileProgress, IProgress<int> OverhallProgress, IProgress<bool> ReportCopyProcessCompleted)
        {
            // Fortschrittsbalken initialisieren
            double AllLengthOfFiles = 0;
            // Sum of all source sizes, collected before anything is copied so the overall bar can
            // be a percentage. A skipped file still adds its size to the progress, so the bar
            // still ends at 100.
            double totalOverallSizeOfAllFiles = 0;
            string outputFile = string.Empty;
            string srcFile = string.Empty;

            // Würde für jeden Durchlauf der Schleife
            // wieder neu ausgefuehrt werden... 
            FileShare fs;
            double sumOfDataWritten;
            int bufferSize;
            FileStream ws;
            FileStream rs;
            int bytesRead;
            byte[] buffer;

            // Werte aus "sourceFiles" ermitteln...
            foreach (string sourceFile in sourceFiles)
            {
                // Größer der Datei feststellen
                FileInfo readerFileInfo = new FileInfo(sourceFile);
                totalOverallSizeOfAllFiles = totalOverallSizeOfAllFiles + readerFileInfo.Length;
            }

            foreach (string sourceFile in sourceFiles)
            {
                // ggf. Vorgang abbrechen
                if (_cancel) { return false; }
                
                srcFile = sourceFile;

                currentFile.Report(Path.GetFileName(srcFile));
                // The target is the destination folder plus the source's file name.
                outputFile = DestinationPath + "\\" + Path.GetFileName(srcFile);

                // schon vorhanden, aber nicht überschreiben, dann weiter
                if (File.Exists(outputFile) == true && overwriteFiles == false)
                {
                    // Datei-Größe der aktuellen Datei ermitteln
                    FileInfo readerFileInfo = new FileInfo(srcFile);

                    // Fortschrittsbalken:
                    AllLengthOfFiles = AllLengthOfFiles + readerFileInfo.Length;
                    // Example: with 300 MB in total and 150 MB handled, this reports 50.
                    OverhallProgress.Report((int)((AllLengthOfFiles) * 100 / totalOverallSizeOfAllFiles));

                    continue;
                }

                // Fortschrittsbalken:
                sumOfDataWritten = 0;
                // 1 MiB serves as both the FileStream buffer and the read chunk size. Progress is
                // reported once per chunk.
                bufferSize = 1048576; // 1024*1024

                #region Freigabemodus festlegen
                // For a move, other handles may delete the source while it is being read. For a
                // copy, other handles may only read it.
                if (copyOrMove == CopyOrMove.move)
                {
                    fs = FileShare.Delete;
                }
                else
                {
                    fs = FileShare.Read;
                }
                #endregion Freigabemodus festlegen

                try
                {
                    // Data goes into a file with the suffix .incompleteCopy and gets the target
                    // name only after the whole stream is written. An existing target is therefore
                    // untouched until then. A cancel returns from inside the using blocks, which
                    // still closes both streams, and the partial file keeps its suffix.
                    using (rs = new FileStream(srcFile, FileMode.Open, FileAccess.Read, fs, bufferSize, true))
                    using (ws = new FileStream(outputFile + ".incompleteCopy", FileMode.OpenOrCreate))
                    {
                        // OpenOrCreate reuses a leftover .incompleteCopy file. Setting the length
                        // to the source length keeps none of its bytes past the end.
                        ws.SetLength(rs.Length); //Set FileSize to copy....
                        bytesRead = -1;
                        //Byte Array with size of bufferSize(Default 1Mb)...
                        buffer = new byte[bufferSize];

                        // read bytes in a byte array and write..
                        while ((bytesRead = rs.Read(buffer, 0, bufferSize)) > 0)
                        {
                            // ggf. Vorgang abbrechen
                            if (_cancel) { return false; }

                            sumOfDataWritten = sumOfDataWritten + bytesRead;
                            AllLengthOfFiles = AllLengthOfFiles + bytesRead;
                            // Write byte array to desinationStream
                            await ws.WriteAsync(buffer, 0, bytesRead);

                            // Fortschrittsbalken:
                            FileProgress.Report((int)(sumOfDataWritten * 100 / rs.Length));
                            // Example: 40 MB done of a 100 MB file reports 40 here, while the
                            // overall bar uses the running total over all files.
                            OverhallProgress.Report((int)((AllLengthOfFiles) * 100 / totalOverallSizeOfAllFiles));
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                #region Vorhandene Datei überschreiben
                // File.Move does not replace an existing file, so the old target is deleted first.
                // The attributes are reset to Normal so that a read-only file can be deleted.
                if (File.Exists(outputFile) == true && overwriteFiles == true)
                {
                    // Vorhandene Datei überschreiben
                    File.SetAttributes(outputFile, FileAttributes.Normal);
                    File.Delete(outputFile);
                }
                #endregion Vorhandene Datei überschreiben

                // Removing the suffix gives the final target name.
                File.Move(outputFile + ".incompleteCopy", (outputFile + ".incompleteCopy").Replace(".incompleteCopy", ""));

                // Was wird mit der Ursprungsdatei gemacht:
                // verschieben oder kopieren
                if (copyOrMove == CopyOrMove.move && srcFile != outputFile)
                {
                    // The source is deleted only after the rename. The path comparison keeps a
                    // source that already is the target from being removed. A failed delete is
                    // ignored: the move still counts as done and the source stays.
                    try
                    {
                        //Wenn alles gut verlief,
                        //dann die Quelldatei löschen!
                        File.Delete(srcFile);
                    }
                    catch
                    {
                        // Wenn etwas dazwischenkam (remove lag, etc.)
                    }
                }
                
            }

            // Reported only after every file has been handled.
            ReportCopyProcessCompleted.Report(true);
            return true;
        }

        #endregion Mehrere Dateien kopieren

        #region IDisposable Support
        // To detect redundant calls
        private bool disposed = false;

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing).
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                }
                disposed = true;
            }
        }
        #endregion IDisposable Support
    }
}
