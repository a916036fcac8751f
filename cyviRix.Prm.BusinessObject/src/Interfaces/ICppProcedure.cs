/*
 * Settable entity linking a Cpp record to a procedure, with a name and a display order.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface ICppProcedure : IEntityObject
    {
        Guid Uid { get; set; }
        Guid CppUid { get; set; }
        Guid ProcedureUid { get; set; }
        String Name { get; set; }
        Int32 DisplayOrder { get; set; }
    }
}
