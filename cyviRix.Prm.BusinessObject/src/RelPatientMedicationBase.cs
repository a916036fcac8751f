/*
 * Wraps one DataRow as a patient-medication entity, plus a relation collection type for it and a
 * factory that looks it up. Column values go through GetRowValue and SetRowValue, while direct row
 * access is wrapped in the context's EntityObjectLock, keyed by the table name. New rows get
 * default values in the constructor, and the constructor also registers every relation under names
 * that must match the EntityMap. The DataXML column is deserialized on first read into the dataXML
 * cache, written back to the row by Validate and dropped by the DataXML setter and
 * ReloadProperties. The factory passes a single Guid key to its base as a one-element object
 * array.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using Neo.Core.Util;
using System.ComponentModel;
using cyviRix.Prm.BusinessObject;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Description of RelPatientMedicationBase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientMedicationBase : EntityObject<RelPatientMedication>, IHasCustomType
	{
		/// <summary>
		/// Both to-many relation collections are created once in the constructor and returned
		/// unchanged by the properties in the Relations region.
		/// </summary>
		readonly eRxMedicationHistoryDetailRelation _eRxMedicationHistoryDetailRelPatientMedication;
		readonly ViewPatientMedicationHistoryRelation _ViewPatientMedicationHistoryRelPatientMedication;
		/// <summary>
		/// dataXML holds the deserialized DataXML column; null means not yet read, or cleared by
		/// the setter or ReloadProperties. The constructor sets column defaults first, then
		/// registers the relations.
		/// </summary>
		protected RelPatientMedicationCancelRxData dataXML;	public RelPatientMedicationBase (DataRow aRow, ObjectContext aContext ) :base (aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true; rows where it is false keep their
			// DBNull values.
			if ( IsCreated ) 
			{
				// All null checks and default writes run inside one write lock on the table, so
				// they happen as a single locked step.
				context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Initialize primary key if is DBNull
					if (row["RelPatientMedicationUid"] == DBNull.Value) 
					{
						// Each default fills a column only if it is DBNull, so values already
						// placed in the row are kept.
						row["RelPatientMedicationUid"] = Guid.NewGuid();
					}
			
					if (row["ActiveDate"] == DBNull.Value) 
					{
						// ActiveDate is stored in local time, whereas LastModifiedDate below is
						// stored in UTC, matching that property's convert-to-UTC setter and
						// convert-to-local getter.
						row["ActiveDate"] = DateTime.Now;
					}
			
					if (row["IsPatientInput"] == DBNull.Value) 
					{
						row["IsPatientInput"] = false;
					}
			
					if (row["Status"] == DBNull.Value) 
					{
						// 0 is Statuss.None.
						row["Status"] = 0;
					}
			
					if (row["LastModifiedDate"] == DBNull.Value) 
					{
						row["LastModifiedDate"] = DateTime.UtcNow;
					}
					
				});
			}


			// The two Rule arguments differ here: this relation passes Cascade as its second rule,
			// while the view relation below passes None for both.
			_eRxMedicationHistoryDetailRelPatientMedication = new eRxMedicationHistoryDetailRelation(this, "eRxMedicationHistoryDetailRelPatientMedication", Rule.None, Rule.Cascade);
			// The name given to the relation object, the AddRelation key and the EntityMap lookup
			// are the same string; a mismatch would pair the collection with the wrong relation
			// info.
			this.AddRelation("eRxMedicationHistoryDetailRelPatientMedication", EntityMap.GetRelationInfo("eRxMedicationHistoryDetailRelPatientMedication"), _eRxMedicationHistoryDetailRelPatientMedication);
			
			_ViewPatientMedicationHistoryRelPatientMedication = new ViewPatientMedicationHistoryRelation(this, "ViewPatientMedicationHistoryRelPatientMedication", Rule.None, Rule.None);
			this.AddRelation("ViewPatientMedicationHistoryRelPatientMedication", EntityMap.GetRelationInfo("ViewPatientMedicationHistoryRelPatientMedication"), _ViewPatientMedicationHistoryRelPatientMedication);
			
			// These four to-one relations are registered without a collection object; the matching
			// properties resolve them from their foreign-key columns.
			AddRelation("EnteredFromVisit", EntityMap.GetRelationInfo("EnteredFromVisit"));
			AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("RelVisitMedication", EntityMap.GetRelationInfo("RelVisitMedication"));
			
		}


		#region Properties
		/// <summary>
		/// Primary key; created rows receive a new Guid in the constructor if none was supplied.
		/// </summary>
		public virtual Guid RelPatientMedicationUid {
			get { return GetRowValue<Guid> ("RelPatientMedicationUid", false); }
			set { SetRowValue<Guid> ("RelPatientMedicationUid", value, true); }
		}

		public virtual Guid MedicationSIGUid {
			get { return GetRowValue<Guid> ("MedicationSIGUid", false); }
			set { SetRowValue<Guid> ("MedicationSIGUid", value, true); }
		}

		public virtual Guid RelVisitMedicationUid {
			get { return GetRowValue<Guid> ("RelVisitMedicationUid", false); }
			// Setters passing true as the last argument are for the columns IsComplete requires,
			// plus LastModifiedDate; this one passes false.
			set { SetRowValue<Guid> ("RelVisitMedicationUid", value, false); }
		}

		public virtual Guid PatientUid {
			get { return GetRowValue<Guid> ("PatientUid", false); }
			set { SetRowValue<Guid> ("PatientUid", value, true); }
		}

		public virtual NeoDate ActiveDate {
			// The row stores the DateTime inside the NeoDate; the getter returns it as a NeoDate
			// again.
			get { return GetRowValue<NeoDate>("ActiveDate", false); }			set { SetRowValue<NeoDate>("ActiveDate", value.DateTime, false); }
		}

		public virtual NeoDate InactiveDate {
			get { return GetRowValue<NeoDate>("InactiveDate", false); }			set { SetRowValue<NeoDate>("InactiveDate", value.DateTime, false); }
		}

		public virtual Boolean IsPatientInput {
			get { return GetRowValue<bool> ("IsPatientInput", true); }
			set { SetRowValue<bool> ("IsPatientInput", value, true); }
		}

		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}


		public virtual Guid EnteredFromVisitUid {
			get { return GetRowValue<Guid> ("EnteredFromVisitUid", false); }
			set { SetRowValue<Guid> ("EnteredFromVisitUid", value, false); }
		}

		/// <summary>
		/// Backed by a short column; SetProperty converts incoming values to short before casting
		/// to Statuss.
		/// </summary>
		public virtual Statuss Status {
			get { return GetRowValue<Statuss> ("Status", true); }
			set { SetRowValue<Statuss> ("Status", value, true); }
		}

		public virtual string StatusMessage {
			get { return GetRowValue<string>("StatusMessage", false); }
			set { SetRowValue<string>("StatusMessage", value, false); }
		}


		/// <summary>
		/// The object is built from the column text once and then served from dataXML until the
		/// setter or ReloadProperties clears it.
		/// </summary>
		public virtual RelPatientMedicationCancelRxData DataXML {
			get {
				if (dataXML == null)
				{
					// The test compares two fixed types, so the same branch is taken on every
					// call: either the type's own Deserialize or SerializationLib.FromXml.
					if (typeof(ICustomTypeSerialization).IsAssignableFrom(typeof(RelPatientMedicationCancelRxData)))
					{
						dataXML = new RelPatientMedicationCancelRxData();
					
						(dataXML as ICustomTypeSerialization)?.Deserialize(row["DataXML"]?.ToString());
					}
					else
					{
						dataXML = SerializationLib.FromXml<RelPatientMedicationCancelRxData>(row["DataXML"]?.ToString());
					}
					// The handler is attached only when a new instance is cached, so each cached
					// object is subscribed once.
					INotifyPropertyChanged notifier = dataXML as INotifyPropertyChanged;
					if (notifier != null)
					{
						notifier.PropertyChanged += CustomTypePropertyChanged;
					}
				}
				return dataXML;
			}
			set
			{
				// The handler is removed from the old cached object and the cache is cleared, so
				// the next get re-reads the row and the old object is no longer subscribed.
				INotifyPropertyChanged notifier = dataXML as INotifyPropertyChanged;
				if (notifier != null)
				{
					notifier.PropertyChanged -= CustomTypePropertyChanged;
				}
				dataXML = null;
				string value2;
				if(value is ICustomTypeSerialization customTypeSerialization)
				{
					 value2 = customTypeSerialization.Serialize();
				}
				else
				{
					// For null, value ?? DataXML calls the getter, which deserializes the current
					// column because the cache was just cleared; assigning null therefore
					// re-serializes the stored data instead of emptying the column.
					value2 = SerializationLib.ToXml(value ?? DataXML);
				}
				
				// Only the serialized string goes into the row; the cache stays null until the
				// next read.
				SetRowValue<RelPatientMedicationCancelRxData>("DataXML", value2, false);
			}
		}

		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid> ("LastModifiedByUid", false); }
			set { SetRowValue<Guid> ("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate {
			get {
				// DateTime.MinValue is passed through on read and write so an unset date is not
				// shifted by the time zone. With a local offset of +2 hours, a stored 10:00 reads
				// as 12:00, and setting 12:00 stores 10:00.
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				var v = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime> ("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); 
			}
		}

		public virtual Visit EnteredFromVisit {
			get {
				// Only the foreign-key read happens under the lock; GetRelatedObject runs after
				// the lock is released. DBNull yields null.
				object value = context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return row["EnteredFromVisitUid"]; });
				return value == DBNull.Value ? null : (Visit)GetRelatedObject("Visit", value);
			}
			set {
				// The local column EnteredFromVisitUid is paired with VisitUid on the related
				// side.
				SetRelatedObject(value, "EnteredFromVisitUid", "VisitUid");		
			}
		}

		public virtual Visit EnteredFromVisitPreferred {
			get {
				return context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// Unlike EnteredFromVisit, this variant looks up the object inside the read
					// lock with GetObjectFromTable and LoadRules.Preferred.
					Visit visitPreferred = row["EnteredFromVisitUid"] == DBNull.Value ? null : context.GetObjectFromTable<Visit>(row["EnteredFromVisitUid"], ObjectContext.LoadRules.Preferred);
			        return visitPreferred;
			    });
			}
			set {
				SetRelatedObject(value, "EnteredFromVisitUid", "VisitUid");		
			}
		}

		public virtual MedicationSIG MedicationSIG {
			get {
				object value = context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return row["MedicationSIGUid"]; });
				return value == DBNull.Value ? null : (MedicationSIG)GetRelatedObject("MedicationSIG", value);
			}
			set {
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");		
			}
		}

		public virtual MedicationSIG MedicationSIGPreferred {
			get {
				return context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					MedicationSIG medicationSIGPreferred = row["MedicationSIGUid"] == DBNull.Value ? null : context.GetObjectFromTable<MedicationSIG>(row["MedicationSIGUid"], ObjectContext.LoadRules.Preferred);
			        return medicationSIGPreferred;
			    });
			}
			set {
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");		
			}
		}
		public virtual Patient Patient {
			get {
				object value = context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return row["PatientUid"]; });
				return value == DBNull.Value ? null : (Patient)GetRelatedObject("Patient", value);
			}
			set {
				// The patient key maps to PersonUid on the related side.
				SetRelatedObject(value, "PatientUid", "PersonUid");		
			}
		}

		public virtual Patient PatientPreferred {
			get {
				return context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					Patient patientPreferred = row["PatientUid"] == DBNull.Value ? null : context.GetObjectFromTable<Patient>(row["PatientUid"], ObjectContext.LoadRules.Preferred);
			        return patientPreferred;
			    });
			}
			set {
				SetRelatedObject(value, "PatientUid", "PersonUid");		
			}
		}
		public virtual RelVisitMedication RelVisitMedication {
			get {
				object value = context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return row["RelVisitMedicationUid"]; });
				return value == DBNull.Value ? null : (RelVisitMedication)GetRelatedObject("RelVisitMedication", value);
			}
			set {
				SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");		
			}
		}

		public virtual RelVisitMedication RelVisitMedicationPreferred {
			get {
				return context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					RelVisitMedication relVisitMedicationPreferred = row["RelVisitMedicationUid"] == DBNull.Value ? null : context.GetObjectFromTable<RelVisitMedication>(row["RelVisitMedicationUid"], ObjectContext.LoadRules.Preferred);
			        return relVisitMedicationPreferred;
			    });
			}
			set {
				SetRelatedObject(value, "RelVisitMedicationUid", "RelVisitMedicationUid");		
			}
		}
		#endregion

		#region Relations
		/// <summary>
		/// Returns the collection created in the constructor, never a new one.
		/// </summary>
		public eRxMedicationHistoryDetailRelation eRxMedicationHistoryDetailRelPatientMedication {
			get { return _eRxMedicationHistoryDetailRelPatientMedication; }
		}
		public ViewPatientMedicationHistoryRelation ViewPatientMedicationHistoryRelPatientMedication {
			get { return _ViewPatientMedicationHistoryRelPatientMedication; }
		}
		#endregion

		/// <summary>
		/// Returns true if the value of the given property is DBNull
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			// Checks run under a read lock; names not listed fall through and return false.
			return context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
              delegate() { 
				switch (propName)
				{
					case "RelPatientMedicationUid" :
						return row["RelPatientMedicationUid"] == DBNull.Value;
					case "MedicationSIGUid" :
						return row["MedicationSIGUid"] == DBNull.Value;
					case "RelVisitMedicationUid" :
						return row["RelVisitMedicationUid"] == DBNull.Value;
					case "PatientUid" :
						return row["PatientUid"] == DBNull.Value;
					case "ActiveDate" :
						return row["ActiveDate"] == DBNull.Value;
					case "InactiveDate" :
						return row["InactiveDate"] == DBNull.Value;
					case "IsPatientInput" :
						return row["IsPatientInput"] == DBNull.Value;
					case "Notes" :
						return row["Notes"] == DBNull.Value;
					case "EnteredFromVisitUid" :
						return row["EnteredFromVisitUid"] == DBNull.Value;
					case "Status" :
						return row["Status"] == DBNull.Value;
					case "StatusMessage" :
						return row["StatusMessage"] == DBNull.Value;
					case "DataXML" :
						// DataXML always reports false, whatever the column holds.
						return false;
					case "LastModifiedByUid" :
						return row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" :
						return row["LastModifiedDate"] == DBNull.Value;
			}
			return false;
			});
		}

		/// <summary>
		/// Requires all five columns to be non-null; the row is read here without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				row["RelPatientMedicationUid"] != DBNull.Value &&
				row["MedicationSIGUid"] != DBNull.Value &&
				row["PatientUid"] != DBNull.Value &&
				row["IsPatientInput"] != DBNull.Value &&
				row["Status"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Guid columns return their property directly, with no DBNull check; the other columns
		/// return null when DBNull. The last four cases return related objects.
		/// </summary>
		public override object GetProperty (string propName)
		{
			switch (propName) {
				case "RelPatientMedicationUid" :
					return RelPatientMedicationUid;
				case "MedicationSIGUid" :
					return MedicationSIGUid;
				case "RelVisitMedicationUid" :
					return RelVisitMedicationUid;
				case "PatientUid" :
					return PatientUid;
				case "ActiveDate" :
					if ( row["ActiveDate"] == DBNull.Value ) return null;
					return ActiveDate;
				case "InactiveDate" :
					if ( row["InactiveDate"] == DBNull.Value ) return null;
					return InactiveDate;
				case "IsPatientInput" :
					if ( row["IsPatientInput"] == DBNull.Value ) return null;
					return IsPatientInput;
				case "Notes" :
					if ( row["Notes"] == DBNull.Value ) return null;
					return Notes;
				case "EnteredFromVisitUid" :
					return EnteredFromVisitUid;
				case "Status" :
					if ( row["Status"] == DBNull.Value ) return null;
					return Status;
				case "StatusMessage" :
					if ( row["StatusMessage"] == DBNull.Value ) return null;
					return StatusMessage;
				// Reading DataXML by name goes through the getter, so it fills the cache.
				case "DataXML" :
					return DataXML;
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "LastModifiedDate" :
					if ( row["LastModifiedDate"] == DBNull.Value ) return null;
					return LastModifiedDate;

				case "EnteredFromVisit" :
					return EnteredFromVisit;
				case "MedicationSIG" :
					return MedicationSIG;
				case "Patient" :
					return Patient;
				case "RelVisitMedication" :
					return RelVisitMedication;

				default:
					// Names not handled here are passed to the base.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For Guid columns a null value becomes Guid.Empty; for the other columns null writes
		/// DBNull straight into the row under the write lock and skips the typed setter.
		/// </summary>
		public override void SetProperty (string propName, object value)
		{
			switch (propName) {
				case "RelPatientMedicationUid" :
					// Example: null is stored as Guid.Empty (all zeros), not as DBNull.
					RelPatientMedicationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "MedicationSIGUid" :
					MedicationSIGUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "RelVisitMedicationUid" :
					RelVisitMedicationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "PatientUid" :
					PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "ActiveDate" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["ActiveDate"] = DBNull.Value; }); return; };
					// The raw value is handed to the NeoDate constructor, which does the
					// conversion.
					ActiveDate = new NeoDate(value);
					return;

				case "InactiveDate" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["InactiveDate"] = DBNull.Value; }); return; };
					InactiveDate = new NeoDate(value);
					return;

				case "IsPatientInput" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["IsPatientInput"] = DBNull.Value; }); return; };
					// Convert.ChangeType accepts convertible inputs, such as the string "true" or
					// the number 1.
					IsPatientInput = (bool)Convert.ChangeType(value, typeof(bool));
					return;

				case "Notes" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["Notes"] = DBNull.Value; }); return; };
					Notes = (string)Convert.ChangeType(value, typeof(string));
					return;

				case "EnteredFromVisitUid" :
					EnteredFromVisitUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "Status" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["Status"] = DBNull.Value; }); return; };
					// Converts to short first because Statuss is short-backed; for example, the
					// int 3 becomes (short)3, which is Prescribed_Success.
					Status = (Statuss)Convert.ChangeType(value, typeof(short));
					return;

				case "StatusMessage" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["StatusMessage"] = DBNull.Value; }); return; };
					StatusMessage = (string)Convert.ChangeType(value, typeof(string));
					return;

				case "DataXML" :
					// A direct cast with no conversion; null goes to the setter, which
					// re-serializes the current data.
					DataXML = (RelPatientMedicationCancelRxData)value;
					return;

				case "LastModifiedByUid" :
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;

				case "LastModifiedDate" :
					if ( value == null ) { context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["LastModifiedDate"] = DBNull.Value; }); return; };
					// The setter converts this local value to UTC before storing it.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;



				default:
					base.SetProperty (propName, value);
					return;
				}
		}
		#region Needed Factory Overrides
		/// <summary>
		/// Drops the cached DataXML and detaches its handler, so the next read deserializes the row
		/// again.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if(dataXML != null)
			{
				INotifyPropertyChanged notifier = dataXML as INotifyPropertyChanged;
				if (notifier != null)
				{
					notifier.PropertyChanged -= CustomTypePropertyChanged;
				}
				dataXML = null;
			}
			
		}
		/// <summary>
		/// The cached object is written back only if DataXML was read or created, so an unread
		/// column is left as it is; the write happens before base validation runs.
		/// </summary>
		public override void Validate()
		{
			if(dataXML != null)
			{
				row["DataXML"] = SerializationLib.ToXml(dataXML);
			}
			
			base.Validate();
		}
		#endregion
		/// <summary>
		/// These numbers are the short values stored in the Status column, so existing members keep
		/// their numbers.
		/// </summary>
		public enum Statuss : short {
			None = 0,
			Prescribed_Queued = 1,
			Prescribed_Sent = 2,
			Prescribed_Success = 3,
			Prescribed_Error = 4,
			Cancelled_Queued = 5,
			Cancelled_Sent = 6,
			Cancelled_Success = 7,
			Cancelled_Error = 8,
			PrintedOrFaxed = 9,
			EPCSGold_RequiresSignature = 28,
			EPCSGold_QueuedForSignature = 29,
			EPCSGold_Signed = 30,
			EPCSGold_Queued = 31,
			EPCSGold_Transmitted = 32,
			EPCSGold_TransmissionError = 33,
			Success = 37,
			Error = 42,
			eRxMessageSent = 43,
		}
		#region Finder Methods
		#endregion
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Description of RelPatientMedicationRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientMedicationRelation : ObjectRelationBase<RelPatientMedication>
	{
		/// <summary>
		/// The shorter constructor passes no update or delete rules to the base.
		/// </summary>
		public RelPatientMedicationRelation(IEntityObject eo, string aRelation) : base (eo, aRelation){}
        
		public RelPatientMedicationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// Fills a new list from EntityMapFactory with this relation's members and makes it
		/// read-only; each call returns a separate list.
		/// </summary>
		public IEntityObjectList<RelPatientMedication> GetReadOnlyList()
		{
			IEntityObjectList<RelPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientMedication>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The sort is done by the base on a fresh list; the relation's own order is not changed.
		/// </summary>
		public IEntityObjectList<RelPatientMedication> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<RelPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientMedication>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in one direction.
		/// </summary>
		public IEntityObjectList<RelPatientMedication> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientMedication>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The comparer is used by the base to order the copied list.
		/// </summary>
		public IEntityObjectList<RelPatientMedication> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientMedication>();
			CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
		/// Casts the base's untyped result to the typed list.
		/// </summary>
		public IEntityObjectList<RelPatientMedication> Find(string qualifierFormat, params object[] parameters)
		{ return (IEntityObjectList<RelPatientMedication>)base.Find(qualifierFormat, parameters); }

        


	}
}

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientMedicationFactory : ObjectFactoryTable<RelPatientMedication>
	{
        /// <summary>
        /// All lookups go through the given context.
        /// </summary>
        public RelPatientMedicationFactory(ObjectContext context) : base (context){} 

		#region Finders
		/// <summary>
		/// The single Guid key is wrapped in a one-element array for the base's key-array methods.
		/// </summary>
		public RelPatientMedication CreateObject (Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		public RelPatientMedication ReplaceObject(Guid arg0)
		{
			// Calls the base ReloadObject with the same one-key array.
			return base.ReloadObject(new object[] { arg0});
		}

		public RelPatientMedication FindObject (Guid arg0)
		{
			// Looks up the object by the same one-element key array.
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<RelPatientMedication> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelPatientMedication> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query condition from the format string and its
			// parameters before the base Find runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelPatientMedication> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure name and arguments go to FindStoredProcedure; the result is
			// cast to the typed list.
			return (IEntityObjectList<RelPatientMedication>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelPatientMedication> FindAllObjects()
		{
			// Casts the base's untyped result to the typed list.
			return (IEntityObjectList<RelPatientMedication>)base.FindAllObjects();
		}

		public IEntityObjectList<RelPatientMedication> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
			// factory's own method.
			return (IEntityObjectList<RelPatientMedication>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelPatientMedication> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed with the formatted qualifier to the base FindWithLimit.
			return (IEntityObjectList<RelPatientMedication>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
