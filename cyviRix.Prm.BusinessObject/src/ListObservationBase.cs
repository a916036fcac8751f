/*
 * Maps one row of an observation list table onto a typed entity object, with a relation class and
 * a factory class for working with sets of those entities. Column properties read and write the
 * shared DataRow through GetRowValue and SetRowValue, or directly under the context's per-table
 * read and write locks keyed by emap.TableName. The constructor fills defaults on newly created
 * rows and registers seven collection relations plus three foreign-key lookups, which the
 * relationship properties and GetProperty then use. GetProperty, SetProperty and IsDBNullValue
 * give access by property name, mapping DBNull to and from null. The factory builds, reloads and
 * queries entities by their Guid key, qualifier strings or stored procedures, and the relation
 * class copies related entities into new read-only or sorted lists.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework; 

namespace cyviRix.Prm.BusinessObject
{
	// Auto-generated class, do not modify.
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationBase : Neo.Framework.EntityObject<ListObservation>
	{
		/// <summary>
		/// The underlying type is short, which is why SetProperty converts incoming values to Int16
		/// before casting to this enum.
		/// </summary>
		public enum ObservationTypeIDs : short
		{
			  /// <summary>
			  /// Values start at 1, so default(ObservationTypeIDs), which is 0, matches no member.
			  /// </summary>
			  Vital = 1,
			  Lab = 2,
			  Demographics = 3,
			  Cases = 4,
			  VitalHistory = 5,
			  UserDefined = 6,
			  AssessmentForm = 7,
			  // The code gives no stored values for these three; they take the next free ones.
			  SimpleObservation = 8,
			  TempChart = 9,
			  NurseTriage = 10,
		}

		#region Columns

		/// <summary>
		/// Primary key column: the constructor writes a new Guid into it for a created row that has
		/// none, and ListObservationFactory.CreateObject supplies it as the single key value.
		/// </summary>
		public virtual System.Guid ObservationUid { 
			get { return GetRowValue<System.Guid>("ObservationUid", false); } 
			set { SetRowValue("ObservationUid", value, true); }
		}
		public virtual string ExternalID { 
			get { return GetRowValue<string>("ExternalID", false); } 
			set { SetRowValue("ExternalID", value, false); }
		}
		/// <summary>
		/// The constructor sets this to false on a created row whose column is DBNull, and
		/// IsComplete requires it to be non-null.
		/// </summary>
		public virtual bool Inactive { 
			get { return GetRowValue<bool>("Inactive", true); } 
			set { SetRowValue("Inactive", value, true); }
		}
		public virtual ObservationTypeIDs ObservationTypeID { 
			get { return GetRowValue<ObservationTypeIDs>("ObservationTypeID", false); } 
			set { SetRowValue("ObservationTypeID", value, false); }
		}
		/// <summary>
		/// Nullable view of ObservationTypeID that checks the raw row for DBNull under the read
		/// lock. For example, a DBNull column reads as null, and a stored 2 reads as Lab; assigning
		/// null writes DBNull back, while any other value goes through the ObservationTypeID setter
		/// inside the write lock.
		/// </summary>
		public virtual ObservationTypeIDs? ObservationTypeIDNull { 
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object value = Row["ObservationTypeID"]; return (value==DBNull.Value)? ((ObservationTypeIDs?)null) : ObservationTypeID; }); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["ObservationTypeID"] = DBNull.Value; else ObservationTypeID = value.Value; }); } 
		}
		public virtual string Name { 
			get { return GetRowValue<string>("Name", true); } 
			set { SetRowValue("Name", value, true); }
		}
		public virtual string Notes { 
			get { return GetRowValue<string>("Notes", false); } 
			set { SetRowValue("Notes", value, false); }
		}
		public virtual string LaboratoryUnitCode { 
			get { return GetRowValue<string>("LaboratoryUnitCode", false); } 
			set { SetRowValue("LaboratoryUnitCode", value, false); }
		}
		/// <summary>
		/// This holds the same column that LOINC and LOINCPreferred read and write, so setting any
		/// one of them changes what the others return.
		/// </summary>
		public virtual System.Guid LOINCUid { 
			get { return GetRowValue<System.Guid>("LOINCUid", false); } 
			set { SetRowValue("LOINCUid", value, false); }
		}
		/// <summary>
		/// LaboratoryOrder and LaboratoryOrderPreferred read and write this same column.
		/// </summary>
		public virtual System.Guid LaboratoryOrderUid { 
			get { return GetRowValue<System.Guid>("LaboratoryOrderUid", false); } 
			set { SetRowValue("LaboratoryOrderUid", value, false); }
		}
		/// <summary>
		/// AttachmentType and AttachmentTypePreferred read and write this same column.
		/// </summary>
		public virtual System.Guid AttachmentTypeUid { 
			get { return GetRowValue<System.Guid>("AttachmentTypeUid", false); } 
			set { SetRowValue("AttachmentTypeUid", value, false); }
		}
		/// <summary>
		/// The constructor defaults this to 1 on a created row whose column is DBNull.
		/// </summary>
		public virtual Int16 UserDefined { 
			get { return GetRowValue<Int16>("UserDefined", true); } 
			set { SetRowValue("UserDefined", value, true); }
		}
		public virtual string LicenseCode { 
			get { return GetRowValue<string>("LicenseCode", false); } 
			set { SetRowValue("LicenseCode", value, false); }
		}
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } 
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Stored in UTC and shown in local time. For example, on a machine at UTC+2 a stored 10:00
		/// reads as 12:00, and assigning 12:00 local stores 10:00. DateTime.MinValue passes through
		/// both ways untouched, so an unset date is not shifted by the zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true); return (date == DateTime.MinValue) ? date : date.ToLocalTime(); } 
			// ToUniversalTime leaves a Utc value as it is and treats a Local or Unspecified value
			// as local time before converting.
			set { DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true); }
		}
		#endregion Columns
	
		#region Relationships 
		#region One-to-One
		#endregion One-to-One

		#region One-to-Many

		/// <summary>
		/// The key is read under the read lock, and the lookup through GetRelatedObject runs after
		/// the lock is released. A DBNull key yields null without any lookup.
		/// </summary>
		public virtual ListAttachmentType AttachmentType { 
			get {
				object fKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]);
				return (fKey == DBNull.Value) ? null : (ListAttachmentType)GetRelatedObject("ListAttachmentType", fKey); }
			set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}

		/// <summary>
		/// Unlike AttachmentType, this resolves the key through Context.GetObjectFromTable with
		/// LoadRules.Preferred, and does so inside the read lock. The setter is identical to
		/// AttachmentType's, writing the related object's AttachmentTypeUid into this row's column.
		/// </summary>
		public virtual ListAttachmentType AttachmentTypePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				var fKeyValue = Row["AttachmentTypeUid"];
				return (fKeyValue != DBNull.Value) ? Context.GetObjectFromTable<ListAttachmentType>(fKeyValue, ObjectContext.LoadRules.Preferred) : null; });
			}
			set { SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
		}

		/// <summary>
		/// Same pattern as AttachmentType, keyed on LaboratoryOrderUid.
		/// </summary>
		public virtual ListLaboratoryOrder LaboratoryOrder { 
			get {
				object fKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryOrderUid"]);
				return (fKey == DBNull.Value) ? null : (ListLaboratoryOrder)GetRelatedObject("ListLaboratoryOrder", fKey); }
			set { SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid"); }
		}

		/// <summary>
		/// Same pattern as AttachmentTypePreferred, keyed on LaboratoryOrderUid.
		/// </summary>
		public virtual ListLaboratoryOrder LaboratoryOrderPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				var fKeyValue = Row["LaboratoryOrderUid"];
				return (fKeyValue != DBNull.Value) ? Context.GetObjectFromTable<ListLaboratoryOrder>(fKeyValue, ObjectContext.LoadRules.Preferred) : null; });
			}
			set { SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid"); }
		}

		/// <summary>
		/// Same pattern as AttachmentType, keyed on LOINCUid.
		/// </summary>
		public virtual ListLOINC LOINC { 
			get {
				object fKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LOINCUid"]);
				return (fKey == DBNull.Value) ? null : (ListLOINC)GetRelatedObject("ListLOINC", fKey); }
			set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
		}

		/// <summary>
		/// Same pattern as AttachmentTypePreferred, keyed on LOINCUid.
		/// </summary>
		public virtual ListLOINC LOINCPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				var fKeyValue = Row["LOINCUid"];
				return (fKeyValue != DBNull.Value) ? Context.GetObjectFromTable<ListLOINC>(fKeyValue, ObjectContext.LoadRules.Preferred) : null; });
			}
			set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
		}

		/// <summary>
		/// These seven relation objects are assigned once in the constructor, registered with
		/// AddRelation, and exposed unchanged by the read-only properties under Public Properties.
		/// </summary>
		private readonly ObservationOrderRelation _ObservationOrderObservation;
		private readonly RelCaseTypePhaseLabTemplateRelation _RelCaseTypePhaseLabTemplateObservation;
		private readonly RelObservationGroupObservationRelation _RelObservationGroupObservationObservation;
		private readonly RelObservationObservationItemRelation _RelObservationObservationItemObservation;
		private readonly RelObservationProcedureRelation _RelObservationProcedureObservation;
		private readonly RelObservationViewOptionObservationRelation _RelObservationViewOptionObservationObservation;
		private readonly ViewCarePlanCCDARelation _ViewCarePlanCCDAObservation;
		#endregion One-to-Many
		#endregion Relationships

		#region Constructors
		/// <summary>
		/// The row and context are handed to the base first, so Row, Context and emap are available
		/// for the default values and relation registration that follow.
		/// </summary>
		public ListObservationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)                                        
		{
			// Defaults are applied only to rows flagged as created, so a row loaded with DBNull in
			// these columns keeps DBNull.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only where the column is still DBNull, so values
					// already placed in a new row, such as the key passed by the factory, are
					// kept. The date is written directly as UTC, matching what the
					// LastModifiedDate setter stores.
					if (Row["ObservationUid"] == DBNull.Value)
						Row["ObservationUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = (bool)false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (Int16)1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Each relation object is constructed and then registered under the same name used for
			// its EntityMap relation info. The last two arguments are Rule values:
			// ObservationOrderObservation and ViewCarePlanCCDAObservation get None and None, while
			// the other five get None and Cascade.
			_ObservationOrderObservation = new ObservationOrderRelation(this, "ObservationOrderObservation", Rule.None, Rule.None);
			this.AddRelation("ObservationOrderObservation", EntityMap.GetRelationInfo("ObservationOrderObservation"), _ObservationOrderObservation);
			_RelCaseTypePhaseLabTemplateObservation = new RelCaseTypePhaseLabTemplateRelation(this, "RelCaseTypePhaseLabTemplateObservation", Rule.None, Rule.Cascade);
			this.AddRelation("RelCaseTypePhaseLabTemplateObservation", EntityMap.GetRelationInfo("RelCaseTypePhaseLabTemplateObservation"), _RelCaseTypePhaseLabTemplateObservation);
			_RelObservationGroupObservationObservation = new RelObservationGroupObservationRelation(this, "RelObservationGroupObservationObservation", Rule.None, Rule.Cascade);
			this.AddRelation("RelObservationGroupObservationObservation", EntityMap.GetRelationInfo("RelObservationGroupObservationObservation"), _RelObservationGroupObservationObservation);
			_RelObservationObservationItemObservation = new RelObservationObservationItemRelation(this, "RelObservationObservationItemObservation", Rule.None, Rule.Cascade);
			this.AddRelation("RelObservationObservationItemObservation", EntityMap.GetRelationInfo("RelObservationObservationItemObservation"), _RelObservationObservationItemObservation);
			_RelObservationProcedureObservation = new RelObservationProcedureRelation(this, "RelObservationProcedureObservation", Rule.None, Rule.Cascade);
			this.AddRelation("RelObservationProcedureObservation", EntityMap.GetRelationInfo("RelObservationProcedureObservation"), _RelObservationProcedureObservation);
			_RelObservationViewOptionObservationObservation = new RelObservationViewOptionObservationRelation(this, "RelObservationViewOptionObservationObservation", Rule.None, Rule.Cascade);
			this.AddRelation("RelObservationViewOptionObservationObservation", EntityMap.GetRelationInfo("RelObservationViewOptionObservationObservation"), _RelObservationViewOptionObservationObservation);
			_ViewCarePlanCCDAObservation = new ViewCarePlanCCDARelation(this, "ViewCarePlanCCDAObservation", Rule.None, Rule.None);
			this.AddRelation("ViewCarePlanCCDAObservation", EntityMap.GetRelationInfo("ViewCarePlanCCDAObservation"), _ViewCarePlanCCDAObservation);

			// The three foreign-key lookups are registered by name alone, with no relation object,
			// matching the names GetProperty answers for AttachmentType, LaboratoryOrder and
			// LOINC.
			AddRelation("AttachmentType", EntityMap.GetRelationInfo("AttachmentType"));
			AddRelation("LaboratoryOrder", EntityMap.GetRelationInfo("LaboratoryOrder"));
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));

		}
		#endregion  Constructors

		#region Public Properties
		/// <summary>
		/// These return the relation instances built in the constructor, so each call on one entity
		/// gives back the same object.
		/// </summary>
		public ObservationOrderRelation ObservationOrderObservation { get { return _ObservationOrderObservation; } }
		public RelCaseTypePhaseLabTemplateRelation RelCaseTypePhaseLabTemplateObservation { get { return _RelCaseTypePhaseLabTemplateObservation; } }
		public RelObservationGroupObservationRelation RelObservationGroupObservationObservation { get { return _RelObservationGroupObservationObservation; } }
		public RelObservationObservationItemRelation RelObservationObservationItemObservation { get { return _RelObservationObservationItemObservation; } }
		public RelObservationProcedureRelation RelObservationProcedureObservation { get { return _RelObservationProcedureObservation; } }
		public RelObservationViewOptionObservationRelation RelObservationViewOptionObservationObservation { get { return _RelObservationViewOptionObservationObservation; } }
		public ViewCarePlanCCDARelation ViewCarePlanCCDAObservation { get { return _ViewCarePlanCCDAObservation; } }

		#endregion Public Properties


		#region Public Methods

		/// <summary>
		/// Answers by column name under the read lock, looking at the raw row rather than the typed
		/// getters.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch (propName)
			{
				case "ObservationUid": return Row["ObservationUid"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
				case "Inactive": return Row["Inactive"] == DBNull.Value;
				case "ObservationTypeID": return Row["ObservationTypeID"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "LaboratoryUnitCode": return Row["LaboratoryUnitCode"] == DBNull.Value;
				case "LOINCUid": return Row["LOINCUid"] == DBNull.Value;
				case "LaboratoryOrderUid": return Row["LaboratoryOrderUid"] == DBNull.Value;
				case "AttachmentTypeUid": return Row["AttachmentTypeUid"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "LicenseCode": return Row["LicenseCode"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				// Names not listed, including relationship names, return false here; unlike
				// GetProperty and SetProperty, they are not passed to the base class.
				default: return false;
			}
			}
			);
		}
		
		/// <summary>
		/// Checks the four columns this class treats as required. On a created row the constructor
		/// already fills ObservationUid, Inactive and UserDefined, so such a row becomes complete
		/// once Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get { return
               Row["ObservationUid"] != DBNull.Value
			&& Row["Inactive"] != DBNull.Value
			&& Row["Name"] != DBNull.Value
			&& Row["UserDefined"] != DBNull.Value; }
		}

		/// <summary>
		/// For most columns, DBNull is returned as null rather than whatever the typed getter would
		/// give.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns, here and for LOINCUid, LaboratoryOrderUid, AttachmentTypeUid
				// and LastModifiedByUid, go straight to their typed getters with no DBNull check.
				case "ObservationUid": return ObservationUid;
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
				case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
				case "ObservationTypeID": if (Row["ObservationTypeID"] == DBNull.Value) return null; else return ObservationTypeID;
				case "Name": if (Row["Name"] == DBNull.Value) return null; else return Name;
				case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes;
				case "LaboratoryUnitCode": if (Row["LaboratoryUnitCode"] == DBNull.Value) return null; else return LaboratoryUnitCode;
				case "LOINCUid": return LOINCUid;
				case "LaboratoryOrderUid": return LaboratoryOrderUid;
				case "AttachmentTypeUid": return AttachmentTypeUid;
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
				case "LicenseCode": if (Row["LicenseCode"] == DBNull.Value) return null; else return LicenseCode;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
				// Relationship names resolve through the non-Preferred getters, so a DBNull key
				// returns null.
				case "AttachmentType": return AttachmentType;
				case "LaboratoryOrder": return LaboratoryOrder;
				case "LOINC": return LOINC;
				// Any other name, such as a collection relation, is handled by the base class.
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// The reverse of GetProperty: null clears a column to DBNull under the write lock, and any
		/// other value is converted with Convert.ChangeType and assigned through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
                switch (propName)
                {
					// For the Guid columns, null becomes Guid.Empty rather than DBNull.
					// Convert.ChangeType returns a value that is already a Guid unchanged, so
					// callers should pass Guid values.
					case "ObservationUid": ObservationUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
					case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
					case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
					// The value is first converted to Int16 and then unboxed as the enum, so 2 or
					// "2" both store Lab. A number with no member, such as 42, is stored as is,
					// because enum casts do not check range.
					case "ObservationTypeID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ObservationTypeID"] = DBNull.Value); else ObservationTypeID = (ObservationTypeIDs)Convert.ChangeType(value, typeof(Int16)); break;
					case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
					case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
					case "LaboratoryUnitCode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LaboratoryUnitCode"] = DBNull.Value); else LaboratoryUnitCode = (string)Convert.ChangeType(value, typeof(string)); break;
					case "LOINCUid": LOINCUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
					case "LaboratoryOrderUid": LaboratoryOrderUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
					case "AttachmentTypeUid": AttachmentTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
					// Convert.ChangeType to Int16 throws OverflowException for values outside
					// -32768..32767, for example 70000.
					case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
					case "LicenseCode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LicenseCode"] = DBNull.Value); else LicenseCode = (string)Convert.ChangeType(value, typeof(string)); break;
					case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
					// A non-null value goes through the LastModifiedDate setter, so it is
					// converted to UTC before it is stored.
					case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                    // Names not matched here, including relationship names, are passed to the base
                    // SetProperty.
                    default:
                        base.SetProperty (propName,value);
                        break;
                }
		}
		#endregion Public Methods
	}

	#region Relationships

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for collections of ListObservation. Each list method
	/// creates a fresh list through EntityMapFactory and fills it from the relation, so changes to
	/// that list do not touch the relation itself.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationRelation : Neo.Framework.ObjectRelationBase<ListObservation>
	{
		public ListObservationRelation(
			  Neo.Core.IEntityObject eo
			, string aRelation) : base(eo, aRelation) { }
		public ListObservationRelation(
			  Neo.Core.IEntityObject eo
			, string aRelation
			, Rule updateRule
			, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The copy is made read-only as it is filled.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListObservation> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListObservation>();
			CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}
		/// <summary>
		/// The overloads differ only in how the order is given: one property name, several names
		/// with one shared direction, or a custom IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListObservation> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListObservation>();
			CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}
		public Neo.Core.IEntityObjectList<ListObservation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListObservation> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListObservation>();
			CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}
		public Neo.Core.IEntityObjectList<ListObservation> GetSortedList(System.Collections.IComparer comparer) 
		{
			Neo.Core.IEntityObjectList<ListObservation> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListObservation>();
			CopyToListAndSort(entityList, comparer);
			return entityList;
		}
		/// <summary>
		/// The base result is cast through object to reach the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListObservation>)(object)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed entry point for creating and querying ListObservation entities by their single Guid
	/// key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationFactory : Neo.Framework.ObjectFactoryTable<ListObservation>
	{
		public ListObservationFactory(Neo.Core.ObjectContext context) : base(context) { }
		/// <summary>
		/// The key is wrapped in a one-element array, the composite-key form that the base
		/// CreateObject takes.
		/// </summary>
		public ListObservation CreateObject(
			  System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Goes through ReloadObject with the key, not through FindObject.
		/// </summary>
		public ListObservation ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Calls the base FindObject overload that takes an object array.
		/// </summary>
		public ListObservation FindObject(System.Guid arg0)
		{
			return this.FindObject(new object[] { arg0 });
		}
		public Neo.Core.IEntityObjectList<ListObservation> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ListObservation>)base.Find(q);
		}
		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, and the same path is
		/// then taken as Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListObservation>)base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result to a ListObservation list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListObservation>)base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ListObservation> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListObservation>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes to the context's ReplaceEntityList instead of the
		/// factory's own finder.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListObservation>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The qualifier is built as in Find, and the limit is passed unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListObservation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListObservation>)base.FindWithLimit(limit, q);
		}
	}

	#endregion Relationships
}
