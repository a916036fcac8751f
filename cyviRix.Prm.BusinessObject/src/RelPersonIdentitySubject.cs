/*
 * Its only member is a constructor that passes a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class RelPersonIdentitySubject : RelPersonIdentitySubjectBase
    {
        protected internal RelPersonIdentitySubject(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
