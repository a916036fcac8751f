/*
 * Describes a pharmacy clearinghouse by uid, name and external id, inactive and test-mode flags,
 * and an assembly-qualified name string, all assigned once in the constructor.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class PharmacyClearinghouseValue
    {
        public PharmacyClearinghouseValue(Guid pharmacyClearinghouseUid, bool inactive, bool testMode, string aqn, string name, string externalId)
        {
            Name = name;
            Inactive = inactive;
            PharmacyClearinghouseUid = pharmacyClearinghouseUid;
            TestMode = testMode;
            AssemblyQualifiedName = aqn;
            ExternalId = externalId;
        }

        /// <summary>
        /// Declared nullable, but the constructor takes a non-null Guid and is the only place that
        /// sets it, so it always holds a value.
        /// </summary>
        public Guid? PharmacyClearinghouseUid { get; private set; }
        public bool TestMode { get; private set; }
        public string Name { get; private set; }
        public bool Inactive { get; private set; }
        public string AssemblyQualifiedName { get; private set; }
        public string ExternalId { get; private set; }
    }
}
