using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRelationship
    /// <summary>
    ///      D
    ///      
    ///   Table: ListRelationship
    ///   Primary Keys: RelationshipUid 
    /// </summary>
    public class ListRelationship : ListRelationshipBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.ListRelationshipFactory"/>
        /// to instantiate a new ListRelationship object.
        /// </summary>
        public ListRelationship(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
