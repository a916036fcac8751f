/*
 * Gives typed access to the three columns of a ViewDiagnosisSearchDefinition row, reading and
 * writing each one through the base EntityObject's GetRowValue and SetRowValue by column name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewDiagnosisSearchDefinition: the columns and relations of ViewDiagnosisSearchDefinition.</summary>
	public class ViewDiagnosisSearchDefinitionBase : EntityObject<ViewDiagnosisSearchDefinition>
	{
		public ViewDiagnosisSearchDefinitionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		/// <summary>
		/// The key accessor passes true as the last argument, while Name and Definition pass false.
		/// </summary>
		public virtual System.Guid DiagnosisSearchDefinitionUid { get { return GetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", true); } set { SetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", value, true); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
		public virtual string Definition { get { return GetRowValue<string>("Definition", false); } set { SetRowValue<string>("Definition", value, false); } }
	}
}
