/*
 * Exposes one row of the ViewOutstandingOrders view as a read-only entity: each typed property
 * reads its column through GetRowValue, and no setters are defined. IsDBNullValue and GetProperty
 * let callers test or read a column by its name. IsComplete checks five columns for DBNull.
 * IsDBNullValue and IsDeleteNull read the row inside a read lock, taken on the context's entity
 * lock for this map's table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	[ExcludeFromCodeCoverage]
	public class ViewOutstandingOrdersBase : EntityObject<ViewOutstandingOrders>
	{
		#region Constructors
		public ViewOutstandingOrdersBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Touch IsCreated to make sure it is cached (because it has to be, since property notifications are off)
			bool dontcare = IsCreated;
		}
		#endregion
		
		/// <summary>
		/// Each property below reads its column through GetRowValue. The second argument is true
		/// only for ForeignKeyIndex, Description and Resulted, three of the five columns IsComplete
		/// checks.
		/// </summary>
		public virtual System.Guid Uid
		{
			get { return GetRowValue<System.Guid>("Uid", false); }
		}

		public virtual int ForeignKeyIndex
		{
			get { return GetRowValue<int>("ForeignKeyIndex", true); }
		}

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		public virtual string PatientName
		{
			get { return GetRowValue<string>("PatientName", false); }
		}

		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}

		public virtual string ProviderName
		{
			get { return GetRowValue<string>("ProviderName", false); }
		}

		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
		}

		public virtual Neo.Core.NeoDate VisitDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
		}

		public virtual Neo.Core.NeoDate OrderDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("OrderDate", false); }
		}

		public virtual Neo.Core.NeoDate DueDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("DueDate", false); }
		}

		public virtual Neo.Core.NeoDate StartDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("StartDate", false); }
		}

		public virtual Neo.Core.NeoDate StopDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("StopDate", false); }
		}

		public virtual string TargetName
		{
			get { return GetRowValue<string>("TargetName", false); }
		}

		public virtual string Description
		{
			get { return GetRowValue<string>("Description", true); }
		}

		public virtual System.Guid StatusUid
		{
			get { return GetRowValue<System.Guid>("StatusUid", false); }
		}

		public virtual string Status
		{
			get { return GetRowValue<string>("Status", false); }
		}

		public virtual int Resulted
		{
			get { return GetRowValue<int>("Resulted", true); }
		}

		public virtual System.Guid UrgencyUid
		{
			get { return GetRowValue<System.Guid>("UrgencyUid", false); }
		}

		public virtual string Urgency
		{
			get { return GetRowValue<string>("Urgency", false); }
		}

		public virtual System.Guid ProcedureUid
		{
			get { return GetRowValue<System.Guid>("ProcedureUid", false); }
		}

		public virtual string Code
		{
			get { return GetRowValue<string>("Code", false); }
		}

		public virtual string CyvirixAccessionNumber
		{
			get { return GetRowValue<string>("CyvirixAccessionNumber", false); }
		}

		public virtual string LabAccessionNumber
		{
			get { return GetRowValue<string>("LabAccessionNumber", false); }
		}

		public virtual string LabOrderCode
		{
			get { return GetRowValue<string>("LabOrderCode", false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// This int property cannot show a missing value; IsDeleteNull below tells a DBNull column
		/// apart from a stored one.
		/// </summary>
		public virtual int IsDelete
		{
			get { return GetRowValue<int>("IsDelete", false); }
		}

		/// <summary>
		/// Reads the IsDelete column under the table's read lock. DBNull gives null; otherwise the
		/// value comes from IsDelete, so a stored 0 comes back as 0 rather than null.
		/// </summary>
		public virtual int? IsDeleteNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<int?>( emap.TableName, () =>
				{
					object val = Row["IsDelete"];
					if (val == System.DBNull.Value)
					return null;
					return IsDelete;
				});
			}
		}

		/// <summary>
		/// Checks the named column for DBNull under the table's read lock, comparing against every
		/// column property above in turn. A name outside that list returns false instead of
		/// throwing, so a misspelt name looks like a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
			{
				if (propName == "Uid")
				return Row["Uid"] == System.DBNull.Value;
				if (propName == "ForeignKeyIndex")
				return Row["ForeignKeyIndex"] == System.DBNull.Value;
				if (propName == "PatientUid")
				return Row["PatientUid"] == System.DBNull.Value;
				if (propName == "PatientName")
				return Row["PatientName"] == System.DBNull.Value;
				if (propName == "ProviderUid")
				return Row["ProviderUid"] == System.DBNull.Value;
				if (propName == "ProviderName")
				return Row["ProviderName"] == System.DBNull.Value;
				if (propName == "VisitUid")
				return Row["VisitUid"] == System.DBNull.Value;
				if (propName == "VisitDate")
				return Row["VisitDate"] == System.DBNull.Value;
				if (propName == "OrderDate")
				return Row["OrderDate"] == System.DBNull.Value;
				if (propName == "DueDate")
				return Row["DueDate"] == System.DBNull.Value;
				if (propName == "StartDate")
				return Row["StartDate"] == System.DBNull.Value;
				if (propName == "StopDate")
				return Row["StopDate"] == System.DBNull.Value;
				if (propName == "TargetName")
				return Row["TargetName"] == System.DBNull.Value;
				if (propName == "Description")
				return Row["Description"] == System.DBNull.Value;
				if (propName == "StatusUid")
				return Row["StatusUid"] == System.DBNull.Value;
				if (propName == "Status")
				return Row["Status"] == System.DBNull.Value;
				if (propName == "Resulted")
				return Row["Resulted"] == System.DBNull.Value;
				if (propName == "UrgencyUid")
				return Row["UrgencyUid"] == System.DBNull.Value;
				if (propName == "Urgency")
				return Row["Urgency"] == System.DBNull.Value;
				if (propName == "ProcedureUid")
				return Row["ProcedureUid"] == System.DBNull.Value;
				if (propName == "Code")
				return Row["Code"] == System.DBNull.Value;
				if (propName == "CyvirixAccessionNumber")
				return Row["CyvirixAccessionNumber"] == System.DBNull.Value;
				if (propName == "LabAccessionNumber")
				return Row["LabAccessionNumber"] == System.DBNull.Value;
				if (propName == "LabOrderCode")
				return Row["LabOrderCode"] == System.DBNull.Value;
				if (propName == "Notes")
				return Row["Notes"] == System.DBNull.Value;
				if (propName == "IsDelete")
				return Row["IsDelete"] == System.DBNull.Value;
				return false;
			});
		}

		/// <summary>
		/// True only when none of Uid, ForeignKeyIndex, PatientUid, Description and Resulted is
		/// DBNull; the other columns may be null. For example, a row with every column set except
		/// Resulted is reported incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["Uid"] == System.DBNull.Value)
				return false;
				if (Row["ForeignKeyIndex"] == System.DBNull.Value)
				return false;
				if (Row["PatientUid"] == System.DBNull.Value)
				return false;
				if (Row["Description"] == System.DBNull.Value)
				return false;
				if (Row["Resulted"] == System.DBNull.Value)
				return false;
				return true;
			}
		}
	
		//Generic Property Getter
		public override object GetProperty(string propName)
		{
			// Returns the named column boxed as object. The seven Guid columns go straight to
			// their properties without a DBNull check. Every other column returns null when its
			// row value is DBNull. A name not listed falls through to base.GetProperty.
			switch( propName ) 
			{
				case "Uid":
				
				return this.Uid;
				case "ForeignKeyIndex":
				// ForeignKeyIndex is an int, so the DBNull check lets callers tell a missing index
				// from a stored one by getting null.
				if ( Row["ForeignKeyIndex"] == System.DBNull.Value)
				return null;
				return this.ForeignKeyIndex;
				case "PatientUid":
				
				return this.PatientUid;
				case "PatientName":
				if ( Row["PatientName"] == System.DBNull.Value)
				return null;
				return this.PatientName;
				case "ProviderUid":
				
				return this.ProviderUid;
				case "ProviderName":
				if ( Row["ProviderName"] == System.DBNull.Value)
				return null;
				return this.ProviderName;
				case "VisitUid":
				
				return this.VisitUid;
				case "VisitDate":
				// Date columns return null on DBNull; otherwise the NeoDate value is boxed.
				if ( Row["VisitDate"] == System.DBNull.Value)
				return null;
				return this.VisitDate;
				case "OrderDate":
				if ( Row["OrderDate"] == System.DBNull.Value)
				return null;
				return this.OrderDate;
				case "DueDate":
				if ( Row["DueDate"] == System.DBNull.Value)
				return null;
				return this.DueDate;
				case "StartDate":
				if ( Row["StartDate"] == System.DBNull.Value)
				return null;
				return this.StartDate;
				case "StopDate":
				if ( Row["StopDate"] == System.DBNull.Value)
				return null;
				return this.StopDate;
				case "TargetName":
				if ( Row["TargetName"] == System.DBNull.Value)
				return null;
				return this.TargetName;
				case "Description":
				if ( Row["Description"] == System.DBNull.Value)
				return null;
				return this.Description;
				case "StatusUid":
				
				return this.StatusUid;
				case "Status":
				if ( Row["Status"] == System.DBNull.Value)
				return null;
				return this.Status;
				case "Resulted":
				if ( Row["Resulted"] == System.DBNull.Value)
				return null;
				return this.Resulted;
				case "UrgencyUid":
				
				return this.UrgencyUid;
				case "Urgency":
				if ( Row["Urgency"] == System.DBNull.Value)
				return null;
				return this.Urgency;
				case "ProcedureUid":
				
				return this.ProcedureUid;
				case "Code":
				if ( Row["Code"] == System.DBNull.Value)
				return null;
				return this.Code;
				case "CyvirixAccessionNumber":
				if ( Row["CyvirixAccessionNumber"] == System.DBNull.Value)
				return null;
				return this.CyvirixAccessionNumber;
				case "LabAccessionNumber":
				if ( Row["LabAccessionNumber"] == System.DBNull.Value)
				return null;
				return this.LabAccessionNumber;
				case "LabOrderCode":
				if ( Row["LabOrderCode"] == System.DBNull.Value)
				return null;
				return this.LabOrderCode;
				case "Notes":
				if ( Row["Notes"] == System.DBNull.Value)
				return null;
				return this.Notes;
				case "IsDelete":
				// Gives the same result as IsDeleteNull for this column: null on DBNull, else the
				// int.
				if ( Row["IsDelete"] == System.DBNull.Value)
				return null;
				return this.IsDelete;
			}
			return base.GetProperty(propName);
		}
	}
}
