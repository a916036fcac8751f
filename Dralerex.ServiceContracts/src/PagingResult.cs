/*
 * Wraps one page of records with an optional total for data contract serialization under the names
 * response, records and total.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Obsolete]
    [DataContract(Name = "response")]
    public class PagingResult<T>
    {
        public PagingResult() { }

        /// <summary>
        /// Keeps the caller's list reference, so later changes to that list show in Records.
        /// </summary>
        public PagingResult(List<T> records, int? total)
        {
            Records = records;
            Total = total;
        }

        /// <summary>
        /// Copies the read-only collection into a new List because Records must be a List; a null
        /// collection throws ArgumentNullException.
        /// </summary>
        public PagingResult(ReadOnlyCollection<T> records, int? total)
        {
            Records = new List<T>(records);
            Total = total;
        }

        [DataMember(Name="records")]
        public List<T> Records { get; set; }

        [DataMember(Name="total")]
        public int? Total { get; set; }
    }
}
