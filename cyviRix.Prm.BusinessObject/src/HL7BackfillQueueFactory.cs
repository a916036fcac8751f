/*
 * These methods take a single Guid primary key, wrap it in a one-element object array for the base
 * table factory's CreateObject, ReloadObject or FindObject, and cast the result to
 * HL7BackfillQueue. ReplaceObject maps onto ReloadObject.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class HL7BackfillQueueFactory : ObjectFactoryTable<HL7BackfillQueue, HL7BackfillQueueList>
    {
	public HL7BackfillQueueFactory(ObjectContext context) : base(context) { }
        public HL7BackfillQueue CreateObject(Guid pkvalue)
        {
            return (HL7BackfillQueue)CreateObject(new object[] { pkvalue });
        }

        public HL7BackfillQueue ReplaceObject(Guid arg0)
        {
            return (HL7BackfillQueue)ReloadObject(new object[] { arg0 });
        }

        public HL7BackfillQueue FindObject(Guid arg0)
        {
            return (HL7BackfillQueue)FindObject(new object[] { arg0 });
        }
    }
#pragma warning restore 1591
}
