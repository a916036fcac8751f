/*
 * Wraps one DataRow that holds a vaccine-type record. It exposes the row's columns as typed
 * properties, its foreign-key columns as lookups of related objects, and its child collections as
 * relation objects. The constructor fills defaults into a newly created row and registers each
 * relation with the base EntityObject through the entity map. The relation fields are assigned
 * only there. Raw cell access goes through GetRowValue/SetRowValue or through the context's
 * EntityObjectLock keyed on the table name, with a read lock for reads and a write lock for
 * writes. The string-keyed members at the end let data binding reach the same columns and
 * relations by name, mapping DBNull to and from null for most columns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Keeps the class out of code-coverage measurement.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	
	public class ListTypeofVaccineBase : EntityObject<ListTypeofVaccine>
	{
		/// <summary>
		/// Builds the entity over an existing DataRow owned by the given context. Defaults are
		/// written only when IsCreated is set, and only into columns that are still DBNull, so
		/// values a caller already put into the row are kept. A row that is not marked created is
		/// left untouched. Relation registration below runs for every instance, created or not.
		/// </summary>
		public ListTypeofVaccineBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
    		    // All default writes happen inside one write-lock call on the table name, not one
    		    // lock per column.
    		    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
    		    {
                    // The key gets a fresh Guid when the row is created, so each created row has
                    // its own key.
                    if (Row["TypeofVaccineUid"] == DBNull.Value) Row["TypeofVaccineUid"] = System.Guid.NewGuid();
    			if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = (Boolean)false;
    			if (Row["Recurring"] == DBNull.Value) Row["Recurring"] = (Boolean)false;
    			// UserDefined defaults to 1 as an Int16, matching the Int16 type its property
    			// reads and writes; the three flags around it default to false.
    			if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
    			if (Row["NonImmunization"] == DBNull.Value) Row["NonImmunization"] = (Boolean)false;
    			// The timestamp is written as UtcNow, the same form the LastModifiedDate setter
    			// stores, because its getter converts stored values back to local time.
    			if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }

			// Eight child collections each get a relation object that is kept in a field, exposed
			// read-only below, and registered under the same name with the relation info the
			// entity map holds for that name. The last Rule argument is Cascade for the procedure,
			// element, vaccine and default relations and None for the other four. The first Rule
			// argument is None for all eight.
			_ImmunizationHistoryTypeofVaccine = new ImmunizationHistoryRelation(this, "ImmunizationHistoryTypeofVaccine", Rule.None, Rule.None);
			AddRelation<ImmunizationHistory>("ImmunizationHistoryTypeofVaccine", emap.GetRelationInfo("ImmunizationHistoryTypeofVaccine"), _ImmunizationHistoryTypeofVaccine);
			_RelProcedureTypeofVaccineTypeofVaccine = new RelProcedureTypeofVaccineRelation(this, "RelProcedureTypeofVaccineTypeofVaccine", Rule.None, Rule.Cascade);
			AddRelation<RelProcedureTypeofVaccine>("RelProcedureTypeofVaccineTypeofVaccine", emap.GetRelationInfo("RelProcedureTypeofVaccineTypeofVaccine"), _RelProcedureTypeofVaccineTypeofVaccine);
			_RelTypeofVaccineServiceSiteTypeofVaccine = new RelTypeofVaccineServiceSiteRelation(this, "RelTypeofVaccineServiceSiteTypeofVaccine", Rule.None, Rule.None);
			AddRelation<RelTypeofVaccineServiceSite>("RelTypeofVaccineServiceSiteTypeofVaccine", emap.GetRelationInfo("RelTypeofVaccineServiceSiteTypeofVaccine"), _RelTypeofVaccineServiceSiteTypeofVaccine);
			_RelTypeofVaccineTypeofVaccineElementTypeofVaccine = new RelTypeofVaccineTypeofVaccineElementRelation(this, "RelTypeofVaccineTypeofVaccineElementTypeofVaccine", Rule.None, Rule.Cascade);
			AddRelation<RelTypeofVaccineTypeofVaccineElement>("RelTypeofVaccineTypeofVaccineElementTypeofVaccine", emap.GetRelationInfo("RelTypeofVaccineTypeofVaccineElementTypeofVaccine"), _RelTypeofVaccineTypeofVaccineElementTypeofVaccine);
			_RelVaccineTypeofVaccineTypeofVaccine = new RelVaccineTypeofVaccineRelation(this, "RelVaccineTypeofVaccineTypeofVaccine", Rule.None, Rule.Cascade);
			AddRelation<RelVaccineTypeofVaccine>("RelVaccineTypeofVaccineTypeofVaccine", emap.GetRelationInfo("RelVaccineTypeofVaccineTypeofVaccine"), _RelVaccineTypeofVaccineTypeofVaccine);
			_TypeofVaccineDefaultTypeofVaccine = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultTypeofVaccine", Rule.None, Rule.Cascade);
			AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultTypeofVaccine", emap.GetRelationInfo("TypeofVaccineDefaultTypeofVaccine"), _TypeofVaccineDefaultTypeofVaccine);
			_VaccineAdminItemTypeofVaccine = new VaccineAdminItemRelation(this, "VaccineAdminItemTypeofVaccine", Rule.None, Rule.None);
			AddRelation<VaccineAdminItem>("VaccineAdminItemTypeofVaccine", emap.GetRelationInfo("VaccineAdminItemTypeofVaccine"), _VaccineAdminItemTypeofVaccine);
			_VaccineScheduleItemTypeofVaccine = new VaccineScheduleItemRelation(this, "VaccineScheduleItemTypeofVaccine", Rule.None, Rule.None);
			AddRelation<VaccineScheduleItem>("VaccineScheduleItemTypeofVaccine", emap.GetRelationInfo("VaccineScheduleItemTypeofVaccine"), _VaccineScheduleItemTypeofVaccine);
			// The nine single-object references are registered by name only, with no relation
			// object. The properties in the Relationships region resolve them from their
			// foreign-key columns by calling GetRelatedObject or GetObjectFromTable on each get.
			AddRelation("CVXCodeUnspecified", emap.GetRelationInfo("CVXCodeUnspecified"));
			AddRelation("CVXVISMap", emap.GetRelationInfo("CVXVISMap"));
			AddRelation("CVXCode", emap.GetRelationInfo("CVXCode"));
			AddRelation("Comparer", emap.GetRelationInfo("Comparer"));
			AddRelation("Period", emap.GetRelationInfo("Period"));
			AddRelation("SiteGiven", emap.GetRelationInfo("SiteGiven"));
			AddRelation("Route", emap.GetRelationInfo("Route"));
			AddRelation("Manufacturer", emap.GetRelationInfo("Manufacturer"));
			AddRelation("VaccineUnitUse", emap.GetRelationInfo("VaccineUnitUse"));
		}
		#region Properties
		/// <summary>
		/// Each simple column property delegates to GetRowValue/SetRowValue by column name. The
		/// trailing boolean is true on both get and set for Inactive, UserDefined, NonImmunization
		/// and LastModifiedDate, true only on set for TypeofVaccineUid, and false for every other
		/// column.
		/// </summary>
		public virtual System.Guid TypeofVaccineUid
		{
			get { return GetRowValue<System.Guid>("TypeofVaccineUid", false); }
			set { SetRowValue<System.Guid>("TypeofVaccineUid", value, true); }
		}
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
		}
		public virtual System.Boolean Recurring
		{
			get { return GetRowValue<System.Boolean>("Recurring", false); }
			set { SetRowValue<System.Boolean>("Recurring", value, false); }
		}
		/// <summary>
		/// Exposes Recurring with DBNull as null, which the plain Recurring property cannot
		/// express. The getter checks the raw cell under a read lock and only then reads Recurring.
		/// The setter writes DBNull for null and otherwise assigns through Recurring, inside a
		/// write lock. Example: after RecurringNull = null, RecurringNull reads null and
		/// IsDBNullValue("Recurring") is true.
		/// </summary>
		public virtual Nullable<System.Boolean> RecurringNull
		{
			get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["Recurring"];
                    if ( v == DBNull.Value) return null;
                    return new Nullable<System.Boolean>(Recurring);
                });
            }
			set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue) Row["Recurring"] = System.DBNull.Value;
                    else Recurring = value.Value;
                });
            }
		}
		public virtual System.Guid ComparerUid
		{
			get { return GetRowValue<System.Guid>("ComparerUid", false); }
			set { SetRowValue<System.Guid>("ComparerUid", value, false); }
		}
		public virtual System.Guid PeriodUid
		{
			get { return GetRowValue<System.Guid>("PeriodUid", false); }
			set { SetRowValue<System.Guid>("PeriodUid", value, false); }
		}
		public virtual System.Guid RouteUid
		{
			get { return GetRowValue<System.Guid>("RouteUid", false); }
			set { SetRowValue<System.Guid>("RouteUid", value, false); }
		}
		public virtual System.Guid SiteGivenUid
		{
			get { return GetRowValue<System.Guid>("SiteGivenUid", false); }
			set { SetRowValue<System.Guid>("SiteGivenUid", value, false); }
		}
		public virtual System.Guid SourceUid
		{
			get { return GetRowValue<System.Guid>("SourceUid", false); }
			set { SetRowValue<System.Guid>("SourceUid", value, false); }
		}
		public virtual System.String LotNo
		{
			get { return GetRowValue<System.String>("LotNo", false); }
			set { SetRowValue<System.String>("LotNo", value, false); }
		}
		/// <summary>
		/// The getter reads the cell as a NeoDate, while the setter stores the DateTime carried by
		/// the NeoDate rather than the NeoDate itself.
		/// </summary>
		public virtual NeoDate ExpirationDate
		{
    		get { return GetRowValue<NeoDate>("ExpirationDate", false); }
    		set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
        }
		/// <summary>
		/// Same shape as ExpirationDate: it is read as a NeoDate and stored as value.DateTime.
		/// </summary>
		public virtual NeoDate DateOnVIS
		{
    		get { return GetRowValue<NeoDate>("DateOnVIS", false); }
    		set { SetRowValue<NeoDate>("DateOnVIS", value.DateTime, false); }
        }
		public virtual System.Guid ManufacturerUid
		{
			get { return GetRowValue<System.Guid>("ManufacturerUid", false); }
			set { SetRowValue<System.Guid>("ManufacturerUid", value, false); }
		}
		/// <summary>
		/// Defaults to 1 for a created row. Because the value is stored as Int16, SetProperty with
		/// a number outside -32768 to 32767, such as 40000, makes Convert.ChangeType throw
		/// OverflowException.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		public virtual System.Boolean NonImmunization
		{
			get { return GetRowValue<System.Boolean>("NonImmunization", true); }
			set { SetRowValue<System.Boolean>("NonImmunization", value, true); }
		}
		public virtual System.Guid CVXCodeUid
		{
			get { return GetRowValue<System.Guid>("CVXCodeUid", false); }
			set { SetRowValue<System.Guid>("CVXCodeUid", value, false); }
		}
		public virtual System.Guid CVXCodeUnspecifiedUid
		{
			get { return GetRowValue<System.Guid>("CVXCodeUnspecifiedUid", false); }
			set { SetRowValue<System.Guid>("CVXCodeUnspecifiedUid", value, false); }
		}
		public virtual System.Guid CVXVISMapUid
		{
			get { return GetRowValue<System.Guid>("CVXVISMapUid", false); }
			set { SetRowValue<System.Guid>("CVXVISMapUid", value, false); }
		}
		public virtual System.Guid VaccineUnitUseUid
		{
			get { return GetRowValue<System.Guid>("VaccineUnitUseUid", false); }
			set { SetRowValue<System.Guid>("VaccineUnitUseUid", value, false); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue passes through both
		/// directions unchanged, so it is never shifted by the zone offset. Example: in a zone two
		/// hours ahead of UTC, a stored 10:00 reads as 12:00, and setting 12:00 stores 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				System.DateTime t = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return t == System.DateTime.MinValue ? t : t.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns a DateTime as it is. ToUniversalTime then treats a
				// value whose Kind is Utc as already universal, and converts Local or Unspecified
				// values from local time.
				System.DateTime t = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", t == System.DateTime.MinValue ? t : t.ToUniversalTime(), true);
			}
		}
		#endregion
		
		#region Relationships
		/// <summary>
		/// Each reference comes in two forms over the same foreign-key column. This plain form
		/// reads the key under a read lock, then calls GetRelatedObject with the target type name
		/// outside the lock. A DBNull key yields null with no lookup. The setter passes
		/// SetRelatedObject this row's column and the target's key column, here
		/// CVXCodeUnspecifiedUid and CVXCodeUid.
		/// </summary>
		public virtual ListCVXCode CVXCodeUnspecified
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CVXCodeUnspecifiedUid"]);
                if ( v != DBNull.Value ) return (ListCVXCode)GetRelatedObject("ListCVXCode", v);
                return null;
    		}
    		set { SetRelatedObject(value, "CVXCodeUnspecifiedUid", "CVXCodeUid"); }
		}
		/// <summary>
		/// The Preferred form does the whole lookup inside the read lock and asks the context
		/// directly with LoadRules.Preferred instead of going through GetRelatedObject. Its setter
		/// is identical to the plain form's.
		/// </summary>
		public virtual ListCVXCode CVXCodeUnspecifiedPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["CVXCodeUnspecifiedUid"];
                if ( v != DBNull.Value ) return (ListCVXCode)Context.GetObjectFromTable<ListCVXCode>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "CVXCodeUnspecifiedUid", "CVXCodeUid"); }
		}
		public virtual CVXVISMap CVXVISMap
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CVXVISMapUid"]);
                if ( v != DBNull.Value ) return (CVXVISMap)GetRelatedObject("CVXVISMap", v);
                return null;
    		}
    		set { SetRelatedObject(value, "CVXVISMapUid", "CVXVISMapUid"); }
		}
		public virtual CVXVISMap CVXVISMapPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["CVXVISMapUid"];
                if ( v != DBNull.Value ) return (CVXVISMap)Context.GetObjectFromTable<CVXVISMap>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "CVXVISMapUid", "CVXVISMapUid"); }
		}
		/// <summary>
		/// CVXCode and CVXCodeUnspecified resolve to the same ListCVXCode type. Only the local
		/// column, CVXCodeUid versus CVXCodeUnspecifiedUid, decides which row comes back.
		/// </summary>
		public virtual ListCVXCode CVXCode
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CVXCodeUid"]);
                if ( v != DBNull.Value ) return (ListCVXCode)GetRelatedObject("ListCVXCode", v);
                return null;
    		}
    		set { SetRelatedObject(value, "CVXCodeUid", "CVXCodeUid"); }
		}
		public virtual ListCVXCode CVXCodePreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["CVXCodeUid"];
                if ( v != DBNull.Value ) return (ListCVXCode)Context.GetObjectFromTable<ListCVXCode>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "CVXCodeUid", "CVXCodeUid"); }
		}
		/// <summary>
		/// Comparer and Period both point at ListMisc rows keyed by MiscUid, and only their local
		/// columns tell them apart.
		/// </summary>
		public virtual ListMisc Comparer
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ComparerUid"]);
                if ( v != DBNull.Value ) return (ListMisc)GetRelatedObject("ListMisc", v);
                return null;
    		}
    		set { SetRelatedObject(value, "ComparerUid", "MiscUid"); }
		}
		public virtual ListMisc ComparerPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["ComparerUid"];
                if ( v != DBNull.Value ) return (ListMisc)Context.GetObjectFromTable<ListMisc>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "ComparerUid", "MiscUid"); }
		}
		public virtual ListMisc Period
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PeriodUid"]);
                if ( v != DBNull.Value ) return (ListMisc)GetRelatedObject("ListMisc", v);
                return null;
    		}
    		set { SetRelatedObject(value, "PeriodUid", "MiscUid"); }
		}
		public virtual ListMisc PeriodPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["PeriodUid"];
                if ( v != DBNull.Value ) return (ListMisc)Context.GetObjectFromTable<ListMisc>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "PeriodUid", "MiscUid"); }
		}
		/// <summary>
		/// SiteGiven, Route and Manufacturer all resolve to ListUserDefinedData keyed by
		/// UserDefinedDataUid, each through its own local column.
		/// </summary>
		public virtual ListUserDefinedData SiteGiven
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SiteGivenUid"]);
                if ( v != DBNull.Value ) return (ListUserDefinedData)GetRelatedObject("ListUserDefinedData", v);
                return null;
    		}
    		set { SetRelatedObject(value, "SiteGivenUid", "UserDefinedDataUid"); }
		}
		public virtual ListUserDefinedData SiteGivenPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["SiteGivenUid"];
                if ( v != DBNull.Value ) return (ListUserDefinedData)Context.GetObjectFromTable<ListUserDefinedData>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "SiteGivenUid", "UserDefinedDataUid"); }
		}
		public virtual ListUserDefinedData Route
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RouteUid"]);
                if ( v != DBNull.Value ) return (ListUserDefinedData)GetRelatedObject("ListUserDefinedData", v);
                return null;
    		}
    		set { SetRelatedObject(value, "RouteUid", "UserDefinedDataUid"); }
		}
		public virtual ListUserDefinedData RoutePreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["RouteUid"];
                if ( v != DBNull.Value ) return (ListUserDefinedData)Context.GetObjectFromTable<ListUserDefinedData>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "RouteUid", "UserDefinedDataUid"); }
		}
		public virtual ListUserDefinedData Manufacturer
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ManufacturerUid"]);
                if ( v != DBNull.Value ) return (ListUserDefinedData)GetRelatedObject("ListUserDefinedData", v);
                return null;
    		}
    		set { SetRelatedObject(value, "ManufacturerUid", "UserDefinedDataUid"); }
		}
		public virtual ListUserDefinedData ManufacturerPreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["ManufacturerUid"];
                if ( v != DBNull.Value ) return (ListUserDefinedData)Context.GetObjectFromTable<ListUserDefinedData>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "ManufacturerUid", "UserDefinedDataUid"); }
		}
		/// <summary>
		/// Here the local and target key columns share the name VaccineUnitUseUid, as they do for
		/// CVXVISMap.
		/// </summary>
		public virtual VaccineUnitUse VaccineUnitUse
		{
    		get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VaccineUnitUseUid"]);
                if ( v != DBNull.Value ) return (VaccineUnitUse)GetRelatedObject("VaccineUnitUse", v);
                return null;
    		}
    		set { SetRelatedObject(value, "VaccineUnitUseUid", "VaccineUnitUseUid"); }
		}
		public virtual VaccineUnitUse VaccineUnitUsePreferred
		{
    		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
    		    object v = Row["VaccineUnitUseUid"];
                if ( v != DBNull.Value ) return (VaccineUnitUse)Context.GetObjectFromTable<VaccineUnitUse>(v, ObjectContext.LoadRules.Preferred);
                return null;
    		});}
    		set { SetRelatedObject(value, "VaccineUnitUseUid", "VaccineUnitUseUid"); }
		}
		/// <summary>
		/// Each collection relation field is set once in the constructor and exposed only through a
		/// getter, so every caller gets the same relation object that AddRelation registered under
		/// that name.
		/// </summary>
		ImmunizationHistoryRelation _ImmunizationHistoryTypeofVaccine;
		public ImmunizationHistoryRelation ImmunizationHistoryTypeofVaccine { get { return _ImmunizationHistoryTypeofVaccine; } }

		RelProcedureTypeofVaccineRelation _RelProcedureTypeofVaccineTypeofVaccine;
		public RelProcedureTypeofVaccineRelation RelProcedureTypeofVaccineTypeofVaccine { get { return _RelProcedureTypeofVaccineTypeofVaccine; } }

		RelTypeofVaccineServiceSiteRelation _RelTypeofVaccineServiceSiteTypeofVaccine;
		public RelTypeofVaccineServiceSiteRelation RelTypeofVaccineServiceSiteTypeofVaccine { get { return _RelTypeofVaccineServiceSiteTypeofVaccine; } }

		RelTypeofVaccineTypeofVaccineElementRelation _RelTypeofVaccineTypeofVaccineElementTypeofVaccine;
		public RelTypeofVaccineTypeofVaccineElementRelation RelTypeofVaccineTypeofVaccineElementTypeofVaccine { get { return _RelTypeofVaccineTypeofVaccineElementTypeofVaccine; } }

		RelVaccineTypeofVaccineRelation _RelVaccineTypeofVaccineTypeofVaccine;
		public RelVaccineTypeofVaccineRelation RelVaccineTypeofVaccineTypeofVaccine { get { return _RelVaccineTypeofVaccineTypeofVaccine; } }

		TypeofVaccineDefaultRelation _TypeofVaccineDefaultTypeofVaccine;
		public TypeofVaccineDefaultRelation TypeofVaccineDefaultTypeofVaccine { get { return _TypeofVaccineDefaultTypeofVaccine; } }

		VaccineAdminItemRelation _VaccineAdminItemTypeofVaccine;
		public VaccineAdminItemRelation VaccineAdminItemTypeofVaccine { get { return _VaccineAdminItemTypeofVaccine; } }

		VaccineScheduleItemRelation _VaccineScheduleItemTypeofVaccine;
		public VaccineScheduleItemRelation VaccineScheduleItemTypeofVaccine { get { return _VaccineScheduleItemTypeofVaccine; } }
		#endregion
		#region get/set properties by name ... helps with data binding
	/// <summary>
	/// Reports whether the named column holds DBNull, reading under the table's read lock. The
	/// accepted names are the column names only; relation names and unknown names return false
	/// instead of reaching the base class, unlike GetProperty and SetProperty.
	/// </summary>
	public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
        {
            switch (propName)
            {
                case "TypeofVaccineUid":
                    return Row["TypeofVaccineUid"] == DBNull.Value;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value;
                case "Name":
                    return Row["Name"] == DBNull.Value;
                case "Recurring":
                    return Row["Recurring"] == DBNull.Value;
                case "ComparerUid":
                    return Row["ComparerUid"] == DBNull.Value;
                case "PeriodUid":
                    return Row["PeriodUid"] == DBNull.Value;
                case "RouteUid":
                    return Row["RouteUid"] == DBNull.Value;
                case "SiteGivenUid":
                    return Row["SiteGivenUid"] == DBNull.Value;
                case "SourceUid":
                    return Row["SourceUid"] == DBNull.Value;
                case "LotNo":
                    return Row["LotNo"] == DBNull.Value;
                case "ExpirationDate":
                    return Row["ExpirationDate"] == DBNull.Value;
                case "DateOnVIS":
                    return Row["DateOnVIS"] == DBNull.Value;
                case "ManufacturerUid":
                    return Row["ManufacturerUid"] == DBNull.Value;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value;
                case "Notes":
                    return Row["Notes"] == DBNull.Value;
                case "NonImmunization":
                    return Row["NonImmunization"] == DBNull.Value;
                case "CVXCodeUid":
                    return Row["CVXCodeUid"] == DBNull.Value;
                case "CVXCodeUnspecifiedUid":
                    return Row["CVXCodeUnspecifiedUid"] == DBNull.Value;
                case "CVXVISMapUid":
                    return Row["CVXVISMapUid"] == DBNull.Value;
                case "VaccineUnitUseUid":
                    return Row["VaccineUnitUseUid"] == DBNull.Value;
                case "LastModifiedByUid":
                    return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value;
                // An unknown or misspelled name answers false, which looks the same as a filled
                // column.
                default:
                    return false;
            }
        });
    }
	/// <summary>
	/// True when the key, Inactive, UserDefined and NonImmunization cells are all non-DBNull. A
	/// freshly created row passes because the constructor defaults all four. Name, Recurring and
	/// the timestamp are not checked.
	/// </summary>
	public override bool IsComplete
    {
        get { 
            return
                Row["TypeofVaccineUid"] != DBNull.Value&&
                Row["Inactive"] != DBNull.Value&&
                Row["UserDefined"] != DBNull.Value&&
                Row["NonImmunization"] != DBNull.Value;
        }
    }

    /// <summary>
    /// Returns a column value or related object by name for data binding. String, flag, date and
    /// Int16 columns return null for DBNull before the typed getter is touched. Guid columns have
    /// no such check and return whatever their getter yields. Relation names go through the plain,
    /// non-Preferred getters, and names not listed fall to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
            case "TypeofVaccineUid":
                return TypeofVaccineUid;
            case "ExternalID":
                if (Row["ExternalID"] == DBNull.Value) return null;
                return ExternalID;
            case "Inactive":
                if (Row["Inactive"] == DBNull.Value) return null;
                return Inactive;
            case "Name":
                if (Row["Name"] == DBNull.Value) return null;
                return Name;
            case "Recurring":
                if (Row["Recurring"] == DBNull.Value) return null;
                return Recurring;
            case "ComparerUid":
                return ComparerUid;
            case "PeriodUid":
                return PeriodUid;
            case "RouteUid":
                return RouteUid;
            case "SiteGivenUid":
                return SiteGivenUid;
            case "SourceUid":
                return SourceUid;
            case "LotNo":
                if (Row["LotNo"] == DBNull.Value) return null;
                return LotNo;
            // Dates come back as NeoDate objects; LastModifiedDate comes back as a local-time
            // DateTime through its getter.
            case "ExpirationDate":
                if (Row["ExpirationDate"] == DBNull.Value) return null;
                return ExpirationDate;
            case "DateOnVIS":
                if (Row["DateOnVIS"] == DBNull.Value) return null;
                return DateOnVIS;
            case "ManufacturerUid":
                return ManufacturerUid;
            case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value) return null;
                return UserDefined;
            case "Notes":
                if (Row["Notes"] == DBNull.Value) return null;
                return Notes;
            case "NonImmunization":
                if (Row["NonImmunization"] == DBNull.Value) return null;
                return NonImmunization;
            case "CVXCodeUid":
                return CVXCodeUid;
            case "CVXCodeUnspecifiedUid":
                return CVXCodeUnspecifiedUid;
            case "CVXVISMapUid":
                return CVXVISMapUid;
            case "VaccineUnitUseUid":
                return VaccineUnitUseUid;
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value) return null;
                return LastModifiedDate;
            case "CVXCodeUnspecified":
                return CVXCodeUnspecified;
            case "CVXVISMap":
                return CVXVISMap;
            case "CVXCode":
                return CVXCode;
            case "Comparer":
                return Comparer;
            case "Period":
                return Period;
            case "SiteGiven":
                return SiteGiven;
            case "Route":
                return Route;
            case "Manufacturer":
                return Manufacturer;
            case "VaccineUnitUse":
                return VaccineUnitUse;
            default:
                return base.GetProperty(propName);
        }
    }
    /// <summary>
    /// Sets a column by name, the inverse of GetProperty for column names. Relation names such as
    /// Comparer are not handled here and fall to the base class along with unknown names.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
        switch (propName)
        {
            case "TypeofVaccineUid":
                // Guid columns never become DBNull through this method, because null is turned
                // into Guid.Empty. Convert.ChangeType only passes through a value that is already
                // a Guid. A string, even one holding a Guid's text, throws InvalidCastException
                // because Guid does not implement IConvertible.
                TypeofVaccineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "ExternalID":
                // For the non-Guid columns, null clears the cell to DBNull directly under a write
                // lock, bypassing the typed setter. Any other value is converted with
                // Convert.ChangeType, which parses strings using the current culture.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "Inactive":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            case "Name":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                else Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "Recurring":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Recurring"] = DBNull.Value);
                else Recurring = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            case "ComparerUid":
                ComparerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "PeriodUid":
                PeriodUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "RouteUid":
                RouteUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "SiteGivenUid":
                SiteGivenUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "SourceUid":
                SourceUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "LotNo":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LotNo"] = DBNull.Value);
                else LotNo = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "ExpirationDate":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
                else ExpirationDate = new NeoDate(value);
                break;
            case "DateOnVIS":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateOnVIS"] = DBNull.Value);
                else DateOnVIS = new NeoDate(value);
                break;
            case "ManufacturerUid":
                ManufacturerUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "UserDefined":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                break;
            case "Notes":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                else Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                break;
            case "NonImmunization":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonImmunization"] = DBNull.Value);
                else NonImmunization = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                break;
            case "CVXCodeUid":
                CVXCodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "CVXCodeUnspecifiedUid":
                CVXCodeUnspecifiedUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "CVXVISMapUid":
                CVXVISMapUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "VaccineUnitUseUid":
                VaccineUnitUseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "LastModifiedByUid":
                LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
            case "LastModifiedDate":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
            default:
                // Names not matched here go to the base class, so relation names and unknown names
                // are handled there.
                base.SetProperty(propName, value);
                break;
        }
    }
		#endregion
	}
}
