using System;
using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListResidenceType
    /// <summary>
    ///      Residence Type - where an individual is currently residing.
    ///      
    ///   Table: ListResidenceType
    ///   Primary Keys: ResidenceTypeUid 
    /// </summary>
    public class ListResidenceType : ListResidenceTypeBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.ChartSetup.ListResidenceTypeFactory"/>
        /// to instantiate a new ListResidenceType object.
        /// </summary>
        public ListResidenceType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
