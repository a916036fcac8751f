/*
 * Pairs a runtime type with a Guid, both freely settable.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.GenericBusinessObject
{
    public class GenericBusinessObject
    {
        public Type BusinessObjectType { get; set; }

        public Guid Uid { get; set; }

    }
}
