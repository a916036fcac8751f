/*
 * Pairs a primary and a secondary identifier, both held as strings.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    public class PairedTableIDs
    {
        [DataMember]
        public String PrimaryID { get; set; }

        [DataMember]
        public String SecondaryID { get; set; }
    }
}
