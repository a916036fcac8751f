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
		/// Reading IsCreated here only forces the base to finish its setup for this row; the local
		/// is never used.
		/// </summary>
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool isinit = IsCreated; }
		/// <summary>
		/// Plain getters read the DataRow through GetRowValue; the *Null companions below are the
		/// way to tell a database NULL from the type's default value.
		/// </summary>
		public virtual System.Guid PatientCareManagementUid { get{ return GetRowValue<System.Guid>("PatientCareManagementUid"); } }
		public virtual System.Guid PatientUid { get{ return GetRowValue<System.Guid>("PatientUid"); } }
		public virtual System.Guid ProviderUid { get{ return GetRowValue<System.Guid>("ProviderUid"); } }
		public virtual System.Guid FinancialCenterUid { get{ return GetRowValue<System.Guid>("FinancialCenterUid"); } }
		/// <summary>
		/// CareType is passed true as the second argument to GetRowValue, unlike the Guid and Int32
		/// getters. IsComplete and IsRequired both treat this column as required.
		/// </summary>
		public virtual System.String CareType { get{ return GetRowValue<System.String>("CareType", true); } }
		public virtual System.Guid CareTypeUid { get{ return GetRowValue<System.Guid>("CareTypeUid"); } }
		public virtual Neo.Core.NeoDate Deathdate { get{ return GetRowValue<Neo.Core.NeoDate>("Deathdate"); } }
		public virtual System.Int32 ApprovedMinutes { get{ return GetRowValue<System.Int32>("ApprovedMinutes"); } }
		/// <summary>
		/// Returns null when the column holds DBNull, otherwise the same value as ApprovedMinutes.
		/// Callers that must tell "no minutes recorded" apart from zero should use this property.
		/// </summary>
		public virtual System.Nullable <System.Int32> ApprovedMinutesNull
		{
			get
			{
				// The DBNull check and the typed read run under one read lock keyed by the table
				// name, so the row cannot change between the two steps.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ApprovedMinutes];
					if (object.ReferenceEquals(val, DBNull.Value))
					{
						return new Nullable <System.Int32>(); 
					}
					else
					{
						// Calls the plain getter from inside the read lock; the value is already
						// known not to be DBNull at this point.
						return new Nullable <System.Int32>(ApprovedMinutes); 
					}
				});
			}
		}
		public virtual System.Int32 UnapprovedMinutes { get{ return GetRowValue<System.Int32>("UnapprovedMinutes"); } }
		/// <summary>
		/// Same null-aware pattern as ApprovedMinutesNull: null for DBNull, otherwise
		/// UnapprovedMinutes.
		/// </summary>
		public virtual System.Nullable <System.Int32> UnapprovedMinutesNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.UnapprovedMinutes];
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
		/// LogMonth is part of the primary key, yet the schema allows it to be null, so this
		/// property can return null for a row from the view.
		/// </summary>
		public virtual System.Nullable <System.Int32> LogMonthNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogMonth];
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
		/// The stored value is converted to local time. DateTime.MinValue is passed through
		/// unchanged so that an empty value is not shifted by the UTC offset.
		/// </summary>
		public virtual System.DateTime LogDateBOM
		{
			get
			{
				System.DateTime temp =  GetRowValue<System.DateTime>("LogDateBOM");
				// ToLocalTime on a value whose Kind is Unspecified treats it as UTC. The offset
				// applied therefore depends on the machine's time zone.
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
		}
		/// <summary>
		/// Null when the column is DBNull. Otherwise it returns LogDateBOM, which has already been
		/// converted to local time.
		/// </summary>
		public virtual System.Nullable <System.DateTime> LogDateBOMNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateBOM];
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
		/// <summary>
		/// Same local-time rule as LogDateBOM: MinValue is kept as it is, and every other value
		/// goes through ToLocalTime.
		/// </summary>
		public virtual System.DateTime LogDateEOM
		{
			get
			{
				System.DateTime temp =  GetRowValue<System.DateTime>("LogDateEOM");
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
		}
		/// <summary>
		/// Null for DBNull, otherwise the local-time LogDateEOM.
		/// </summary>
		public virtual System.Nullable <System.DateTime> LogDateEOMNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateEOM];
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
		/// Reports whether the named column holds DBNull, checked under the table read lock.
		/// Unknown property names return false rather than throwing an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientCareManagementUid: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientCareManagementUid] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientUid: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientUid] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ProviderUid: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ProviderUid] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.FinancialCenterUid: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.FinancialCenterUid] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareType: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareType] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareTypeUid: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareTypeUid] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.Deathdate: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.Deathdate] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ApprovedMinutes: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ApprovedMinutes] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.UnapprovedMinutes: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.UnapprovedMinutes] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsComplex: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsComplex] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsCOCM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsCOCM] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsGeneral: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsGeneral] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogMonth: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogMonth] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateBOM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateBOM] == DBNull.Value); }
					case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateEOM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateEOM] == DBNull.Value); }
					default: { return false; }
				}
			});
		}
		
		/// <summary>
		/// True only when the seven columns the map marks as required are non-null. ProviderUid,
		/// CareTypeUid, LogMonth and the other nullable columns are not checked here. Unlike the
		/// other checks in this class, this one reads the row without taking the read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientCareManagementUid] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientUid] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.FinancialCenterUid] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareType] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsComplex] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsCOCM] != DBNull.Value) &&
					(Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsGeneral] != DBNull.Value));
			}
		}
		
		/// <summary>
		/// Returns a boxed value, or null where the column is DBNull. Names this class does not
		/// know are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns here are returned without a DBNull check, unlike the nullable
				// Int32, DateTime and Boolean columns below.
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientCareManagementUid: { return this.PatientCareManagementUid; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.PatientUid: { return this.PatientUid; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ProviderUid: { return this.ProviderUid; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.FinancialCenterUid: { return this.FinancialCenterUid; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareType: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareType] != DBNull.Value) ? this.CareType : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.CareTypeUid: { return this.CareTypeUid; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.Deathdate: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.Deathdate] != DBNull.Value) ? (object)this.Deathdate : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ApprovedMinutes: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.ApprovedMinutes] != DBNull.Value) ? (object)this.ApprovedMinutes : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.UnapprovedMinutes: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.UnapprovedMinutes] != DBNull.Value) ? (object)this.UnapprovedMinutes : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsComplex: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsComplex] != DBNull.Value) ? (object)this.IsComplex : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsCOCM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsCOCM] != DBNull.Value) ? (object)this.IsCOCM : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsGeneral: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.IsGeneral] != DBNull.Value) ? (object)this.IsGeneral : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogMonth: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogMonth] != DBNull.Value) ? (object)this.LogMonth : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateBOM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateBOM] != DBNull.Value) ? (object)this.LogDateBOM : null; }
				case ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateEOM: { return (Row[ViewPatientCareManagementReviewAcceptedWithNoSuperbillEntity.LogDateEOM] != DBNull.Value) ? (object)this.LogDateEOM : null; }
				default: { return base.GetProperty(propName); }
			}
		}

	
	}
}
