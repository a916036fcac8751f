/*
 * Wraps one row of a view as an entity object that exposes only getters, each reading one column
 * by name through GetRowValue. Columns that can hold DBNull also get a Nullable companion getter.
 * That getter checks the raw row value under the context's read lock for the entity's table, and
 * only then defers to the typed getter. IsDBNullValue and GetProperty give name-based access to
 * the same columns for generic callers. GetProperty maps DBNull to null for most columns and
 * passes unknown names to the base class. IsComplete reports whether both the Uid and
 * ForeignKeyIndex columns are filled.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using System.Resources;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	// This is the base class for the cyviRix.Prm.BusinessObject.ViewRxWorkflowQueue2.

	[ExcludeFromCodeCoverage]
	public class ViewRxWorkflowQueue2Base : EntityObject<ViewRxWorkflowQueue2>
	{
		/// <summary>
		/// The row and context go to the base entity class, and every getter below reaches them
		/// through Row and Context; nothing else is stored here.
		/// </summary>
		public ViewRxWorkflowQueue2Base (System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base (aRow, aContext)
		{
			// A column reference to ensure that the row value is loaded when this object 
			// instance is created.
			if (this.IsCreated) {}
		}

		
		/// <summary>
		/// Reads the column through GetRowValue with no DBNull test of its own; generic callers
		/// test this column for null through IsDBNullValue.
		/// </summary>
		public virtual System.Guid Uid
		{
			get
			{
				return this.GetRowValue<System.Guid>("Uid", false);
			}
		}
		
		/// <summary>
		/// This is the only getter here that passes true as the second GetRowValue argument; every
		/// other column passes false.
		/// </summary>
		public virtual int ForeignKeyIndex
		{
			get
			{
				return this.GetRowValue<int>("ForeignKeyIndex", true);
			}
		}
		
		/// <summary>
		/// This getter makes no DBNull test itself, so callers that must tell a missing value from
		/// a stored one should use ItemIndexNull instead.
		/// </summary>
		public virtual int ItemIndex
		{
			get
			{
				return this.GetRowValue<int>("ItemIndex", false);
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.Int32
		/// DBTypeName: System.Int32
		/// </summary>
		public virtual Nullable<int> ItemIndexNull
		{
			get
			{
				// The DBNull test and the typed read both run inside the same read lock on the
				// entity's table. For example, a row holding DBNull yields null, while a row
				// holding 7 yields 7 through ItemIndex.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["ItemIndex"];
					// DBNull becomes null here, so the typed getter is reached only when the
					// column holds a value.
					if (value == DBNull.Value) return null;
					return ItemIndex;

				});
			}
		}
		
		public virtual System.Guid MedicationSIGUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("MedicationSIGUid", false);
			}
		}
		
		public virtual System.Guid VisitUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		
		/// <summary>
		/// GetProperty tests this date column for DBNull before calling the getter, unlike the Guid
		/// columns around it.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		}
		
		public virtual System.Guid PatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
		}
		
		/// <summary>
		/// String columns are returned as stored. GetProperty returns null for a DBNull value in
		/// any of them before it reaches these getters.
		/// </summary>
		public virtual System.String PatientPrefix
		{
			get
			{
				return this.GetRowValue<System.String>("PatientPrefix", false);
			}
		}
		
		public virtual System.String PatientLastName
		{
			get
			{
				return this.GetRowValue<System.String>("PatientLastName", false);
			}
		}
		
		public virtual System.String PatientFirstName
		{
			get
			{
				return this.GetRowValue<System.String>("PatientFirstName", false);
			}
		}
		
		public virtual System.String PatientMiddleName
		{
			get
			{
				return this.GetRowValue<System.String>("PatientMiddleName", false);
			}
		}
		
		public virtual System.String PatientSuffix
		{
			get
			{
				return this.GetRowValue<System.String>("PatientSuffix", false);
			}
		}
		
		public virtual Neo.Core.NeoDate PatientBirthdate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("PatientBirthdate", false);
			}
		}
		
		public virtual System.String PatientGender
		{
			get
			{
				return this.GetRowValue<System.String>("PatientGender", false);
			}
		}
		
		public virtual System.String PatientGenderCode
		{
			get
			{
				return this.GetRowValue<System.String>("PatientGenderCode", false);
			}
		}
		
		/// <summary>
		/// The two phone columns come in number and type pairs, and each of the four is read and
		/// null-tested on its own.
		/// </summary>
		public virtual System.String PhoneNumber1
		{
			get
			{
				return this.GetRowValue<System.String>("PhoneNumber1", false);
			}
		}
		
		public virtual System.String PhoneType1
		{
			get
			{
				return this.GetRowValue<System.String>("PhoneType1", false);
			}
		}
		
		public virtual System.String PhoneNumber2
		{
			get
			{
				return this.GetRowValue<System.String>("PhoneNumber2", false);
			}
		}
		
		public virtual System.String PhoneType2
		{
			get
			{
				return this.GetRowValue<System.String>("PhoneType2", false);
			}
		}
		
		public virtual System.Guid ProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProviderUid", false);
			}
		}
		
		public virtual System.String ProviderLastName
		{
			get
			{
				return this.GetRowValue<System.String>("ProviderLastName", false);
			}
		}
		
		public virtual System.String ProviderFirstName
		{
			get
			{
				return this.GetRowValue<System.String>("ProviderFirstName", false);
			}
		}
		
		public virtual System.Guid RxWorkflowStatusUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RxWorkflowStatusUid", false);
			}
		}
		
		public virtual System.DateTime RxWorkflowQueuedDateTime
		{
			get
			{
				// The stored value is read first and then converted with DateTime.ToLocalTime, so
				// callers never see the stored time directly unless it is MinValue.
				DateTime dateTime = this.GetRowValue<System.DateTime>("RxWorkflowQueuedDateTime", false);
				// DateTime.MinValue is returned as is rather than shifted by the local offset. Any
				// other value that ToLocalTime treats as UTC is shifted: 12:00 read on a machine
				// at UTC+2 comes back as 14:00.
				if (dateTime != DateTime.MinValue)
				{
					dateTime = dateTime.ToLocalTime();
				}
				return dateTime;
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.DateTime
		/// DBTypeName: System.DateTime
		/// </summary>
		public virtual Nullable<System.DateTime> RxWorkflowQueuedDateTimeNull
		{
			get
			{
				// Because this defers to RxWorkflowQueuedDateTime, a non-null result is already in
				// local time, and a stored MinValue stays MinValue.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.DateTime>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["RxWorkflowQueuedDateTime"];
					if (value == DBNull.Value) return null;
					return RxWorkflowQueuedDateTime;

				});
			}
		}
		
		public virtual System.String RxWorkflowStatusName
		{
			get
			{
				return this.GetRowValue<System.String>("RxWorkflowStatusName", false);
			}
		}
		
		public virtual System.Int16 RelVisitMedicationStatus
		{
			get
			{
				// The value is read as Int16, so the boxed value that GetProperty returns for this
				// column is a short, not an int.
				return this.GetRowValue<System.Int16>("RelVisitMedicationStatus", false);
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.Int16
		/// DBTypeName: System.Int32
		/// </summary>
		public virtual Nullable<System.Int16> RelVisitMedicationStatusNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int16>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["RelVisitMedicationStatus"];
					if (value == DBNull.Value) return null;
					return RelVisitMedicationStatus;

				});
			}
		}
		
		public virtual System.String RelVisitMedicationStatusMessage
		{
			get
			{
				return this.GetRowValue<System.String>("RelVisitMedicationStatusMessage", false);
			}
		}
		
		public virtual System.Boolean IsReadyToPrescribe
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsReadyToPrescribe", false);
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.Boolean
		/// DBTypeName: System.Int32
		/// </summary>
		public virtual Nullable<System.Boolean> IsReadyToPrescribeNull
		{
			get
			{
				// A DBNull column gives null; any stored value goes through IsReadyToPrescribe and
				// comes back as a nullable bool.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Boolean>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["IsReadyToPrescribe"];
					if (value == DBNull.Value) return null;
					return IsReadyToPrescribe;

				});
			}
		}
		
		public virtual System.String MedicationSigDrugName
		{
			get
			{
				return this.GetRowValue<System.String>("MedicationSigDrugName", false);
			}
		}
		
		public virtual System.Int32 FdbMedid
		{
			get
			{
				return this.GetRowValue<System.Int32>("FdbMedid", false);
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.Int32
		/// DBTypeName: System.Int32
		/// </summary>
		public virtual Nullable<System.Int32> FdbMedidNull
		{
			get
			{
				// Follows the same pattern as the other Nullable getters: a DBNull column gives
				// null, and a stored value of 1234 comes back as 1234.
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["FdbMedid"];
					if (value == DBNull.Value) return null;
					return FdbMedid;

				});
			}
		}
		
		public virtual System.String FullTextSig
		{
			get
			{
				return this.GetRowValue<System.String>("FullTextSig", false);
			}
		}
		
		public virtual System.Guid PharmacyId
		{
			get
			{
				return this.GetRowValue<System.Guid>("PharmacyId", false);
			}
		}
		
		public virtual System.String InsuranceCarrier
		{
			get
			{
				return this.GetRowValue<System.String>("InsuranceCarrier", false);
			}
		}
		
		public virtual System.Int16 DEASchedule
		{
			get
			{
				// This is the second Int16 column besides RelVisitMedicationStatus; code that
				// unboxes GetProperty results must use short for both.
				return this.GetRowValue<System.Int16>("DEASchedule", false);
			}
		}
		///<summary> Property to work with the DataRow value.
		/// TypeName: System.Int16
		/// DBTypeName: System.Int16
		/// </summary>
		public virtual Nullable<System.Int16> DEAScheduleNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.Int16>>(this.Context.EntityObjectLock, emap.TableName, () => 
				{

					var value = Row["DEASchedule"];
					if (value == DBNull.Value) return null;
					return DEASchedule;

				});
			}
		}
		
		public virtual System.Guid SupervisingProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("SupervisingProviderUid", false);
			}
		}
		
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		}
		
		/// <summary>
		/// Answers by property name whether the matching column holds DBNull, reading the row under
		/// the same table read lock that the Nullable getters use. Each case uses the property name
		/// as the column name. A new column therefore needs a case here as well as in GetProperty,
		/// or it silently falls to the default.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
			{
				switch (propName)
				{
					case "Uid": return Row["Uid"] == DBNull.Value;
					case "ForeignKeyIndex": return Row["ForeignKeyIndex"] == DBNull.Value;
					case "ItemIndex": return Row["ItemIndex"] == DBNull.Value;
					case "MedicationSIGUid": return Row["MedicationSIGUid"] == DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == DBNull.Value;
					case "VisitDate": return Row["VisitDate"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "PatientPrefix": return Row["PatientPrefix"] == DBNull.Value;
					case "PatientLastName": return Row["PatientLastName"] == DBNull.Value;
					case "PatientFirstName": return Row["PatientFirstName"] == DBNull.Value;
					case "PatientMiddleName": return Row["PatientMiddleName"] == DBNull.Value;
					case "PatientSuffix": return Row["PatientSuffix"] == DBNull.Value;
					case "PatientBirthdate": return Row["PatientBirthdate"] == DBNull.Value;
					case "PatientGender": return Row["PatientGender"] == DBNull.Value;
					case "PatientGenderCode": return Row["PatientGenderCode"] == DBNull.Value;
					case "PhoneNumber1": return Row["PhoneNumber1"] == DBNull.Value;
					case "PhoneType1": return Row["PhoneType1"] == DBNull.Value;
					case "PhoneNumber2": return Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneType2": return Row["PhoneType2"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "ProviderLastName": return Row["ProviderLastName"] == DBNull.Value;
					case "ProviderFirstName": return Row["ProviderFirstName"] == DBNull.Value;
					case "RxWorkflowStatusUid": return Row["RxWorkflowStatusUid"] == DBNull.Value;
					case "RxWorkflowQueuedDateTime": return Row["RxWorkflowQueuedDateTime"] == DBNull.Value;
					case "RxWorkflowStatusName": return Row["RxWorkflowStatusName"] == DBNull.Value;
					case "RelVisitMedicationStatus": return Row["RelVisitMedicationStatus"] == DBNull.Value;
					case "RelVisitMedicationStatusMessage": return Row["RelVisitMedicationStatusMessage"] == DBNull.Value;
					case "IsReadyToPrescribe": return Row["IsReadyToPrescribe"] == DBNull.Value;
					case "MedicationSigDrugName": return Row["MedicationSigDrugName"] == DBNull.Value;
					case "FdbMedid": return Row["FdbMedid"] == DBNull.Value;
					case "FullTextSig": return Row["FullTextSig"] == DBNull.Value;
					case "PharmacyId": return Row["PharmacyId"] == DBNull.Value;
					case "InsuranceCarrier": return Row["InsuranceCarrier"] == DBNull.Value;
					case "DEASchedule": return Row["DEASchedule"] == DBNull.Value;
					case "SupervisingProviderUid": return Row["SupervisingProviderUid"] == DBNull.Value;
					case "ServiceSiteUid": return Row["ServiceSiteUid"] == DBNull.Value;
					// Names that are not listed, misspelled ones included, report false rather
					// than throwing, so an unknown name looks like a filled column.
					default: return false;
				}
			});
		}
		
		public override bool IsComplete
		{
			get
			{
				// Both columns must be non-DBNull. For example, a row with a Uid but a DBNull
				// ForeignKeyIndex is incomplete, and so is a row missing both.
				return Row["Uid"] != DBNull.Value && Row["ForeignKeyIndex"] != DBNull.Value;
			}
		}
		
		#region ObjectBase overrides
		/// <summary>
		/// Returns a column's value boxed as object by property name, dispatching to the typed
		/// getters. Most cases test the raw row for DBNull first and return null. Every Guid column
		/// is instead passed straight to its getter without that test, so its result for a DBNull
		/// column is whatever GetRowValue gives.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "Uid": return this.Uid;
				case "ForeignKeyIndex":
					// A DBNull column gives null; otherwise the boxed int from the getter, so a
					// stored 3 comes back as an object holding 3.
					if (Row["ForeignKeyIndex"] == DBNull.Value) return null;
					else return this.ForeignKeyIndex;
				case "ItemIndex":
					if (Row["ItemIndex"] == DBNull.Value) return null;
					else return this.ItemIndex;
				case "MedicationSIGUid": return this.MedicationSIGUid;
				case "VisitUid": return this.VisitUid;
				case "VisitDate":
					if (Row["VisitDate"] == DBNull.Value) return null;
					else return this.VisitDate;
				case "PatientUid": return this.PatientUid;
				case "PatientPrefix":
					if (Row["PatientPrefix"] == DBNull.Value) return null;
					else return this.PatientPrefix;
				case "PatientLastName":
					if (Row["PatientLastName"] == DBNull.Value) return null;
					else return this.PatientLastName;
				case "PatientFirstName":
					if (Row["PatientFirstName"] == DBNull.Value) return null;
					else return this.PatientFirstName;
				case "PatientMiddleName":
					if (Row["PatientMiddleName"] == DBNull.Value) return null;
					else return this.PatientMiddleName;
				case "PatientSuffix":
					if (Row["PatientSuffix"] == DBNull.Value) return null;
					else return this.PatientSuffix;
				case "PatientBirthdate":
					if (Row["PatientBirthdate"] == DBNull.Value) return null;
					else return this.PatientBirthdate;
				case "PatientGender":
					if (Row["PatientGender"] == DBNull.Value) return null;
					else return this.PatientGender;
				case "PatientGenderCode":
					if (Row["PatientGenderCode"] == DBNull.Value) return null;
					else return this.PatientGenderCode;
				case "PhoneNumber1":
					if (Row["PhoneNumber1"] == DBNull.Value) return null;
					else return this.PhoneNumber1;
				case "PhoneType1":
					if (Row["PhoneType1"] == DBNull.Value) return null;
					else return this.PhoneType1;
				case "PhoneNumber2":
					if (Row["PhoneNumber2"] == DBNull.Value) return null;
					else return this.PhoneNumber2;
				case "PhoneType2":
					if (Row["PhoneType2"] == DBNull.Value) return null;
					else return this.PhoneType2;
				case "ProviderUid": return this.ProviderUid;
				case "ProviderLastName":
					if (Row["ProviderLastName"] == DBNull.Value) return null;
					else return this.ProviderLastName;
				case "ProviderFirstName":
					if (Row["ProviderFirstName"] == DBNull.Value) return null;
					else return this.ProviderFirstName;
				case "RxWorkflowStatusUid": return this.RxWorkflowStatusUid;
				case "RxWorkflowQueuedDateTime":
					// This goes through the RxWorkflowQueuedDateTime getter, so the boxed value is
					// already converted to local time.
					if (Row["RxWorkflowQueuedDateTime"] == DBNull.Value) return null;
					else return this.RxWorkflowQueuedDateTime;
				case "RxWorkflowStatusName":
					if (Row["RxWorkflowStatusName"] == DBNull.Value) return null;
					else return this.RxWorkflowStatusName;
				case "RelVisitMedicationStatus":
					// The boxed result is an Int16; unboxing it directly as int throws
					// InvalidCastException, so cast to short first.
					if (Row["RelVisitMedicationStatus"] == DBNull.Value) return null;
					else return this.RelVisitMedicationStatus;
				case "RelVisitMedicationStatusMessage":
					if (Row["RelVisitMedicationStatusMessage"] == DBNull.Value) return null;
					else return this.RelVisitMedicationStatusMessage;
				case "IsReadyToPrescribe":
					if (Row["IsReadyToPrescribe"] == DBNull.Value) return null;
					else return this.IsReadyToPrescribe;
				case "MedicationSigDrugName":
					if (Row["MedicationSigDrugName"] == DBNull.Value) return null;
					else return this.MedicationSigDrugName;
				case "FdbMedid":
					if (Row["FdbMedid"] == DBNull.Value) return null;
					else return this.FdbMedid;
				case "FullTextSig":
					if (Row["FullTextSig"] == DBNull.Value) return null;
					else return this.FullTextSig;
				case "PharmacyId": return this.PharmacyId;
				case "InsuranceCarrier":
					if (Row["InsuranceCarrier"] == DBNull.Value) return null;
					else return this.InsuranceCarrier;
				case "DEASchedule":
					// Like RelVisitMedicationStatus, this returns a boxed Int16 rather than an
					// int.
					if (Row["DEASchedule"] == DBNull.Value) return null;
					else return this.DEASchedule;
				case "SupervisingProviderUid": return this.SupervisingProviderUid;
				case "ServiceSiteUid": return this.ServiceSiteUid;
				// Unknown names fall back to the base class lookup, whereas IsDBNullValue answers
				// false for them without asking the base.
				default: return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
