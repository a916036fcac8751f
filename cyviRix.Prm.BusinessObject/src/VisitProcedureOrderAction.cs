using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VisitProcedureOrderAction table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VisitProcedureOrderAction is a subclass of VisitProcedureOrderActionBase.
	/// </summary>
	public class VisitProcedureOrderAction : VisitProcedureOrderActionBase
	{
		#region Constructors

        /// <summary>
        /// Rows are materialised by the object context from a DataRow. Behaviour comes from
        /// VisitProcedureOrderActionBase and its map.
        /// </summary>
        protected internal VisitProcedureOrderAction(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
