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
	/// Business Enterprise Object for the VisitProcedureDiagnosis table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VisitProcedureDiagnosis is a subclass of VisitProcedureDiagnosisBase.
	/// </summary>
	public class VisitProcedureDiagnosis : VisitProcedureDiagnosisBase
	{
		#region Constructors

        /// <summary>
        /// Rows are materialised by the object context from a DataRow, so callers obtain instances
        /// through the context rather than constructing them directly.
        /// </summary>
        protected internal VisitProcedureDiagnosis(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
