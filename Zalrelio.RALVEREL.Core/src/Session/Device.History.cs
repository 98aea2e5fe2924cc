using System;
using System.Collections;

namespace Zalrelio.RALVEREL.Core.Session
{
    public abstract partial class Device : IDisposable
    {
        /// <summary>
        /// Reads records 0 to maxRecords - 1 with readRecord, newest first, and adds the ones that are
        /// not empty to value. The scan ends after DefaultMaxSuccessiveEmptyRecords empty or failed
        /// records in a row; a closed session, a cancellation or a timeout ends it with the exception.
        /// </summary>
        private protected void ReadHistory(int maxRecords, IList value, Func<int, HistoryRecord> readRecord)
        {
            int recordIndex = 0, emptyRecords = 0;
            while (recordIndex < maxRecords && emptyRecords < DefaultMaxSuccessiveEmptyRecords)
            {
                try
                {
                    var record = readRecord(recordIndex);
                    if (record.IsEmpty) emptyRecords++; else { value.Add(record); emptyRecords = 0; }
                }
                catch (Exception ex)
                {
                    if (ex is ObjectDisposedException || ex is OperationCanceledException || ex is TimeoutException) throw;
                    emptyRecords++;
                }
                recordIndex++;
            }
        }
    }
}
