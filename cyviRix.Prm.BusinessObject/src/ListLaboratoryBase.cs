/*
 * Wraps one data row of the laboratory table as a typed entity, and adds a relation class and a
 * factory class for the same entity. ListLaboratoryBase reads and writes columns through
 * GetRowValue and SetRowValue, resolves three single-object links (Laboratory, Report,
 * SpecimenLabel) from key columns, and exposes eight child relations built once in the
 * constructor. Most row access runs inside read or write locks taken on the context's
 * EntityObjectLock under emap.TableName, so the lock is named by the table rather than by this
 * object. The string-keyed GetProperty, SetProperty and IsDBNullValue switch on the same column
 * names as the typed properties. ListLaboratoryRelation and ListLaboratoryFactory wrap inherited
 * list and lookup methods so callers get IEntityObjectList<ListLaboratory> results and Guid-keyed
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Converter = System.Convert;

namespace cyviRix.Prm.BusinessObject
{

/// <summary>
/// The Base Class of ListLaboratory built by Neo EMA Generator
/// the base class contains all field and relations and properties in the ListLaboratory.
/// Please do not change this source code manually
/// It will be auto updated when EMA is re-generated
/// </summary>
[ExcludeFromCodeCoverage]
public class ListLaboratoryBase : EntityObject<ListLaboratory>
{
// Relations
readonly AccessionTrackingRelation _AccessionTrackingLaboratory;
/// <summary>
/// Each relation field is assigned once in the constructor and only read afterwards through the
/// public property of the same name without the underscore; being readonly, none can be replaced
/// after construction.
/// </summary>
readonly LaboratoryLocationRelation _LaboratoryLocationLaboratory;
readonly ListLaboratoryOrderRelation _ListLaboratoryOrderLaboratory;
readonly ObservationOrderRelation _ObservationOrderLaboratory;
readonly ObservationValueRelation _ObservationValueLaboratory;
readonly RelObservationItemLaboratoryRelation _RelObservationItemLaboratoryLaboratory;
readonly RelObservationViewOptionLaboratoryRelation _RelObservationViewOptionLaboratoryLaboratory;
readonly RelServiceSiteLaboratoryRelation _RelServiceSiteLaboratoryLaboratory;
#region Constructors
/// <summary>
/// Defaults are filled first, then relations are registered; the defaults step runs only when
/// IsCreated is true, so a loaded row that holds DBNull in these columns keeps it.
/// </summary>
public ListLaboratoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
{
	if (this.IsCreated) {
		// One write lock covers all eight default checks, so a reader taking the same table lock
		// never sees a row with only some defaults applied.
		this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
		{
// Each default is applied only while the column is still DBNull, so values already in the row win;
// a new row with every column DBNull ends with a fresh Guid key, Inactive, Req and the three flags
// false, UserDefined 1 and LastModifiedDate at the current UTC time.
if (Row["LaboratoryUid"] == DBNull.Value) {
Row["LaboratoryUid"] = Guid.NewGuid();
}
if (Row["Inactive"] == DBNull.Value) {
Row["Inactive"] = false;
}
if (Row["LastModifiedDate"] == DBNull.Value) {
// UTC is stored here, which matches the LastModifiedDate setter: it converts to UTC before writing
// and back to local time on read.
Row["LastModifiedDate"] = DateTime.UtcNow;
}
if (Row["UserDefined"] == DBNull.Value) {
Row["UserDefined"] = 1;
}
if (Row["Req"] == DBNull.Value) {
Row["Req"] = false;
}
if (Row["BillCodeRequiredFlag"] == DBNull.Value) {
Row["BillCodeRequiredFlag"] = false;
}
if (Row["AllowCancelOrders"] == DBNull.Value) {
Row["AllowCancelOrders"] = false;
}
// Name, also tagged required, gets no default, so a newly created object stays incomplete by
// IsComplete until a caller sets Name.
if (Row["SendFutureOrders"] == DBNull.Value) {
Row["SendFutureOrders"] = false;
}return;
		});
	}
	// The same string is used as the relation's name, the AddRelation key and the EntityMap
	// lookup, so renaming a relation means changing all three together.
	_AccessionTrackingLaboratory = new AccessionTrackingRelation(this, "AccessionTrackingLaboratory", Rule.None, Rule.None);
	this.AddRelation<AccessionTracking>("AccessionTrackingLaboratory", this.EntityMap.GetRelationInfo("AccessionTrackingLaboratory"), _AccessionTrackingLaboratory);
	// In the ListLaboratoryRelation constructor below, the last two arguments are the update and
	// delete rules; here LaboratoryLocation, ListLaboratoryOrder, RelObservationItemLaboratory and
	// RelObservationViewOptionLaboratory pass Rule.Cascade last, while the other four child
	// relations and Laboratory pass Rule.None twice.
	_LaboratoryLocationLaboratory = new LaboratoryLocationRelation(this, "LaboratoryLocationLaboratory", Rule.None, Rule.Cascade);
	this.AddRelation<LaboratoryLocation>("LaboratoryLocationLaboratory", this.EntityMap.GetRelationInfo("LaboratoryLocationLaboratory"), _LaboratoryLocationLaboratory);
	_ListLaboratoryOrderLaboratory = new ListLaboratoryOrderRelation(this, "ListLaboratoryOrderLaboratory", Rule.None, Rule.Cascade);
	this.AddRelation<ListLaboratoryOrder>("ListLaboratoryOrderLaboratory", this.EntityMap.GetRelationInfo("ListLaboratoryOrderLaboratory"), _ListLaboratoryOrderLaboratory);
	_ObservationOrderLaboratory = new ObservationOrderRelation(this, "ObservationOrderLaboratory", Rule.None, Rule.None);
	this.AddRelation<ObservationOrder>("ObservationOrderLaboratory", this.EntityMap.GetRelationInfo("ObservationOrderLaboratory"), _ObservationOrderLaboratory);
	_ObservationValueLaboratory = new ObservationValueRelation(this, "ObservationValueLaboratory", Rule.None, Rule.None);
	this.AddRelation<ObservationValue>("ObservationValueLaboratory", this.EntityMap.GetRelationInfo("ObservationValueLaboratory"), _ObservationValueLaboratory);
	_RelObservationItemLaboratoryLaboratory = new RelObservationItemLaboratoryRelation(this, "RelObservationItemLaboratoryLaboratory", Rule.None, Rule.Cascade);
	this.AddRelation<RelObservationItemLaboratory>("RelObservationItemLaboratoryLaboratory", this.EntityMap.GetRelationInfo("RelObservationItemLaboratoryLaboratory"), _RelObservationItemLaboratoryLaboratory);
	_RelObservationViewOptionLaboratoryLaboratory = new RelObservationViewOptionLaboratoryRelation(this, "RelObservationViewOptionLaboratoryLaboratory", Rule.None, Rule.Cascade);
	this.AddRelation<RelObservationViewOptionLaboratory>("RelObservationViewOptionLaboratoryLaboratory", this.EntityMap.GetRelationInfo("RelObservationViewOptionLaboratoryLaboratory"), _RelObservationViewOptionLaboratoryLaboratory);
	_RelServiceSiteLaboratoryLaboratory = new RelServiceSiteLaboratoryRelation(this, "RelServiceSiteLaboratoryLaboratory", Rule.None, Rule.None);
	this.AddRelation<RelServiceSiteLaboratory>("RelServiceSiteLaboratoryLaboratory", this.EntityMap.GetRelationInfo("RelServiceSiteLaboratoryLaboratory"), _RelServiceSiteLaboratoryLaboratory);
	// Laboratory gets no field or typed relation class, only a plain
	// ObjectRelationBase<Corporation> registered with AddRelation; the Laboratory property reaches
	// the object through the LaboratoryUid column.
	this.AddRelation<Corporation>("Laboratory", this.EntityMap.GetRelationInfo("Laboratory"), new ObjectRelationBase<Corporation>(this, "Laboratory", Rule.None, Rule.None));
	// Report property
	AddRelation("Report", this.EntityMap.GetRelationInfo("Report"));
	// SpecimenLabel property
	AddRelation("SpecimenLabel", this.EntityMap.GetRelationInfo("SpecimenLabel"));

}
#endregion
#region Public Properties
		/// <summary><para>[Required]</para>
///  <para>[Primary Key]</para>
/// </summary> 
public virtual System.Guid LaboratoryUid
{
	// isHistorical is False
	get { return GetRowValue<System.Guid>("LaboratoryUid", false); }
	// The setter's third argument follows the [Required] tag in each summary (true for required
	// columns, false otherwise), while the getter's second argument follows the isHistorical note;
	// LaboratoryUid is required but not historical, so the two differ here.
	set { this.SetRowValue<System.Guid>("LaboratoryUid", value, true); }
}
		/// <summary><para>[Not Required]</para>
/// </summary> 
public virtual string ExternalID
{
	// isHistorical is False
	get { return GetRowValue<string>("ExternalID", false); }
	// ExternalID is optional, so SetRowValue gets false; SetProperty("ExternalID", null) writes
	// DBNull to the row directly instead of calling this setter.
	set { this.SetRowValue<string>("ExternalID", value, false); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual bool Inactive
{
	// isHistorical is True
	get { return GetRowValue<bool>("Inactive", true); }
	set { this.SetRowValue<bool>("Inactive", value, true); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual string Name
{
	// isHistorical is True
	get { return GetRowValue<string>("Name", true); }
	set { this.SetRowValue<string>("Name", value, true); }
}
		/// <summary><para>[Not Required]</para>
/// </summary> 
public virtual string Notes
{
	// isHistorical is False
	get { return GetRowValue<string>("Notes", false); }
	set { this.SetRowValue<string>("Notes", value, false); }
}
		/// <summary><para>[Not Required]</para>
/// </summary> 
public virtual System.Guid LastModifiedByUid
{
	// isHistorical is False
	get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
	// LastModifiedByUid is a non-nullable Guid, so GetProperty returns it with no DBNull check,
	// and SetProperty turns a null into Guid.Empty rather than DBNull.
	set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual System.DateTime LastModifiedDate
{
	// isHistorical is True
	get { DateTime date = this.GetRowValue<DateTime>("LastModifiedDate", true); if (date != DateTime.MinValue) return date.ToLocalTime(); else return date; ; }
	// The value goes through Convert.ChangeType to DateTime before conversion; ToUniversalTime
	// treats a DateTime of Kind Unspecified as local, so at UTC+2 setting 12:00 stores 10:00, and
	// MinValue is stored unchanged.
	set { DateTime date = (DateTime)Converter.ChangeType(value, typeof(DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", ( date == DateTime.MinValue ? date : date.ToUniversalTime() ), true); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual short UserDefined
{
	// isHistorical is True
	get { return GetRowValue<short>("UserDefined", true); }
	// For created rows the constructor writes the integer 1 into this column as its default.
	set { this.SetRowValue<short>("UserDefined", value, true); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual bool Req
{
	// isHistorical is True
	get { return GetRowValue<bool>("Req", true); }
	set { this.SetRowValue<bool>("Req", value, true); }
}
		/// <summary><para>[Not Required]</para>
/// </summary> 
public virtual System.Guid ReportUid
{
	// isHistorical is False
	get { return GetRowValue<System.Guid>("ReportUid", false); }
	// ReportUid is the key column read by Report and ReportPreferred; changing it changes which
	// ListReport those getters resolve.
	set { this.SetRowValue<System.Guid>("ReportUid", value, false); }
}
		/// <summary><para>[Not Required]</para>
/// </summary> 
public virtual System.Guid SpecimenLabelUid
{
	// isHistorical is False
	get { return GetRowValue<System.Guid>("SpecimenLabelUid", false); }
	// SpecimenLabelUid is the key column read by SpecimenLabel and SpecimenLabelPreferred.
	set { this.SetRowValue<System.Guid>("SpecimenLabelUid", value, false); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual bool BillCodeRequiredFlag
{
	// isHistorical is True
	get { return GetRowValue<bool>("BillCodeRequiredFlag", true); }
	set { this.SetRowValue<bool>("BillCodeRequiredFlag", value, true); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual bool AllowCancelOrders
{
	// isHistorical is True
	get { return GetRowValue<bool>("AllowCancelOrders", true); }
	set { this.SetRowValue<bool>("AllowCancelOrders", value, true); }
}
		/// <summary><para>[Required]</para>
/// </summary> 
public virtual bool SendFutureOrders
{
	// isHistorical is True
	get { return GetRowValue<bool>("SendFutureOrders", true); }
	set { this.SetRowValue<bool>("SendFutureOrders", value, true); }
}
#endregion

	/// <summary> 
	/// <para>[Primary Key]</para>
	/// </summary> 
	public virtual Corporation Laboratory
	{
		// The key is read under the read lock, but GetRelatedObject runs after the lock is
		// released, with the entity name "Corporation"; a DBNull key returns null without any
		// lookup.
		get 
		{ 
			object omkey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryUid"]);
			if (omkey != DBNull.Value) 
				return (Corporation) GetRelatedObject("Corporation", omkey ); 
			else
				return null;
		}
		// SetRelatedObject gets the local column LaboratoryUid and the related column
		// CorporationUid; LaboratoryUid is also this entity's primary key per its summary, so this
		// link shares the key column.
		set { SetRelatedObject(value, "LaboratoryUid", "CorporationUid"); }
	}
	public virtual Corporation LaboratoryPreferred
	{
		get 
		{ 
			// Unlike Laboratory, the whole lookup runs inside the read lock and uses
			// LoadRules.Preferred, so only an object already held in the context's table is
			// returned.
			Corporation result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				// Reading the key in the same lambda as the lookup keeps both under one read lock,
				// so a writer holding the table's write lock cannot change the key between them.
				object omkey = Row["LaboratoryUid"];
				if (omkey != DBNull.Value)
					 return Context.GetObjectFromTable<Corporation>( omkey, ObjectContext.LoadRules.Preferred );
				else
					return null;
			});
			return result;
		}
		// Same column pair as the Laboratory setter, so both properties write the same link.
		set { SetRelatedObject(value, "LaboratoryUid", "CorporationUid"); }

	}

	/// <summary> 
	/// <para>[Not Required]</para>
	/// </summary> 
	public virtual ListReport Report
	{
		get 
		{ 
			// Report reads ReportUid and looks up a ListReport; SpecimenLabel returns the same
			// type but from a different column.
			object omkey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReportUid"]);
			if (omkey != DBNull.Value) 
				return (ListReport) GetRelatedObject("ListReport", omkey ); 
			else
				return null;
		}
		// Report and SpecimenLabel both target the related column ReportUid of ListReport; only
		// the local column differs, ReportUid here and SpecimenLabelUid in SpecimenLabel.
		set { SetRelatedObject(value, "ReportUid", "ReportUid"); }
	}
	public virtual ListReport ReportPreferred
	{
		get 
		{ 
			// As in LaboratoryPreferred, the key read and the GetObjectFromTable call with
			// LoadRules.Preferred both run inside one read lock.
			ListReport result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				object omkey = Row["ReportUid"];
				if (omkey != DBNull.Value)
					 return Context.GetObjectFromTable<ListReport>( omkey, ObjectContext.LoadRules.Preferred );
				else
					return null;
			});
			return result;
		}
		set { SetRelatedObject(value, "ReportUid", "ReportUid"); }

	}

	/// <summary> 
	/// <para>[Not Required]</para>
	/// </summary> 
	public virtual ListReport SpecimenLabel
	{
		get 
		{ 
			// Resolved as Report is, but from SpecimenLabelUid; both columns may hold the same key
			// and so point at the same ListReport row.
			object omkey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SpecimenLabelUid"]);
			if (omkey != DBNull.Value) 
				return (ListReport) GetRelatedObject("ListReport", omkey ); 
			else
				return null;
		}
		// The related column is ReportUid, the key of ListReport, even though the local column is
		// SpecimenLabelUid.
		set { SetRelatedObject(value, "SpecimenLabelUid", "ReportUid"); }
	}
	public virtual ListReport SpecimenLabelPreferred
	{
		get 
		{ 
			ListReport result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				object omkey = Row["SpecimenLabelUid"];
				if (omkey != DBNull.Value)
					 return Context.GetObjectFromTable<ListReport>( omkey, ObjectContext.LoadRules.Preferred );
				else
					return null;
			});
			return result;
		}
		set { SetRelatedObject(value, "SpecimenLabelUid", "ReportUid"); }

	}

	/// <summary>
	/// The eight relation properties return only the readonly fields set in the constructor, so
	/// every call on one entity yields the same relation object.
	/// </summary>
	public AccessionTrackingRelation AccessionTrackingLaboratory
	{
		get { return _AccessionTrackingLaboratory; }
	}
	public LaboratoryLocationRelation LaboratoryLocationLaboratory
	{
		get { return _LaboratoryLocationLaboratory; }
	}
	public ListLaboratoryOrderRelation ListLaboratoryOrderLaboratory
	{
		get { return _ListLaboratoryOrderLaboratory; }
	}
	public ObservationOrderRelation ObservationOrderLaboratory
	{
		get { return _ObservationOrderLaboratory; }
	}
	public ObservationValueRelation ObservationValueLaboratory
	{
		get { return _ObservationValueLaboratory; }
	}
	public RelObservationItemLaboratoryRelation RelObservationItemLaboratoryLaboratory
	{
		get { return _RelObservationItemLaboratoryLaboratory; }
	}
	public RelObservationViewOptionLaboratoryRelation RelObservationViewOptionLaboratoryLaboratory
	{
		get { return _RelObservationViewOptionLaboratoryLaboratory; }
	}
	public RelServiceSiteLaboratoryRelation RelServiceSiteLaboratoryLaboratory
	{
		get { return _RelServiceSiteLaboratoryLaboratory; }
	}

  #region Public Methods
/// <summary>Check if the value in the property is null or undefined ( DBNull.value )</summary>
/// <param name="propName">property name , please reference to the property name in Class ListLaboratory </param>
/// <returns>True if the value of this property is null </returns>
public override bool IsDBNullValue(string propName)
{
	// The whole switch runs under the table's read lock; each case compares its column with
	// DBNull.Value.
	return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		switch (propName)
		{
			case "LaboratoryUid":
				return Row["LaboratoryUid"] == DBNull.Value;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value;
			case "Inactive":
				return Row["Inactive"] == DBNull.Value;
			case "Name":
				return Row["Name"] == DBNull.Value;
			case "Notes":
				return Row["Notes"] == DBNull.Value;
			case "LastModifiedByUid":
				return Row["LastModifiedByUid"] == DBNull.Value;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value;
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value;
			case "Req":
				return Row["Req"] == DBNull.Value;
			case "ReportUid":
				return Row["ReportUid"] == DBNull.Value;
			case "SpecimenLabelUid":
				return Row["SpecimenLabelUid"] == DBNull.Value;
			case "BillCodeRequiredFlag":
				return Row["BillCodeRequiredFlag"] == DBNull.Value;
			case "AllowCancelOrders":
				return Row["AllowCancelOrders"] == DBNull.Value;
			case "SendFutureOrders":
				return Row["SendFutureOrders"] == DBNull.Value;
			// Names not listed, including the link names Laboratory, Report and SpecimenLabel and
			// any misspelled name, return false instead of reaching the base class, so a typo
			// reads as a column that has a value.
			default:
				return false;
		}
	});
}
/// <summary>Check if the required properties are all initialized and ready for data submitting</summary>
public override bool IsComplete
{
	get 
	{ 
		// Eight columns are checked: LaboratoryUid, Inactive, Name, UserDefined, Req and the three
		// flags; optional columns are not. On a created row the constructor defaults all of these
		// except Name, so such an object becomes complete once Name is set.
		return Row["LaboratoryUid"] != DBNull.Value &&  Row["Inactive"] != DBNull.Value &&  Row["Name"] != DBNull.Value &&  Row["UserDefined"] != DBNull.Value &&  Row["Req"] != DBNull.Value &&  Row["BillCodeRequiredFlag"] != DBNull.Value &&  Row["AllowCancelOrders"] != DBNull.Value &&  Row["SendFutureOrders"] != DBNull.Value;
	}
}

/// <summary>Get Property by specific property name </summary>
public override object GetProperty(string propName)
{
	// Nullable-valued columns return null when DBNull, so callers get null rather than a default
	// such as false or 0; GetProperty("Req") on a row whose Req is DBNull returns null, not false.
	switch (propName)
	{
		// The Guid columns LaboratoryUid, LastModifiedByUid, ReportUid and SpecimenLabelUid return
		// the typed getter's value with no DBNull check, so what comes back for a DBNull key
		// depends on GetRowValue.
		case "LaboratoryUid":
			return LaboratoryUid;
		case "ExternalID":
			if( Row["ExternalID"] == DBNull.Value ) 
				return null; 
			else 
				 return ExternalID; 
		case "Inactive":
			if( Row["Inactive"] == DBNull.Value ) 
				return null; 
			else 
				 return Inactive; 
		case "Name":
			if( Row["Name"] == DBNull.Value ) 
				return null; 
			else 
				 return Name; 
		case "Notes":
			if( Row["Notes"] == DBNull.Value ) 
				return null; 
			else 
				 return Notes; 
		case "LastModifiedByUid":
			return LastModifiedByUid;
		// LastModifiedDate goes through its getter, so a non-null result is already converted to
		// local time.
		case "LastModifiedDate":
			if( Row["LastModifiedDate"] == DBNull.Value ) 
				return null; 
			else 
				 return LastModifiedDate; 
		case "UserDefined":
			if( Row["UserDefined"] == DBNull.Value ) 
				return null; 
			else 
				 return UserDefined; 
		case "Req":
			if( Row["Req"] == DBNull.Value ) 
				return null; 
			else 
				 return Req; 
		case "ReportUid":
			return ReportUid;
		case "SpecimenLabelUid":
			return SpecimenLabelUid;
		case "BillCodeRequiredFlag":
			if( Row["BillCodeRequiredFlag"] == DBNull.Value ) 
				return null; 
			else 
				 return BillCodeRequiredFlag; 
		case "AllowCancelOrders":
			if( Row["AllowCancelOrders"] == DBNull.Value ) 
				return null; 
			else 
				 return AllowCancelOrders; 
		case "SendFutureOrders":
			if( Row["SendFutureOrders"] == DBNull.Value ) 
				return null; 
			else 
				 return SendFutureOrders; 
		// Link names return the resolved object, which is null when the key column is DBNull.
		case "Laboratory":
			return Laboratory;	
		case "Report":
			return Report;	
		case "SpecimenLabel":
			return SpecimenLabel;	
		// Any other name, including the eight child relation names, is passed to base.GetProperty.
		default:
			return base.GetProperty(propName);
	}
}
/// <summary>Set value by specific property name </summary>
public override void SetProperty(string propName, object value)
{
	// Mirrors GetProperty: Guid columns map null to Guid.Empty, other columns map null to DBNull
	// written straight into the row under the write lock, and non-null values are converted with
	// Convert.ChangeType and set through the typed property.
	switch (propName)
	{
		case "LaboratoryUid":
			// Null becomes Guid.Empty rather than DBNull, so this method cannot clear a Guid
			// column to DBNull.
			LaboratoryUid = (System.Guid) Converter.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
        	break;
		case "ExternalID":
			// The null branch writes DBNull directly instead of calling the ExternalID setter, so
			// whatever SetRowValue does on a normal set is skipped here.
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
			else
				ExternalID = (string) Converter.ChangeType(value, typeof(string));
        	break;
		case "Inactive":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
			else
				Inactive = (bool) Converter.ChangeType(value, typeof(bool));
        	break;
		case "Name":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
			else
				Name = (string) Converter.ChangeType(value, typeof(string));
        	break;
		case "Notes":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
			else
				Notes = (string) Converter.ChangeType(value, typeof(string));
        	break;
		case "LastModifiedByUid":
			LastModifiedByUid = (System.Guid) Converter.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
        	break;
		// A non-null value is converted to DateTime and then passes through the LastModifiedDate
		// setter, which converts it to UTC; a null clears the column, and GetProperty then returns
		// null for it.
		case "LastModifiedDate":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
			else
				LastModifiedDate = (System.DateTime) Converter.ChangeType( value, typeof(System.DateTime));
        	break;
		// Conversion to Int16 is range-checked: an int of 40000 makes Convert.ChangeType throw
		// OverflowException before the setter runs.
		case "UserDefined":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
			else
				UserDefined = (System.Int16) Converter.ChangeType(value, typeof(System.Int16));
        	break;
		case "Req":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Req"] = DBNull.Value);
			else
				Req = (bool) Converter.ChangeType(value, typeof(bool));
        	break;
		case "ReportUid":
			ReportUid = (System.Guid) Converter.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
        	break;
		case "SpecimenLabelUid":
			SpecimenLabelUid = (System.Guid) Converter.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
        	break;
		case "BillCodeRequiredFlag":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillCodeRequiredFlag"] = DBNull.Value);
			else
				BillCodeRequiredFlag = (bool) Converter.ChangeType(value, typeof(bool));
        	break;
		case "AllowCancelOrders":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowCancelOrders"] = DBNull.Value);
			else
				AllowCancelOrders = (bool) Converter.ChangeType(value, typeof(bool));
        	break;
		case "SendFutureOrders":
			if( value == null ) 
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SendFutureOrders"] = DBNull.Value);
			else
				SendFutureOrders = (bool) Converter.ChangeType(value, typeof(bool));
        	break;
		// Names without a case here, such as Laboratory, Report or SpecimenLabel, go to
		// base.SetProperty; this switch sets columns only.
		default:
        	base.SetProperty(propName, value);
        	break;
	}
}

  #endregion
} // End of Base Class ListLaboratoryBase

/// <summary>The Relation Base Class of ListLaboratory built by Neo EMA Generator 
/// the class provide two basic methods GetReadOnlyList() and GetSortedList() in addition to Default Find Method inherited from
/// ObjectRelationBase class 
/// </summary>
[ExcludeFromCodeCoverage]
public class ListLaboratoryRelation : ObjectRelationBase<ListLaboratory>
{ 
	// Constructor
	public ListLaboratoryRelation(IEntityObject eo, string aRelation) : base(eo , aRelation) { }
	// Constructor with update rule and delete rule
	public ListLaboratoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo , aRelation , updateRule , deleteRule) { }

    #region Default Methods of Class ObjectRelationBase<ListLaboratory>

	/// <summary>Get related object list and set to readonly. Useful for binding</summary>
	new public IEntityObjectList<ListLaboratory> GetReadOnlyList()
	{
		// Each call creates a new list through EntityMapFactory.CreateEntityList, then the base
		// fills it with the related objects and marks it read-only.
		IEntityObjectList<ListLaboratory> loc_list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratory>();
		base.CopyToListAndMakeReadOnly(loc_list);
		return loc_list;
	}

	/// <summary>Get related object list , and then sort by specific property and direction</summary>
	new public IEntityObjectList<ListLaboratory> GetSortedList(string propName, SortDirection dir)
	{
		// Same new-list pattern; ordering by propName in direction dir is done by
		// CopyToListAndSort.
		IEntityObjectList<ListLaboratory> loc_list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratory>();
		base.CopyToListAndSort(loc_list, propName, dir);
		return loc_list;
	}

	/// <summary>Get related object list , and then sort by a series of property names and direction</summary>
	new public IEntityObjectList<ListLaboratory> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		// Overload that sorts by several property names, all in the one direction dir.
		IEntityObjectList<ListLaboratory> loc_list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratory>();
		base.CopyToListAndSort(loc_list, propertyNames, dir);
		return loc_list;
	}

	/// <summary>Get related object list , and then sort by specific comparer which implement System.Collections.IComparer</summary>
	new public IEntityObjectList<ListLaboratory> GetSortedList(System.Collections.IComparer comparer)
	{
		// Overload for orderings given by an IComparer instead of property names.
		IEntityObjectList<ListLaboratory> loc_list = ObjectContext.EntityMapFactory.CreateEntityList<ListLaboratory>();
		base.CopyToListAndSort(loc_list, comparer);
		return loc_list;
	}
	/// <summary>
	/// The base Find result is cast to the typed list; the qualifier format and parameters pass
	/// through unchanged.
	/// </summary>
	new public IEntityObjectList<ListLaboratory> Find(string qualifierFormat , params Object[] parameters)
	{
		return (IEntityObjectList<ListLaboratory>) base.Find(qualifierFormat , parameters );
	}
	#endregion // End of Methods of Class ObjectRelationBase<ListLaboratory>
	
} // End of Class ListLaboratoryRelation


/// <summary>The Database Access Class(Factory) of ListLaboratory built by Neo EMA Generator
/// the Factory Class is used to Create, Find or FindOrCreate an instance of ListLaboratory and provide the API for Finding ListLaboratory in batch.
/// The factory also provide FindByCriteria method for developer to write their own SQL criteria
/// The factory also provide FindStoredProcedure method for developer to call the define stored procedure in SQL database
/// </summary>
[ExcludeFromCodeCoverage]
public class ListLaboratoryFactory : ObjectFactoryTable<ListLaboratory>
{
	// Factory Constructor
	public ListLaboratoryFactory(ObjectContext context) : base(context) {}
	#region Default Methods of Factory Class ObjectFactoryTable<ListLaboratory>
	/// <summary>Create an entity object with specific pkvalue(s) and add to the ObjectContext</summary>
	new public ListLaboratory CreateObject( Guid pkvalue )
	{
		// The primary key is a single Guid, so it is wrapped in a one-element object array, the
		// form the base methods take for keys.
		return base.CreateObject(new Object[] {pkvalue});
	}

	/// <summary>Create an new instance with specific pkvalue(s) , and replace the object in ObjectContext </summary>
	new public ListLaboratory ReplaceObject( Guid arg0 )
	{
		// Calls base.ReloadObject with the one-element key array.
		return base.ReloadObject(new Object[] {arg0});
	}

	/// <summary>Find an instance of ListLaboratory by primary key in the current factory's ObjectContext . </summary>
	new public ListLaboratory FindObject( Guid arg0 )
	{
		// Looks the object up in this factory's ObjectContext by the one-element key array.
		return base.FindObject(new Object[] {arg0});
	}

	new public IEntityObjectList<ListLaboratory> Find(Qualifier q)                                    
	{                                                                                                                
		return base.Find(q);                                                                                           
	}       
	/// <summary>
	/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then queries
	/// as Find(Qualifier) does.
	/// </summary>
	new public IEntityObjectList<ListLaboratory> Find(string qualifierFormat , params Object[] parameters)
	{   
		Qualifier q = Qualifier.Format(qualifierFormat , parameters ) ;
		return base.Find(q); 
	}

	/// <summary>Find a list of ListLaboratory instances by specific Qualifier in storedProcedure and store the result instance to another factory's ObjectContext</summary>
	new public IEntityObjectList<ListLaboratory> FetchEntityList( string sSPName , params Object[] args )     
	{     
		// Runs the named stored procedure through FindStoredProcedure with args passed unchanged
		// and casts the result to the typed list.
		return (IEntityObjectList<ListLaboratory>)base.FindStoredProcedure(sSPName, args);    
	}
	new public IEntityObjectList<ListLaboratory> FindAllObjects()
	{
		return (IEntityObjectList<ListLaboratory>) base.FindAllObjects();
	}
	/// <summary>
	/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than the
	/// factory base.
	/// </summary>
	new public IEntityObjectList<ListLaboratory> ReplaceEntityList(string sSPName, params Object[] args)
	{
		return (IEntityObjectList<ListLaboratory>)this.Context.ReplaceEntityList(sSPName, args);
	}
	/// <summary>
	/// Formats the qualifier as Find does and passes it with limit to base.FindWithLimit.
	/// </summary>
	new public IEntityObjectList<ListLaboratory> FindWithLimit(int limit , string qualifierFormat , params Object[] parameters)
	{   
		Qualifier q = Qualifier.Format(qualifierFormat , parameters ) ;
		return (IEntityObjectList<ListLaboratory>) base.FindWithLimit(limit, q); 
	}

	#endregion // End of Default Methods for Class ObjectFactoryTable<ListLaboratory>
	
} // End of Factory Class ListLaboratoryFactory
}
