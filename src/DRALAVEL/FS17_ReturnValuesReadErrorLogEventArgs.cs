namespace DRALAVEL
{
    using System;
    using System.Data;

    /// contains the values to return after process of searching and reading error log files has finished
    public class FS17_ReturnValuesReadErrorLogEventArgs : EventArgs
    {
        /// <summary>
        /// First return value of FS17_ReturnValuesReadErrorLogEventArgs:
        /// A DataTable, holding the detected errors from error logs.
        /// </summary>
        public DataTable ErrorLog_DataTable { get; private set; }

        /// <summary>
        /// Keeps the table that was passed in, the same instance. The private setter stops
        /// consumers from replacing it.
        /// </summary>
        public FS17_ReturnValuesReadErrorLogEventArgs(DataTable _myDataTable)
        {
            this.ErrorLog_DataTable = _myDataTable;
        }
    }

}
