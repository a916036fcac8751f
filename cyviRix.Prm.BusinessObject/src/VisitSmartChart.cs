using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VisitSmartChart table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VisitSmartChart is a subclass of VisitSmartChartBase.
	/// </summary>
	public class VisitSmartChart : VisitSmartChartBase
	{
		#region Constructors

        /// <summary>
        /// Created by the object context from an existing DataRow. All columns and rules come from
        /// VisitSmartChartBase.
        /// </summary>
        protected internal VisitSmartChart(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		#endregion
	}
}
