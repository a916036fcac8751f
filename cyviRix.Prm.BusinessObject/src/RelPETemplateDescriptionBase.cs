/*
 * Maps one row of a data table to a typed entity. For newly created rows it fills default values
 * and registers relations to five related entities. Scalar properties read and write the row
 * through GetRowValue and SetRowValue. The two override properties keep cached KdbOverridePE
 * wrappers whose XML form is stored in the row; Validate writes cached wrappers back before base
 * validation, and ReloadProperties drops them. Association getters read a foreign key under the
 * table read lock and resolve it through the context. GetProperty, SetProperty and IsDBNullValue
 * give name-based access in which a null value stands for a DBNull column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every column accessor is virtual, so a derived class can override reads or writes of a
	/// single column, and name-based access through GetProperty and SetProperty also dispatches to
	/// that override.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateDescriptionBase : EntityObject<RelPETemplateDescription>, IHasCustomType
	{
		/// <summary>
		/// Cached wrapper for the ClinicCenterOverride column. It is built lazily by the getter and
		/// cleared by the setter and by ReloadProperties.
		/// </summary>
		protected KdbOverridePE clinicCenterOverride;
		/// <summary>
		/// Cached wrapper for the ProviderOverride column, with the same lifecycle as
		/// clinicCenterOverride.
		/// </summary>
		protected KdbOverridePE providerOverride;
		#region constructor

		/// <summary>
		/// Loaded rows skip the default block entirely, so a DBNull value read from the store stays
		/// DBNull; for them only the relation registration runs.
		/// </summary>
		public RelPETemplateDescriptionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, and only into columns that are
			// still DBNull, so values the caller has already set are kept.
			if (IsCreated)
			{
				// The writes run under the table's write lock so that concurrent readers of the
				// same table never see a half-initialized row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				// A created row gets a fresh random Guid here unless the caller already supplied
				// one, so two created rows do not share this identifier.
				if (row["RelPETemplateDescriptionUid"] == System.DBNull.Value)
				row["RelPETemplateDescriptionUid"] = Guid.NewGuid();
				if (row["DisplayOrder"] == System.DBNull.Value)
				row["DisplayOrder"] = 0;
				if (row["NormalFlag"] == System.DBNull.Value)
				row["NormalFlag"] = false;
				if (row["DefaultFlag"] == System.DBNull.Value)
				row["DefaultFlag"] = false;
				if (row["CountAsBullet"] == System.DBNull.Value)
				row["CountAsBullet"] = true;
				if (row["UserDefined"] == System.DBNull.Value)
				row["UserDefined"] = 1;
				if (row["LifeLong"] == System.DBNull.Value)
				row["LifeLong"] = false;
				// The default is taken in UTC, which matches the LastModifiedDate setter that
				// converts to UTC before storing and the getter that converts back to local time.
				if (row["LastModifiedDate"] == System.DBNull.Value)
				row["LastModifiedDate"] = DateTime.UtcNow;});
			}
			// Relations are registered for every instance, loaded or created, so the association
			// getters below can resolve related objects.
			AddRelation("AgeGroup", emap.GetRelationInfo("AgeGroup"));
			AddRelation("Gender", emap.GetRelationInfo("Gender"));
			AddRelation("PEDescription", emap.GetRelationInfo("PEDescription"));
			// Each of the five registered names matches an association property of the same name
			// below and a case in GetProperty.
			AddRelation("RelEMKeyComponentBullet", emap.GetRelationInfo("RelEMKeyComponentBullet"));
			AddRelation("RelPETemplateSymptom", emap.GetRelationInfo("RelPETemplateSymptom"));
		}
		#endregion
		#region columns

#region RelPETemplateDescriptionUid


		/// <summary>
		/// Identifier column that the constructor fills with a new Guid for created rows;
		/// SetProperty turns a null value into Guid.Empty before calling this setter.
		/// </summary>
		public virtual System.Guid RelPETemplateDescriptionUid
		{
			get {
				// The boolean argument appears to be true for non-nullable int, bool, short and
				// DateTime columns and false for the Guid and string columns.
				return this.GetRowValue<System.Guid>("RelPETemplateDescriptionUid", false);}
			set {
				this.SetRowValue<System.Guid>("RelPETemplateDescriptionUid", value, true);}
		}


#endregion

#region RelPETemplateSymptomUid


		/// <summary>
		/// Foreign key read afresh by the RelPETemplateSymptom and RelPETemplateSymptomPreferred
		/// getters on each call, so changing it retargets both without any cache to clear.
		/// </summary>
		public virtual System.Guid RelPETemplateSymptomUid
		{
			get {
				return this.GetRowValue<System.Guid>("RelPETemplateSymptomUid", false);}
			set {
				this.SetRowValue<System.Guid>("RelPETemplateSymptomUid", value, true);}
		}


#endregion

#region PEDescriptionUid


		/// <summary>
		/// Read on each call by the PEDescription and PEDescriptionPreferred getters, in the same
		/// way as RelPETemplateSymptomUid.
		/// </summary>
		public virtual System.Guid PEDescriptionUid
		{
			get {
				return this.GetRowValue<System.Guid>("PEDescriptionUid", false);}
			set {
				this.SetRowValue<System.Guid>("PEDescriptionUid", value, true);}
		}


#endregion

#region RelEMKeyComponentBulletUid


		/// <summary>
		/// Read on each call by the RelEMKeyComponentBullet association getters, and not checked by
		/// IsComplete.
		/// </summary>
		public virtual System.Guid RelEMKeyComponentBulletUid
		{
			get {
				return this.GetRowValue<System.Guid>("RelEMKeyComponentBulletUid", false);}
			set {
				// Unlike the key columns, this foreign key is passed false here, as are
				// AgeGroupUid, GenderUid and the other optional references.
				this.SetRowValue<System.Guid>("RelEMKeyComponentBulletUid", value, false);}
		}


#endregion

#region DisplayOrder


		/// <summary>
		/// Created rows start at 0. GetProperty checks the row for DBNull itself and returns null
		/// in that case, so it never relies on this getter for an unset column.
		/// </summary>
		public virtual int DisplayOrder
		{
			get {
				return this.GetRowValue<int>("DisplayOrder", true);}
			set {
				this.SetRowValue<int>("DisplayOrder", value, true);}
		}


#endregion

#region AgeGroupUid


		/// <summary>
		/// Both AgeGroup getters read this column at each call; writing it changes the object they
		/// resolve.
		/// </summary>
		public virtual System.Guid AgeGroupUid
		{
			get {
				return this.GetRowValue<System.Guid>("AgeGroupUid", false);}
			set {
				this.SetRowValue<System.Guid>("AgeGroupUid", value, false);}
		}


#endregion

#region GenderUid


		/// <summary>
		/// Read on each call by the Gender and GenderPreferred getters.
		/// </summary>
		public virtual System.Guid GenderUid
		{
			get {
				return this.GetRowValue<System.Guid>("GenderUid", false);}
			set {
				this.SetRowValue<System.Guid>("GenderUid", value, false);}
		}


#endregion

#region NormalFlag


		/// <summary>
		/// Created rows start at false.
		/// </summary>
		public virtual bool NormalFlag
		{
			get {
				return this.GetRowValue<bool>("NormalFlag", true);}
			set {
				this.SetRowValue<bool>("NormalFlag", value, true);}
		}


#endregion

#region DefaultFlag


		public virtual bool DefaultFlag
		{
			get {
				return this.GetRowValue<bool>("DefaultFlag", true);}
			set {
				this.SetRowValue<bool>("DefaultFlag", value, true);}
		}


#endregion

#region CountAsBullet


		/// <summary>
		/// Created rows start at true, the only flag in this class whose default is true.
		/// </summary>
		public virtual bool CountAsBullet
		{
			get {
				return this.GetRowValue<bool>("CountAsBullet", true);}
			set {
				this.SetRowValue<bool>("CountAsBullet", value, true);}
		}


#endregion

#region UserDefined


		/// <summary>
		/// Created rows start at 1; the type is short, so SetProperty converts incoming values to
		/// short.
		/// </summary>
		public virtual short UserDefined
		{
			get {
				return this.GetRowValue<short>("UserDefined", true);}
			set {
				this.SetRowValue<short>("UserDefined", value, true);}
		}


#endregion

#region ClinicCenterOverride


		/// <summary>
		/// The wrapper is built with this entity and the column name, and the same instance is
		/// returned until the setter or ReloadProperties clears the field. Validate writes its
		/// serialized form back into the column before base validation.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.KdbOverridePE ClinicCenterOverride
		{
			get {
				if (this.clinicCenterOverride == null)
				this.clinicCenterOverride = new cyviRix.Prm.BusinessObject.KdbOverridePE(this, "ClinicCenterOverride");
				return (cyviRix.Prm.BusinessObject.KdbOverridePE)clinicCenterOverride;
			}
			set {
				// The old wrapper is detached from CustomTypePropertyChanged before it is dropped,
				// so its later changes no longer raise events on this entity.
				if (this.clinicCenterOverride != null)
				this.clinicCenterOverride.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				// The passed value is not kept as the cache, so the object a later getter returns
				// is a new instance, not the one assigned here.
				this.clinicCenterOverride = null;
				string sXmlAttr;
				// This test depends only on the two types, so its result is the same on every
				// call. When KdbOverridePE is an XmlProperty, a null value is stored as a null XML
				// attribute.
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.KdbOverridePE)))
				{
					// A null value skips Serialize, which would otherwise be called on a null
					// reference.
					if (value == null)
					sXmlAttr = null;
					else
					sXmlAttr = ((Neo.Framework.XmlProperty)value).Serialize();
				}
				else
				sXmlAttr = SerializationLib.ToXml(ClinicCenterOverride);
				// The serialized XML string is stored rather than the object. The next getter call
				// rebuilds a fresh wrapper from the column.
				this.SetRowValue<cyviRix.Prm.BusinessObject.KdbOverridePE>("ClinicCenterOverride", sXmlAttr, false);}
		}


#endregion

#region ProviderOverride


		public virtual cyviRix.Prm.BusinessObject.KdbOverridePE ProviderOverride
		{
			// Built lazily and cached in providerOverride, in the same way as
			// ClinicCenterOverride.
			get {
				if (this.providerOverride == null)
				this.providerOverride = new cyviRix.Prm.BusinessObject.KdbOverridePE(this, "ProviderOverride");
				return (cyviRix.Prm.BusinessObject.KdbOverridePE)providerOverride;
			}
			set {
				// This mirrors the ClinicCenterOverride setter: it detaches the handler, clears
				// the cache and stores the serialized XML.
				if (this.providerOverride != null)
				this.providerOverride.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				this.providerOverride = null;
				string sXmlAttr;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.KdbOverridePE)))
				{
					if (value == null)
					sXmlAttr = null;
					else
					sXmlAttr = ((Neo.Framework.XmlProperty)value).Serialize();
				}
				else
				sXmlAttr = SerializationLib.ToXml(ProviderOverride);
				this.SetRowValue<cyviRix.Prm.BusinessObject.KdbOverridePE>("ProviderOverride", sXmlAttr, false);}
		}


#endregion

#region SnomedConceptID


		/// <summary>
		/// String column. SetProperty writes DBNull directly for a null value rather than calling
		/// this setter with null.
		/// </summary>
		public virtual string SnomedConceptID
		{
			get {
				return this.GetRowValue<string>("SnomedConceptID", false);}
			set {
				this.SetRowValue<string>("SnomedConceptID", value, false);}
		}


#endregion

#region DescriptionUid


		/// <summary>
		/// Optional reference, not checked by IsComplete and not defaulted by the constructor.
		/// </summary>
		public virtual System.Guid DescriptionUid
		{
			get {
				return this.GetRowValue<System.Guid>("DescriptionUid", false);}
			set {
				this.SetRowValue<System.Guid>("DescriptionUid", value, false);}
		}


#endregion

#region LifeLong


		/// <summary>
		/// Created rows start at false.
		/// </summary>
		public virtual bool LifeLong
		{
			get {
				return this.GetRowValue<bool>("LifeLong", true);}
			set {
				this.SetRowValue<bool>("LifeLong", value, true);}
		}


#endregion

#region LastModifiedByUid


		/// <summary>
		/// Unlike LastModifiedDate, the constructor gives this column no default, so it stays
		/// DBNull on a created row until it is set.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set {
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}


#endregion

#region LastModifiedDate


		public virtual System.DateTime LastModifiedDate
		{
			get {
				DateTime utcDt = (DateTime)this.GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue passes through unconverted in both directions, so an unset date does
				// not shift by the local UTC offset.
				if (utcDt == System.DateTime.MinValue)
				return utcDt;
				else
				return utcDt.ToLocalTime();}
			set {
				// The value is converted to UTC before storage. For example, 14:00 local at UTC+2
				// is stored as 12:00.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime leaves a value of Kind Utc unchanged and treats Local or
				// Unspecified values as local time. MinValue is stored as it is, so a round trip
				// through the getter returns MinValue again.
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);}
		}


#endregion

		#endregion
		#region association

		/// <summary>
		/// Only the foreign key read happens under the read lock; GetRelatedObject runs after the
		/// lock is released. DBNull gives null, and any other stored value is passed to the lookup
		/// as the key.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAgeGroup AgeGroup
		{
			get {
				
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return this.row["AgeGroupUid"];});
				if (temp != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.ListAgeGroup)GetRelatedObject("ListAgeGroup", temp);
				else
				return null;}
			set {
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");}
		}

		/// <summary>
		/// Unlike AgeGroup, the whole lookup runs inside the read lock. GetObjectFromTable with
		/// LoadRules.Preferred picks the object by generic type rather than by the ListAgeGroup
		/// name string.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAgeGroup AgeGroupPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object objthis = this.row["AgeGroupUid"];
				if (objthis != System.DBNull.Value)
				return (ListAgeGroup)(Context.GetObjectFromTable<ListAgeGroup>(objthis, ObjectContext.LoadRules.Preferred));
				else
				return null;});
			}
			// Same call as the AgeGroup setter, so assigning through either property has the same
			// effect on AgeGroupUid.
			set {
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");}
		}
		/// <summary>
		/// Same pattern as AgeGroup, over GenderUid and the ListGender lookup name.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListGender Gender
		{
			get {
				
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return this.row["GenderUid"];});
				if (temp != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.ListGender)GetRelatedObject("ListGender", temp);
				else
				return null;}
			set {
				SetRelatedObject(value, "GenderUid", "GenderUid");}
		}

		/// <summary>
		/// Same pattern as AgeGroupPreferred, with the lookup inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListGender GenderPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object objthis = this.row["GenderUid"];
				if (objthis != System.DBNull.Value)
				return (ListGender)(Context.GetObjectFromTable<ListGender>(objthis, ObjectContext.LoadRules.Preferred));
				else
				return null;});
			}
			set {
				SetRelatedObject(value, "GenderUid", "GenderUid");}
		}
		/// <summary>
		/// Same pattern as AgeGroup, over PEDescriptionUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPEDescription PEDescription
		{
			get {
				
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return this.row["PEDescriptionUid"];});
				if (temp != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.ListPEDescription)GetRelatedObject("ListPEDescription", temp);
				else
				return null;}
			set {
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");}
		}

		/// <summary>
		/// Same pattern as AgeGroupPreferred, over PEDescriptionUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPEDescription PEDescriptionPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object objthis = this.row["PEDescriptionUid"];
				if (objthis != System.DBNull.Value)
				return (ListPEDescription)(Context.GetObjectFromTable<ListPEDescription>(objthis, ObjectContext.LoadRules.Preferred));
				else
				return null;});
			}
			set {
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");}
		}
		/// <summary>
		/// Here the name passed to GetRelatedObject equals the type name, unlike the List-prefixed
		/// lookups above.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelEMKeyComponentBullet RelEMKeyComponentBullet
		{
			get {
				
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return this.row["RelEMKeyComponentBulletUid"];});
				if (temp != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.RelEMKeyComponentBullet)GetRelatedObject("RelEMKeyComponentBullet", temp);
				else
				return null;}
			set {
				SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");}
		}

		/// <summary>
		/// Preferred lookup over RelEMKeyComponentBulletUid, held inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelEMKeyComponentBullet RelEMKeyComponentBulletPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object objthis = this.row["RelEMKeyComponentBulletUid"];
				if (objthis != System.DBNull.Value)
				return (RelEMKeyComponentBullet)(Context.GetObjectFromTable<RelEMKeyComponentBullet>(objthis, ObjectContext.LoadRules.Preferred));
				else
				return null;});
			}
			set {
				SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");}
		}
		/// <summary>
		/// Same pattern as AgeGroup, over RelPETemplateSymptomUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelPETemplateSymptom RelPETemplateSymptom
		{
			get {
				
				object temp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return this.row["RelPETemplateSymptomUid"];});
				if (temp != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.RelPETemplateSymptom)GetRelatedObject("RelPETemplateSymptom", temp);
				else
				return null;}
			set {
				SetRelatedObject(value, "RelPETemplateSymptomUid", "RelPETemplateSymptomUid");}
		}

		/// <summary>
		/// Preferred lookup over RelPETemplateSymptomUid, held inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.RelPETemplateSymptom RelPETemplateSymptomPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {object objthis = this.row["RelPETemplateSymptomUid"];
				if (objthis != System.DBNull.Value)
				return (RelPETemplateSymptom)(Context.GetObjectFromTable<RelPETemplateSymptom>(objthis, ObjectContext.LoadRules.Preferred));
				else
				return null;});
			}
			set {
				SetRelatedObject(value, "RelPETemplateSymptomUid", "RelPETemplateSymptomUid");}
		}
		#endregion

		#region conditional dbnull
		/// <summary>
		/// Each case reads its column under the table read lock. Unknown names return false rather
		/// than being passed to the base class, unlike in GetProperty and SetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelPETemplateDescriptionUid":
					return row["RelPETemplateDescriptionUid"] == System.DBNull.Value;
					case "RelPETemplateSymptomUid":
					return row["RelPETemplateSymptomUid"] == System.DBNull.Value;
					case "PEDescriptionUid":
					return row["PEDescriptionUid"] == System.DBNull.Value;
					case "RelEMKeyComponentBulletUid":
					return row["RelEMKeyComponentBulletUid"] == System.DBNull.Value;
					case "DisplayOrder":
					return row["DisplayOrder"] == System.DBNull.Value;
					case "AgeGroupUid":
					return row["AgeGroupUid"] == System.DBNull.Value;
					case "GenderUid":
					return row["GenderUid"] == System.DBNull.Value;
					case "NormalFlag":
					return row["NormalFlag"] == System.DBNull.Value;
					case "DefaultFlag":
					return row["DefaultFlag"] == System.DBNull.Value;
					case "CountAsBullet":
					return row["CountAsBullet"] == System.DBNull.Value;
					case "UserDefined":
					return row["UserDefined"] == System.DBNull.Value;
					case "ClinicCenterOverride":
					// The override columns are always reported as non-null because their getters
					// always supply a wrapper object.
					return false;
					case "ProviderOverride":
					return false;
					case "SnomedConceptID":
					return row["SnomedConceptID"] == System.DBNull.Value;
					case "DescriptionUid":
					return row["DescriptionUid"] == System.DBNull.Value;
					case "LifeLong":
					return row["LifeLong"] == System.DBNull.Value;
					case "LastModifiedByUid":
					return row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
					return row["LastModifiedDate"] == System.DBNull.Value;
					default:
					return false;
				}});
			}
		#endregion
		#region IsComplete
		/// <summary>
		/// Checks nine columns. The constructor fills all of them except RelPETemplateSymptomUid
		/// and PEDescriptionUid, so for a created row those two decide the result. DescriptionUid,
		/// the optional references, SnomedConceptID, the overrides and both LastModified columns
		/// are ignored.
		/// </summary>
		public override bool IsComplete
		{
			get {
				// The row is read here without taking the read lock, unlike the other accessors in
				// this class.
				return row["RelPETemplateDescriptionUid"] != System.DBNull.Value
				&& row["RelPETemplateSymptomUid"] != System.DBNull.Value
				&& row["PEDescriptionUid"] != System.DBNull.Value
				&& row["DisplayOrder"] != System.DBNull.Value
				&& row["NormalFlag"] != System.DBNull.Value
				&& row["DefaultFlag"] != System.DBNull.Value
				&& row["CountAsBullet"] != System.DBNull.Value
				&& row["UserDefined"] != System.DBNull.Value
				&& row["LifeLong"] != System.DBNull.Value;}
		}
		#endregion

		#region GetProperty
		/// <summary>
		/// For DisplayOrder, the flags, UserDefined, SnomedConceptID, LifeLong and
		/// LastModifiedDate, a DBNull column yields null. Guid columns go straight to their getters
		/// with no such check, and the override names return the cached wrapper.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelPETemplateDescriptionUid":return RelPETemplateDescriptionUid;
				case "RelPETemplateSymptomUid":return RelPETemplateSymptomUid;
				case "PEDescriptionUid":return PEDescriptionUid;
				case "RelEMKeyComponentBulletUid":return RelEMKeyComponentBulletUid;
				case "DisplayOrder":
					if (row["DisplayOrder"] == System.DBNull.Value)
					return null;
					else
					return DisplayOrder;
				case "AgeGroupUid":return AgeGroupUid;
				case "GenderUid":return GenderUid;
				case "NormalFlag":
					if (row["NormalFlag"] == System.DBNull.Value)
					return null;
					else
					return NormalFlag;
				case "DefaultFlag":
					if (row["DefaultFlag"] == System.DBNull.Value)
					return null;
					else
					return DefaultFlag;
				case "CountAsBullet":
					if (row["CountAsBullet"] == System.DBNull.Value)
					return null;
					else
					return CountAsBullet;
				case "UserDefined":
					if (row["UserDefined"] == System.DBNull.Value)
					return null;
					else
					return UserDefined;
				case "ClinicCenterOverride":return ClinicCenterOverride;
				case "ProviderOverride":return ProviderOverride;
				case "SnomedConceptID":
					if (row["SnomedConceptID"] == System.DBNull.Value)
					return null;
					else
					return SnomedConceptID;
				case "DescriptionUid":return DescriptionUid;
				case "LifeLong":
					if (row["LifeLong"] == System.DBNull.Value)
					return null;
					else
					return LifeLong;
				case "LastModifiedByUid":return LastModifiedByUid;
				// A set value comes back through the getter in local time; for example, a stored
				// 12:00 UTC is returned as 14:00 at UTC+2.
				case "LastModifiedDate":
					if (row["LastModifiedDate"] == System.DBNull.Value)
					return null;
					else
					return LastModifiedDate;
				// Association names resolve through the non-Preferred getters, so the related
				// object comes from GetRelatedObject.
				case "AgeGroup":
					return AgeGroup;
				case "Gender":
					return Gender;
				case "PEDescription":
					return PEDescription;
				case "RelEMKeyComponentBullet":
					return this.RelEMKeyComponentBullet;
				case "RelPETemplateSymptom":
					return this.RelPETemplateSymptom;
			}
			// Names not matched above fall through to the base implementation.
			return base.GetProperty(propName);
		}
		#endregion
		#region SetProperty

		/// <summary>
		/// Guid columns map null to Guid.Empty and call their setters. The nullable value and
		/// string columns write DBNull directly under the write lock, bypassing their setters. All
		/// other values pass through Convert.ChangeType; for example, the string "5" becomes the
		/// int 5 for DisplayOrder.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelPETemplateDescriptionUid":
				// Convert.ChangeType passes through only a value that already is a Guid; a Guid
				// given as a string throws InvalidCastException, because string has no conversion
				// to Guid.
				RelPETemplateDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "RelPETemplateSymptomUid":
				RelPETemplateSymptomUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "PEDescriptionUid":
				PEDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "RelEMKeyComponentBulletUid":
				RelEMKeyComponentBulletUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "DisplayOrder":
				// Null clears the column to DBNull, so GetProperty then returns null for it and
				// IsComplete turns false.
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["DisplayOrder"] = System.DBNull.Value;});
				else
				DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
				break;
				case "AgeGroupUid":
				AgeGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "GenderUid":
				GenderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				case "NormalFlag":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["NormalFlag"] = System.DBNull.Value;});
				else
				NormalFlag = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				case "DefaultFlag":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["DefaultFlag"] = System.DBNull.Value;});
				else
				DefaultFlag = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				case "CountAsBullet":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["CountAsBullet"] = System.DBNull.Value;});
				else
				CountAsBullet = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				// The conversion to short throws OverflowException outside the range -32768 to
				// 32767; for example, 40000 fails.
				case "UserDefined":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["UserDefined"] = System.DBNull.Value;});
				else
				UserDefined = (short)Convert.ChangeType(value, typeof(short));
				break;
				case "ClinicCenterOverride":
				// A direct cast is used here, so a value that is not a KdbOverridePE throws
				// InvalidCastException.
				ClinicCenterOverride = (cyviRix.Prm.BusinessObject.KdbOverridePE)value;
				break;
				case "ProviderOverride":
				ProviderOverride = (cyviRix.Prm.BusinessObject.KdbOverridePE)value;
				break;
				// The conversion to string uses the value's own conversion, so the int 42 is
				// stored as "42".
				case "SnomedConceptID":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["SnomedConceptID"] = System.DBNull.Value;});
				else
				SnomedConceptID = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "DescriptionUid":
				DescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				// The conversion to bool accepts strings such as "True" or "false" and numbers,
				// where 0 gives false and any other number gives true.
				case "LifeLong":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["LifeLong"] = System.DBNull.Value;});
				else
				LifeLong = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				// A non-null value goes through the LastModifiedDate setter and is stored in UTC,
				// while null writes DBNull without any conversion.
				case "LastModifiedDate":
				if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return row["LastModifiedDate"] = System.DBNull.Value;});
				else
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
				// Names not listed, including association names such as AgeGroup, go to the base
				// implementation; this switch has no case for assigning a related object by name.
				default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion

		/// <summary>
		/// Discards both cached override wrappers and unhooks their change handlers, so the next
		/// access rebuilds them from the stored XML.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (this.clinicCenterOverride != null)
			this.clinicCenterOverride.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
			// Both fields are cleared even when they are already null, so repeated calls leave the
			// same state.
			this.clinicCenterOverride = null;
			
			if (this.providerOverride != null)
			this.providerOverride.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
			this.providerOverride = null;
			
		}
		/// <summary>
		/// Only wrappers cached since the last clear are serialized. An override that was never
		/// read since then keeps its stored string untouched.
		/// </summary>
		public override void Validate()
		{
			if (this.clinicCenterOverride != null)
			row["ClinicCenterOverride"] = this.clinicCenterOverride.Serialize();
			
			if (this.providerOverride != null)
			row["ProviderOverride"] = this.providerOverride.Serialize();
			
			// Base validation runs last, after both override columns hold the current XML of any
			// cached wrapper.
			base.Validate();
		}
	}
}
