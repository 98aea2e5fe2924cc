using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The records of one event or error history, in the order the device gave them.
    /// </summary>
    [CollectionDataContract]
    public class HistoryList<T> : Collection<T> where T : HistoryRecord
    {
        public HistoryList()
        {
        }

        public HistoryList(IEnumerable<T> records)
            : base(new List<T>(records))
        {
        }
    }
}
