/*
 * Message subtype entity exposing five fixed subtype ids, four for transmission, mapping and
 * inbound processing errors and one for inbound processing status.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageSubType : ListMessageSubTypeBase
	{
		public ListMessageSubType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Guid parsing ignores letter case and braces, so the mixed casing across these literals
        /// has no effect on equality checks.
        /// </summary>
        public static Guid ElectronicTransmissionErrorSubTypeUid = new Guid("F28B3D6A-2244-4197-8133-AEEF881354FA");
        public static Guid ElectronicTransmissionFaxErrorSubTypeUid = new Guid("7927325a-c611-451e-a205-87cb97e94f97");
        public static Guid PhysicianMappingErrorSubTypeUid = new Guid("D2BCEF7A-093D-4FA1-BFEB-892E6CD78A8B");
        public static Guid InboundMessageProcessingErrorSubTypeUid = new Guid("F53E31D9-9788-4049-AF4B-D2B351397071");
        public static Guid InboundMessageProcessingStatusSubTypeUid = new Guid("195DFD88-B404-4258-ABC6-9AFDE561A1D4");
    }
}
