namespace DRALAVEL
{
    using System;
    using System.Data;

    /// <summary>
    /// Contains the values to return after process of searching and reading error log files has finished.
    /// </summary>
    public class FS15_ReturnValuesReadErrorLogEventArgs : EventArgs
    {
        /// <summary>
        /// First return value of FS15_ReturnValuesReadErrorLogEventArgs:
        /// A DataTable, holding the detected errors from error logs.
        /// </summary>
        public DataTable ErrorLog_DataTable { get; private set; }

        /// <summary>
        /// Keeps the table that was passed in, the same instance. The private setter stops
        /// consumers from replacing it.
        /// </summary>
        public FS15_ReturnValuesReadErrorLogEventArgs(DataTable _myDataTable)
        {
            this.ErrorLog_DataTable = _myDataTable;
        }
    }
    }
