/*
 * Exposes one row of the ViewPatientCareManagementReviewAcceptedWithNoSuperbill view as a
 * read-only entity, with no setters. Each plain typed property reads its column by name from the
 * wrapped DataRow. Columns that may hold DBNull also get a ...Null property. It takes a read lock
 * keyed by emap.TableName, checks the cell for DBNull and only then calls the plain getter. The
 * two month-boundary dates are converted to local time on every read. IsDBNullValue, IsComplete
 * and GetProperty give the framework access by column name, so their string cases must match the
 * names in the map's columns array.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	 /// <summary>
	/// ViewPatientCareManagementReviewAcceptedWithNoSuperbillBase Class that represents the ViewPatientCareManagementReviewAcceptedWithNoSuperbill EntityObject.
	/// </summary>
	/// <remarks>
	/// ViewPatientsCareManagementDataEntryQueue contains all the LogMonth that have Patient Care Management Entries with Review status Accepted and ViewPatientsCareManagementDataEntryQueue.LogMonth=ViewPatientsCareManagementDataEntryQueue.MaxLogMonth, but have no superbills for the same patient within the same month. (cco-450)
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewAcceptedWithNoSuperbillBase : EntityObject<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>
	{
		
		/// <summary>
		/// Binds the entity to one row of the view and to its owning context; all properties below
		/// read from that row.
		/// </summary>
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool isinit = IsCreated; }
		/// <summary>
		/// PatientCareManagementUid is not part of the map's key, which is PatientUid, CareTypeUid
		/// and LogMonth; look rows up by those three.
		/// </summary>
		public virtual System.Guid PatientCareManagementUid { get{ return GetRowValue<System.Guid>("PatientCareManagementUid"); } }
		public virtual System.Guid PatientUid { get{ return GetRowValue<System.Guid>("PatientUid"); } }
		public virtual System.Guid ProviderUid { get{ return GetRowValue<System.Guid>("ProviderUid"); } }
		public virtual System.Guid FinancialCenterUid { get{ return GetRowValue<System.Guid>("FinancialCenterUid"); } }
		public virtual System.String CareType { get{ return GetRowValue<System.String>("CareType", true); } }
		public virtual System.Guid CareTypeUid { get{ return GetRowValue<System.Guid>("CareTypeUid"); } }
		/// <summary>
		/// Returned as NeoDate, while WriteBasicSchema types the column as DateTime and
		/// GetPropertyTypeName reports DATE.
		/// </summary>
		public virtual Neo.Core.NeoDate Deathdate { get{ return GetRowValue<Neo.Core.NeoDate>("Deathdate"); } }
		public virtual System.Int32 ApprovedMinutes { get{ return GetRowValue<System.Int32>("ApprovedMinutes"); } }
		/// <summary>
		/// Use this instead of ApprovedMinutes when the cell may be null, which the schema allows.
		/// A DBNull cell gives an empty Nullable (HasValue false); any other value is read through
		/// ApprovedMinutes while the read lock is still held.
		/// </summary>
		public virtual System.Nullable <System.Int32> ApprovedMinutesNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["ApprovedMinutes"];
					// DBNull.Value is a single shared instance, so a reference comparison is
					// enough to detect a null cell.
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.Int32>(); 
					}
					else
					{
						return new Nullable <System.Int32>(ApprovedMinutes); 
					}
				});
			}
		}
		public virtual System.Int32 UnapprovedMinutes { get{ return GetRowValue<System.Int32>("UnapprovedMinutes"); } }
		/// <summary>
		/// Same pattern as ApprovedMinutesNull, for UnapprovedMinutes.
		/// </summary>
		public virtual System.Nullable <System.Int32> UnapprovedMinutesNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["UnapprovedMinutes"];
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.Int32>(); 
					}
					else
					{
						return new Nullable <System.Int32>(UnapprovedMinutes); 
					}
				});
			}
		}
		public virtual System.Boolean IsComplex { get{ return GetRowValue<System.Boolean>("IsComplex", true); } }
		public virtual System.Boolean IsCOCM { get{ return GetRowValue<System.Boolean>("IsCOCM", true); } }
		public virtual System.Boolean IsGeneral { get{ return GetRowValue<System.Boolean>("IsGeneral", true); } }
		public virtual System.Int32 LogMonth { get{ return GetRowValue<System.Int32>("LogMonth"); } }
		/// <summary>
		/// LogMonth is one of the three key columns, yet the schema lets it be null, so this
		/// wrapper can return an empty Nullable for a loaded row.
		/// </summary>
		public virtual System.Nullable <System.Int32> LogMonthNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["LogMonth"];
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.Int32>(); 
					}
					else
					{
						return new Nullable <System.Int32>(LogMonth); 
					}
				});
			}
		}
		/// <summary>
		/// Converts the stored value with ToLocalTime, which treats a value of Kind Utc or
		/// Unspecified as UTC; DateTime.MinValue is returned unchanged so it is not shifted by the
		/// local offset.
		/// </summary>
		public virtual System.DateTime LogDateBOM
		{
			get
			{
				System.DateTime temp =  GetRowValue<System.DateTime>("LogDateBOM");
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
		}
		/// <summary>
		/// Goes through LogDateBOM for non-null cells, so the wrapped value is already converted to
		/// local time.
		/// </summary>
		public virtual System.Nullable <System.DateTime> LogDateBOMNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["LogDateBOM"];
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.DateTime>(); 
					}
					else
					{
						return new Nullable <System.DateTime>(LogDateBOM); 
					}
				});
			}
		}
		public virtual System.DateTime LogDateEOM
		{
			get
			{
				System.DateTime temp =  GetRowValue<System.DateTime>("LogDateEOM");
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
		}
		public virtual System.Nullable <System.DateTime> LogDateEOMNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["LogDateEOM"];
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.DateTime>(); 
					}
					else
					{
						return new Nullable <System.DateTime>(LogDateEOM); 
					}
				});
			}
		}
		
		/// <summary>
		/// Checks one named column for DBNull under the same read lock the ...Null properties use.
		/// A name that matches no case returns false rather than throwing, so a misspelled name
		/// reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PatientCareManagementUid": { return (Row["PatientCareManagementUid"] == DBNull.Value); }
					case "PatientUid": { return (Row["PatientUid"] == DBNull.Value); }
					case "ProviderUid": { return (Row["ProviderUid"] == DBNull.Value); }
					case "FinancialCenterUid": { return (Row["FinancialCenterUid"] == DBNull.Value); }
					case "CareType": { return (Row["CareType"] == DBNull.Value); }
					case "CareTypeUid": { return (Row["CareTypeUid"] == DBNull.Value); }
					case "Deathdate": { return (Row["Deathdate"] == DBNull.Value); }
					case "ApprovedMinutes": { return (Row["ApprovedMinutes"] == DBNull.Value); }
					case "UnapprovedMinutes": { return (Row["UnapprovedMinutes"] == DBNull.Value); }
					case "IsComplex": { return (Row["IsComplex"] == DBNull.Value); }
					case "IsCOCM": { return (Row["IsCOCM"] == DBNull.Value); }
					case "IsGeneral": { return (Row["IsGeneral"] == DBNull.Value); }
					case "LogMonth": { return (Row["LogMonth"] == DBNull.Value); }
					case "LogDateBOM": { return (Row["LogDateBOM"] == DBNull.Value); }
					case "LogDateEOM": { return (Row["LogDateEOM"] == DBNull.Value); }
					default: { return false; }
				}
			});
		}
		
		/// <summary>
		/// True only when the seven columns that IsRequired marks as required all hold a value.
		/// ProviderUid, CareTypeUid, Deathdate, the minutes, LogMonth and the dates may be null
		/// without making the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					(Row["PatientCareManagementUid"] != DBNull.Value) &&
					(Row["PatientUid"] != DBNull.Value) &&
					(Row["FinancialCenterUid"] != DBNull.Value) &&
					(Row["CareType"] != DBNull.Value) &&
					(Row["IsComplex"] != DBNull.Value) &&
					(Row["IsCOCM"] != DBNull.Value) &&
					(Row["IsGeneral"] != DBNull.Value));
			}
		}
		
		/// <summary>
		/// Boxes a column value by name, returning null for a DBNull cell. The Guid columns go
		/// straight to their typed getters without that check, and unknown names fall through to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientCareManagementUid": { return this.PatientCareManagementUid; }
				case "PatientUid": { return this.PatientUid; }
				case "ProviderUid": { return this.ProviderUid; }
				case "FinancialCenterUid": { return this.FinancialCenterUid; }
				case "CareType": { return (Row["CareType"] != DBNull.Value) ? this.CareType : null; }
				case "CareTypeUid": { return this.CareTypeUid; }
				case "Deathdate": { return (Row["Deathdate"] != DBNull.Value) ? (object)this.Deathdate : null; }
				case "ApprovedMinutes": { return (Row["ApprovedMinutes"] != DBNull.Value) ? (object)this.ApprovedMinutes : null; }
				case "UnapprovedMinutes": { return (Row["UnapprovedMinutes"] != DBNull.Value) ? (object)this.UnapprovedMinutes : null; }
				case "IsComplex": { return (Row["IsComplex"] != DBNull.Value) ? (object)this.IsComplex : null; }
				case "IsCOCM": { return (Row["IsCOCM"] != DBNull.Value) ? (object)this.IsCOCM : null; }
				case "IsGeneral": { return (Row["IsGeneral"] != DBNull.Value) ? (object)this.IsGeneral : null; }
				case "LogMonth": { return (Row["LogMonth"] != DBNull.Value) ? (object)this.LogMonth : null; }
				// Both date cases box the getter's result, so callers get the local-time value,
				// not the raw stored one.
				case "LogDateBOM": { return (Row["LogDateBOM"] != DBNull.Value) ? (object)this.LogDateBOM : null; }
				case "LogDateEOM": { return (Row["LogDateEOM"] != DBNull.Value) ? (object)this.LogDateEOM : null; }
				default: { return base.GetProperty(propName); }
			}
		}

	
	}
}
