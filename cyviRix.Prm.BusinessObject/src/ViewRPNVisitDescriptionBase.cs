/*
 * Wraps one row of the ViewRPNVisitDescription view as a read-only entity whose properties each
 * read a column from the DataRow through GetRowValue. IsDBNullValue, IsComplete and GetProperty
 * refer to the same nine column names as string literals. They must therefore stay in step with
 * the properties and with the view's columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EO Base class for ViewRPNVisitDescription
	/// </summary>
	[ExcludeFromCodeCoverage]

	public class ViewRPNVisitDescriptionBase : EntityObject<ViewRPNVisitDescription>
	{
		public ViewRPNVisitDescriptionBase(System.Data.DataRow aRow,ObjectContext aContext) : base(aRow,aContext)
		{
			if (this.IsCreated)
			{
			}
		}
		
		
				
		public virtual System.Guid VisitDiagnosisUid {
			get{ return GetRowValue<System.Guid>("VisitDiagnosisUid", false); }
		}
		
		public virtual System.Guid VisitUid {
			get{ return GetRowValue<System.Guid>("VisitUid", false); }
		}
		
		public virtual System.Guid PatientUid {
			get{ return GetRowValue<System.Guid>("PatientUid", false); }
		}
		
		public virtual string Code9 {
			get{ return GetRowValue<string>("Code9", false); }
		}
		
		public virtual string Code10 {
			get{ return GetRowValue<string>("Code10", false); }
		}
		
		public virtual string Prefix {
			get{ return GetRowValue<string>("Prefix", true); }
		}
		
		public virtual string Name {
			get{ return GetRowValue<string>("Name", false); }
		}
		
		public virtual int DisplayOrder {
			// DisplayOrder, Prefix and LastModifiedDate are the three properties that pass true as
			// the second GetRowValue argument.
			get{ return GetRowValue<int>("DisplayOrder", true); }
		}
		
		public virtual System.DateTime LastModifiedDate {
			// Same conversion as the visit entity: DateTime.MinValue passes through unchanged, and
			// every other value is shifted to local time with ToLocalTime.
			get{ DateTime aVal = GetRowValue<DateTime>("LastModifiedDate", true); return (aVal == DateTime.MinValue) ? aVal : aVal.ToLocalTime(); }
		}
		

		/// <summary>
		/// Under the read lock for the table name, this tests only the column matching propName.
		/// Names outside the nine listed reach the last clause and return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
						return propName == "VisitDiagnosisUid" ? base.Row["VisitDiagnosisUid"] == System.DBNull.Value : 
						propName == "VisitUid" ? base.Row["VisitUid"] == System.DBNull.Value : 
						propName == "PatientUid" ? base.Row["PatientUid"] == System.DBNull.Value : 
						propName == "Code9" ? base.Row["Code9"] == System.DBNull.Value : 
						propName == "Code10" ? base.Row["Code10"] == System.DBNull.Value : 
						propName == "Prefix" ? base.Row["Prefix"] == System.DBNull.Value : 
						propName == "Name" ? base.Row["Name"] == System.DBNull.Value : 
						propName == "DisplayOrder" ? base.Row["DisplayOrder"] == System.DBNull.Value : 
						propName == "LastModifiedDate" && base.Row["LastModifiedDate"] == System.DBNull.Value;
}
		);
		}

		/// <summary>
		/// Requires VisitDiagnosisUid, VisitUid, PatientUid, Prefix and DisplayOrder to be
		/// non-null; Code9, Code10, Name and LastModifiedDate may hold DBNull without making the
		/// entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return  base.Row["VisitDiagnosisUid"] != System.DBNull.Value  && 
				base.Row["VisitUid"] != System.DBNull.Value  && 
				base.Row["PatientUid"] != System.DBNull.Value  && 
				base.Row["Prefix"] != System.DBNull.Value  && 
				base.Row["DisplayOrder"] != System.DBNull.Value  && 
				true ;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitDiagnosisUid":
					return this.VisitDiagnosisUid;
				case "VisitUid":
					return this.VisitUid;
				case "PatientUid":
					return this.PatientUid;
				case "Code9":
					if (base.Row["Code9"] == System.DBNull.Value) return null;
					return this.Code9;
				case "Code10":
					if (base.Row["Code10"] == System.DBNull.Value) return null;
					return this.Code10;
				case "Prefix":
					if (base.Row["Prefix"] == System.DBNull.Value) return null;
					return this.Prefix;
				case "Name":
					if (base.Row["Name"] == System.DBNull.Value) return null;
					return this.Name;
				case "DisplayOrder":
					// Checking the row first lets a missing DisplayOrder come back as null, which
					// an int getter cannot return; the three Guid cases above have no such check.
					if (base.Row["DisplayOrder"] == System.DBNull.Value) return null;
					return this.DisplayOrder;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return this.LastModifiedDate;
				default: 
					return base.GetProperty(propName); 
			}
		}
	}
}
