/*
 * Exposes one row of the ViewObservationOrderVisitProcedureDiagnosis view as an entity with
 * nineteen get-only properties, each of which reads a single DataRow column through GetRowValue.
 * GetProperty maps a property name to the matching getter and turns DBNull into null for the
 * string columns. IsDBNullValue answers the DBNull question by name under the context's read lock.
 * IsComplete checks the six columns that the view's map reports as required. Every accessor
 * indexes the row by a literal name, so these names must match the map's columns array and
 * WriteBasicSchema.
 */
using System;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Declares no fields of its own; all state is the DataRow and ObjectContext handed to the base
	/// constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderVisitProcedureDiagnosisBase : EntityObject<ViewObservationOrderVisitProcedureDiagnosis>
	{
		#region Class Construction
		public ViewObservationOrderVisitProcedureDiagnosisBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var callEmptyForFxCopOnly = this.IsCreated;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// No setters are declared, so values change only through the underlying row.
		/// </summary>
		public virtual System.Guid PK 
		{ 
			get
			{
				return GetRowValue<System.Guid>("PK", false);
			}
		}
		public virtual System.Guid ObservationOrderUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}
		public virtual System.Guid PatientUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}
		public virtual System.Guid VisitUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		public virtual System.Guid VisitProcedureUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("VisitProcedureUid", false);
			}
		}
		public virtual System.Guid ProcedureUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("ProcedureUid", false);
			}
		}
		public virtual System.Guid VisitProcedureDiagnosisUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("VisitProcedureDiagnosisUid", false);
			}
		}
		public virtual System.Guid VisitDiagnosisUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("VisitDiagnosisUid", false);
			}
		}
		public virtual System.Guid DpnGroupUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("DpnGroupUid", false);
			}
		}
		public virtual System.Guid UserDefinedTemplateUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("UserDefinedTemplateUid", false);
			}
		}
		/// <summary>
		/// These two getters, alone among the nineteen, pass true as the second GetRowValue
		/// argument. Both columns are also among the six that IsComplete requires.
		/// </summary>
		public virtual String ListProcedureCode 
		{ 
			get
			{
				return GetRowValue<System.String>("ListProcedureCode", true);
			}
		}
		public virtual String ListProcedureShortDesc 
		{ 
			get
			{
				return GetRowValue<System.String>("ListProcedureShortDesc", true);
			}
		}
		public virtual String VisitDiagnosisName 
		{ 
			get
			{
				return GetRowValue<System.String>("VisitDiagnosisName", false);
			}
		}
		public virtual String ListDiagnosisCode9 
		{ 
			get
			{
				return GetRowValue<System.String>("ListDiagnosisCode9", false);
			}
		}
		public virtual String ListDiagnosisShortDesc 
		{ 
			get
			{
				return GetRowValue<System.String>("ListDiagnosisShortDesc", false);
			}
		}
		public virtual System.Guid ReferredByProviderUid 
		{ 
			get
			{
				return GetRowValue<System.Guid>("ReferredByProviderUid", false);
			}
		}
		public virtual String ReferredByProviderName 
		{ 
			get
			{
				return GetRowValue<System.String>("ReferredByProviderName", false);
			}
		}
		public virtual String PatientName 
		{ 
			get
			{
				return GetRowValue<System.String>("PatientName", false);
			}
		}
		public virtual String VisitDiagnosisCode 
		{ 
			get
			{
				return GetRowValue<System.String>("VisitDiagnosisCode", false);
			}
		}
		#endregion
		#region Methods

		#region IsDBNullValue
		/// <summary>
		/// This function is a pseudo booleanize the database value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>It returns a "true" value if this is a DBNull value.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The check runs inside PerformUsingReadLock, keyed on emap.TableName, and the
			// delegate's object result is unboxed to bool.
			return (bool) base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				// Each known name compares its own column with DBNull.Value. A name that matches
				// none reaches the final && and yields false. Example: "PatientName" on a row
				// whose cell is DBNull gives true, while "Unknown" gives false without reading the
				// row.
				return propName == "PK" ? base.Row["PK"] == System.DBNull.Value 
					: propName == "ObservationOrderUid" ? base.Row["ObservationOrderUid"] == System.DBNull.Value 
					: propName == "PatientUid" ? base.Row["PatientUid"] == System.DBNull.Value 
					: propName == "VisitUid" ? base.Row["VisitUid"] == System.DBNull.Value 
					: propName == "VisitProcedureUid" ? base.Row["VisitProcedureUid"] == System.DBNull.Value 
					: propName == "ProcedureUid" ? base.Row["ProcedureUid"] == System.DBNull.Value 
					: propName == "VisitProcedureDiagnosisUid" ? base.Row["VisitProcedureDiagnosisUid"] == System.DBNull.Value 
					: propName == "VisitDiagnosisUid" ? base.Row["VisitDiagnosisUid"] == System.DBNull.Value 
					: propName == "DpnGroupUid" ? base.Row["DpnGroupUid"] == System.DBNull.Value 
					: propName == "UserDefinedTemplateUid" ? base.Row["UserDefinedTemplateUid"] == System.DBNull.Value 
					: propName == "ListProcedureCode" ? base.Row["ListProcedureCode"] == System.DBNull.Value 
					: propName == "ListProcedureShortDesc" ? base.Row["ListProcedureShortDesc"] == System.DBNull.Value 
					: propName == "VisitDiagnosisName" ? base.Row["VisitDiagnosisName"] == System.DBNull.Value 
					: propName == "ListDiagnosisCode9" ? base.Row["ListDiagnosisCode9"] == System.DBNull.Value 
					: propName == "ListDiagnosisShortDesc" ? base.Row["ListDiagnosisShortDesc"] == System.DBNull.Value 
					: propName == "ReferredByProviderUid" ? base.Row["ReferredByProviderUid"] == System.DBNull.Value 
					: propName == "ReferredByProviderName" ? base.Row["ReferredByProviderName"] == System.DBNull.Value 
					: propName == "PatientName" ? base.Row["PatientName"] == System.DBNull.Value 
					: propName == "VisitDiagnosisCode" && base.Row["VisitDiagnosisCode"] == System.DBNull.Value;
			});
		}
		#endregion
		#region IsComplete
		/// <summary>
		/// A simple accessor to check whether all the members that are required are set
		/// </summary>
		/// <returns></returns>
		public override bool IsComplete
		{
			get
			{
				// Any DBNull among these six makes the result false. The same six names are the
				// ones the map's IsRequired returns true for.
				return base.Row["ObservationOrderUid"] != System.DBNull.Value 
					&& base.Row["PatientUid"] != System.DBNull.Value 
					&& base.Row["VisitProcedureUid"] != System.DBNull.Value 
					&& base.Row["ProcedureUid"] != System.DBNull.Value 
					&& base.Row["ListProcedureCode"] != System.DBNull.Value 
					&& base.Row["ListProcedureShortDesc"] != System.DBNull.Value;
			}
		}
		#endregion
		#region GetProperty
		/// <summary>
		/// Implementation of the GetProperty abstract method.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>The value in the DataRow for the property</returns>
		public override object GetProperty(string propName)
		{
		    // The switch compares names exactly and case-sensitively. Names that match no case
		    // fall through to base.GetProperty.
		    switch (propName)
			{
				// Guid properties are returned through their getters with no DBNull check, so a
				// DBNull cell yields whatever GetRowValue produces for it, boxed as object.
				case "PK":
					return PK;
				case "ObservationOrderUid":
					return ObservationOrderUid;
				case "PatientUid":
					return PatientUid;
				case "VisitUid":
					return VisitUid;
				case "VisitProcedureUid":
					return VisitProcedureUid;
				case "ProcedureUid":
					return ProcedureUid;
				case "VisitProcedureDiagnosisUid":
					return VisitProcedureDiagnosisUid;
				case "VisitDiagnosisUid":
					return VisitDiagnosisUid;
				case "DpnGroupUid":
					return DpnGroupUid;
				case "UserDefinedTemplateUid":
					return UserDefinedTemplateUid;
				case "ListProcedureCode":
					// String columns are tested for DBNull first and give null, so callers see
					// null rather than DBNull.Value.
					if (base.Row["ListProcedureCode"] == System.DBNull.Value) 
						return null;
					else
						return ListProcedureCode;
				case "ListProcedureShortDesc":
					if (base.Row["ListProcedureShortDesc"] == System.DBNull.Value) 
						return null;
					else
						return ListProcedureShortDesc;
				case "VisitDiagnosisName":
					if (base.Row["VisitDiagnosisName"] == System.DBNull.Value) 
						return null;
					else
						return VisitDiagnosisName;
				case "ListDiagnosisCode9":
					if (base.Row["ListDiagnosisCode9"] == System.DBNull.Value) 
						return null;
					else
						return ListDiagnosisCode9;
				case "ListDiagnosisShortDesc":
					if (base.Row["ListDiagnosisShortDesc"] == System.DBNull.Value) 
						return null;
					else
						return ListDiagnosisShortDesc;
				case "ReferredByProviderUid":
					return ReferredByProviderUid;
				case "ReferredByProviderName":
					if (base.Row["ReferredByProviderName"] == System.DBNull.Value) 
						return null;
					else
						return ReferredByProviderName;
				case "PatientName":
					if (base.Row["PatientName"] == System.DBNull.Value) 
						return null;
					else
						return PatientName;
				case "VisitDiagnosisCode":
					if (base.Row["VisitDiagnosisCode"] == System.DBNull.Value) 
						return null;
					else
						return VisitDiagnosisCode;
			}
		    return base.GetProperty(propName);
		}
		#endregion
		#endregion
	}
}
