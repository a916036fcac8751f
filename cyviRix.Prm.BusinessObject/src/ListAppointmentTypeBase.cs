/*
 * Maps one appointment type row, held in a System.Data.DataRow, onto typed properties over the
 * EntityObject base. The constructor fills defaults into a newly created row under the table's
 * write lock, then builds and registers its relation objects and two lookup relations. Typed
 * properties read and write columns through GetRowValue and SetRowValue. The name-based
 * GetProperty, SetProperty and IsDBNullValue dispatch on column names and translate between DBNull
 * and null. ListAppointmentTypeRelation wraps a relation holding these entities and copies its
 * members into fresh read-only or sorted lists.
 */
using System;
using System.Data;
using System.Collections;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The explicit lock calls in this class key Context.EntityObjectLock by EntityMap.TableName
	/// rather than by this object, so every entity of the same table shares one lock.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListAppointmentTypeBase : EntityObject< ListAppointmentType >
	{
		/// <summary>
		/// Relation objects created once in the constructor and handed out unchanged by the
		/// matching read-only properties further down. Each one's name string is also passed to
		/// AddRelation and EntityMap.GetRelationInfo, so the three uses must name the same
		/// relation.
		/// </summary>
		private readonly AppointmentRelation _AppointmentAppointmentType;
		private readonly ListCalendarTemplateDaySlotRelation _ListCalendarTemplateDaySlotAppointmentType;
		private readonly RelAppointmentTypeProviderChecklistRelation _RelAppointmentTypeProviderChecklistAppointmentType;
		private readonly RelCalendarTemplateHeadDaySlotExcludeRelation _RelCalendarTemplateHeadDaySlotExcludeAppointmentType;
		private readonly WaitingListDetailRelation _WaitingListDetailAppointmentType;
		private readonly ViewAppointmentRelation _ViewAppointmentType;
		private readonly ViewAppointmentWithGroupRelation _ViewAppointmentWithGroupType;
		private readonly ViewFindWaitingListDetailRelation _ViewFindWaitingListDetailAppointmentType;
		private readonly ViewVisitFilterRelation _ViewVisitFilterAppointmentType;

		/// <summary>
		/// Order matters here: defaults are written to the row before any relation is registered,
		/// and every relation is registered before the constructor returns.
		/// </summary>
		public ListAppointmentTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to rows flagged as newly created. Rows loaded from storage keep
			// their values as they came, including any DBNull columns.
			if (IsCreated)
			{
			    // Each default fills a column only when it is DBNull, so values already set on the
			    // incoming row win. For example, a new row carrying Duration 30 keeps 30, while
			    // one with Duration DBNull gets 5.
			    this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
			    {
			    	if (Row["AppointmentTypeUid"] == DBNull.Value) Row["AppointmentTypeUid"] = System.Guid.NewGuid();
			if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
			if (Row["Color"] == DBNull.Value) Row["Color"] = "FFFFFF";
			if (Row["Duration"] == DBNull.Value) Row["Duration"] = 5;
			if (Row["Blocking"] == DBNull.Value) Row["Blocking"] = false;
			if (Row["AllowBlockOverride"] == DBNull.Value) Row["AllowBlockOverride"] = false;
			if (Row["AllowPatientRequest"] == DBNull.Value) Row["AllowPatientRequest"] = false;
			// Seeded with UtcNow straight into the row, matching the UTC storage that the
			// LastModifiedDate property converts to and from.
			if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
			if (Row["GroupVisit"] == DBNull.Value) Row["GroupVisit"] = false;
			if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
			

			    	return;
			    } );
			}
		   	// Going by the parameter order of ListAppointmentTypeRelation's constructor below, the
		   	// third and fourth arguments are the update and delete rules. Only the provider
		   	// checklist and day-slot exclude relations pass System.Data.Rule.Cascade as the delete
		   	// rule; the others pass None for both.
		   	_AppointmentAppointmentType = new AppointmentRelation(this, "AppointmentAppointmentType", Rule.None, Rule.None);
			AddRelation<Appointment>("AppointmentAppointmentType", EntityMap.GetRelationInfo("AppointmentAppointmentType"), _AppointmentAppointmentType);
			_ListCalendarTemplateDaySlotAppointmentType = new ListCalendarTemplateDaySlotRelation(this, "ListCalendarTemplateDaySlotAppointmentType", Rule.None, Rule.None);
			AddRelation<ListCalendarTemplateDaySlot>("ListCalendarTemplateDaySlotAppointmentType", EntityMap.GetRelationInfo("ListCalendarTemplateDaySlotAppointmentType"), _ListCalendarTemplateDaySlotAppointmentType);
			_RelAppointmentTypeProviderChecklistAppointmentType = new RelAppointmentTypeProviderChecklistRelation(this, "RelAppointmentTypeProviderChecklistAppointmentType", Rule.None, Rule.Cascade);
			AddRelation<RelAppointmentTypeProviderChecklist>("RelAppointmentTypeProviderChecklistAppointmentType", EntityMap.GetRelationInfo("RelAppointmentTypeProviderChecklistAppointmentType"), _RelAppointmentTypeProviderChecklistAppointmentType);
			_RelCalendarTemplateHeadDaySlotExcludeAppointmentType = new RelCalendarTemplateHeadDaySlotExcludeRelation(this, "RelCalendarTemplateHeadDaySlotExcludeAppointmentType", Rule.None, Rule.Cascade);
			AddRelation<RelCalendarTemplateHeadDaySlotExclude>("RelCalendarTemplateHeadDaySlotExcludeAppointmentType", EntityMap.GetRelationInfo("RelCalendarTemplateHeadDaySlotExcludeAppointmentType"), _RelCalendarTemplateHeadDaySlotExcludeAppointmentType);
			_WaitingListDetailAppointmentType = new WaitingListDetailRelation(this, "WaitingListDetailAppointmentType", Rule.None, Rule.None);
			AddRelation<WaitingListDetail>("WaitingListDetailAppointmentType", EntityMap.GetRelationInfo("WaitingListDetailAppointmentType"), _WaitingListDetailAppointmentType);
			_ViewAppointmentType = new ViewAppointmentRelation(this, "ViewAppointmentType", Rule.None, Rule.None);
			AddRelation<ViewAppointment>("ViewAppointmentType", EntityMap.GetRelationInfo("ViewAppointmentType"), _ViewAppointmentType);
			_ViewAppointmentWithGroupType = new ViewAppointmentWithGroupRelation(this, "ViewAppointmentWithGroupType", Rule.None, Rule.None);
			AddRelation<ViewAppointmentWithGroup>("ViewAppointmentWithGroupType", EntityMap.GetRelationInfo("ViewAppointmentWithGroupType"), _ViewAppointmentWithGroupType);
			_ViewFindWaitingListDetailAppointmentType = new ViewFindWaitingListDetailRelation(this, "ViewFindWaitingListDetailAppointmentType", Rule.None, Rule.None);
			AddRelation<ViewFindWaitingListDetail>("ViewFindWaitingListDetailAppointmentType", EntityMap.GetRelationInfo("ViewFindWaitingListDetailAppointmentType"), _ViewFindWaitingListDetailAppointmentType);
			_ViewVisitFilterAppointmentType = new ViewVisitFilterRelation(this, "ViewVisitFilterAppointmentType", Rule.None, Rule.None);
			AddRelation<ViewVisitFilter>("ViewVisitFilterAppointmentType", EntityMap.GetRelationInfo("ViewVisitFilterAppointmentType"), _ViewVisitFilterAppointmentType);

			// These two are registered from map info alone, with no relation object. They back the
			// single-object properties LOINC and ChargeCancelationProcedure, which GetProperty
			// also serves under these names.
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("ChargeCancelationProcedure", EntityMap.GetRelationInfo("ChargeCancelationProcedure"));

		}
	
		/// <summary>
		/// Key column of the row. The constructor gives new rows a fresh Guid, and IsComplete
		/// requires it to be non-null.
		/// </summary>
		public virtual System.Guid AppointmentTypeUid
		{
			get
			{
				return GetRowValue< System.Guid >("AppointmentTypeUid", false);
			}
			set
			{
				SetRowValue< System.Guid >("AppointmentTypeUid", value, true);
			}
		}
		    
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue< string >("ExternalID", false);
			}
			set
			{
				SetRowValue< string >("ExternalID", value, false);
			}
		}
		    
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue< bool >("Inactive", true);
			}
			set
			{
				SetRowValue< bool >("Inactive", value, true);
			}
		}
		    
		public virtual string Name
		{
			get
			{
				return GetRowValue< string >("Name", true);
			}
			set
			{
				SetRowValue< string >("Name", value, true);
			}
		}
		    
		public virtual string Notes
		{
			get
			{
				return GetRowValue< string >("Notes", false);
			}
			set
			{
				SetRowValue< string >("Notes", value, false);
			}
		}
		    
		public virtual string Color
		{
			get
			{
				return GetRowValue< string >("Color", true);
			}
			set
			{
				SetRowValue< string >("Color", value, true);
			}
		}
		    
		public virtual int Duration
		{
			get
			{
				return GetRowValue< int >("Duration", true);
			}
			set
			{
				SetRowValue< int >("Duration", value, true);
			}
		}
		    
		public virtual bool Blocking
		{
			get
			{
				return GetRowValue< bool >("Blocking", true);
			}
			set
			{
				SetRowValue< bool >("Blocking", value, true);
			}
		}
		    
		public virtual bool AllowBlockOverride
		{
			get
			{
				return GetRowValue< bool >("AllowBlockOverride", true);
			}
			set
			{
				SetRowValue< bool >("AllowBlockOverride", value, true);
			}
		}
		    
		public virtual bool AllowPatientRequest
		{
			get
			{
				return GetRowValue< bool >("AllowPatientRequest", true);
			}
			set
			{
				SetRowValue< bool >("AllowPatientRequest", value, true);
			}
		}
		    
		/// <summary>
		/// Foreign key read by both ChargeCancelationProcedure getters. Assigning it directly
		/// changes which procedure they return.
		/// </summary>
		public virtual System.Guid ChargeCancelationProcedureUid
		{
			get
			{
				return GetRowValue< System.Guid >("ChargeCancelationProcedureUid", false);
			}
			set
			{
				SetRowValue< System.Guid >("ChargeCancelationProcedureUid", value, false);
			}
		}
		    
		/// <summary>
		/// Stored in the row as UTC and handed out as local time. DateTime.MinValue passes through
		/// unconverted both ways and acts as the empty value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime val = GetRowValue< System.DateTime >("LastModifiedDate", true);
				// For example, in a UTC+2 zone a stored 08:00 UTC is returned as 10:00 local. A
				// stored MinValue comes back as MinValue rather than being shifted by the zone
				// offset.
				return (val == DateTime.MinValue) ? val : val.ToLocalTime();
			}
			set
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime leaves a value whose Kind is Utc unchanged and treats Local or
				// Unspecified values as local. So in a UTC+2 zone an unspecified 10:00 is stored
				// as 08:00.
				SetRowValue< System.DateTime >("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
		    
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue< System.Guid >("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue< System.Guid >("LastModifiedByUid", value, false);
			}
		}
		    
		public virtual bool GroupVisit
		{
			get
			{
				return GetRowValue< bool >("GroupVisit", true);
			}
			set
			{
				SetRowValue< bool >("GroupVisit", value, true);
			}
		}
		    
		public virtual string Description
		{
			get
			{
				return GetRowValue< string >("Description", false);
			}
			set
			{
				SetRowValue< string >("Description", value, false);
			}
		}
		    
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue< short >("UserDefined", true);
			}
			set
			{
				SetRowValue< short >("UserDefined", value, true);
			}
		}
		    
		/// <summary>
		/// Foreign key read by the LOINC and LOINCPreferred getters. Assigning it directly
		/// re-points both.
		/// </summary>
		public virtual System.Guid LOINCUid
		{
			get
			{
				return GetRowValue< System.Guid >("LOINCUid", false);
			}
			set
			{
				SetRowValue< System.Guid >("LOINCUid", value, false);
			}
		}
		    
		/// <summary>
		/// Navigation to the linked ListLOINC object through the LOINC relation registered in the
		/// constructor.
		/// </summary>
		public virtual ListLOINC LOINC
		{
			get
			{
			    // Only the key read is held under the read lock. GetRelatedObject runs after the
			    // lock is released, using the related type name ListLOINC.
			    object def = Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			    {
			    	return Row["LOINCUid"];
			    } );
				if (def != DBNull.Value) {
					return (ListLOINC)GetRelatedObject("ListLOINC",  def);
				}
				
				// A DBNull key means no linked entry, so callers get null instead of a lookup by a
				// missing key.
				return null;
			}
			set
			{
				// Both column names passed are LOINCUid, so this row's key column and the related
				// object's key column share the same name.
				this.SetRelatedObject(value, "LOINCUid", "LOINCUid"); 
			}
		}
		    
		/// <summary>
		/// Same key as LOINC, but resolved differently.
		/// </summary>
		public virtual ListLOINC LOINCPreferred
		{
			get
			{
			    return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			    {
			    	object def = Row["LOINCUid"];
					if (def != DBNull.Value) {
						// Unlike the LOINC getter, the lookup runs inside the read lock and goes
						// through Context.GetObjectFromTable with LoadRules.Preferred instead of
						// GetRelatedObject.
						return Context.GetObjectFromTable< ListLOINC >(def, ObjectContext.LoadRules.Preferred);
					}
					
					return null;
			    } );
			}
			set
			{
				SetRelatedObject(value, "LOINCUid", "LOINCUid"); 
			}
		}
		    
		/// <summary>
		/// Navigation to the procedure named by ChargeCancelationProcedureUid. It is null when that
		/// column is DBNull, and otherwise resolved through GetRelatedObject after the read lock is
		/// released.
		/// </summary>
		public virtual ListProcedure ChargeCancelationProcedure
		{
			get
			{
			    object def = Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			    {
			    	return Row["ChargeCancelationProcedureUid"];
			    } );
				if (def != DBNull.Value) {
					return (ListProcedure)GetRelatedObject("ListProcedure",  def);
				}
				
				return null;
			}
			set
			{
				// The column names differ here: this row's ChargeCancelationProcedureUid is paired
				// with ProcedureUid on the ListProcedure side.
				this.SetRelatedObject(value, "ChargeCancelationProcedureUid", "ProcedureUid"); 
			}
		}
		    
		/// <summary>
		/// Counterpart of ChargeCancelationProcedure that resolves inside the read lock through
		/// GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListProcedure ChargeCancelationProcedurePreferred
		{
			get
			{
			    return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			    {
			    	object def = Row["ChargeCancelationProcedureUid"];
					if (def != DBNull.Value) {
						return Context.GetObjectFromTable< ListProcedure >(def, ObjectContext.LoadRules.Preferred);
					}
					
					return null;
			    } );
			}
			set
			{
				SetRelatedObject(value, "ChargeCancelationProcedureUid", "ProcedureUid"); 
			}
		}
		    
		/// <summary>
		/// Each of these properties returns the relation instance built in the constructor, so
		/// callers always share that same object and never get a copy.
		/// </summary>
		public AppointmentRelation AppointmentAppointmentType
		{
			get { return _AppointmentAppointmentType; }
		}
		    
		public ListCalendarTemplateDaySlotRelation ListCalendarTemplateDaySlotAppointmentType
		{
			get { return _ListCalendarTemplateDaySlotAppointmentType; }
		}
		    
		public RelAppointmentTypeProviderChecklistRelation RelAppointmentTypeProviderChecklistAppointmentType
		{
			get { return _RelAppointmentTypeProviderChecklistAppointmentType; }
		}
		    
		public RelCalendarTemplateHeadDaySlotExcludeRelation RelCalendarTemplateHeadDaySlotExcludeAppointmentType
		{
			get { return _RelCalendarTemplateHeadDaySlotExcludeAppointmentType; }
		}
		    
		public WaitingListDetailRelation WaitingListDetailAppointmentType
		{
			get { return _WaitingListDetailAppointmentType; }
		}
		    
		public ViewAppointmentRelation ViewAppointmentType
		{
			get { return _ViewAppointmentType; }
		}
		    
		public ViewAppointmentWithGroupRelation ViewAppointmentWithGroupType
		{
			get { return _ViewAppointmentWithGroupType; }
		}
		    
		public ViewFindWaitingListDetailRelation ViewFindWaitingListDetailAppointmentType
		{
			get { return _ViewFindWaitingListDetailAppointmentType; }
		}
		    
		public ViewVisitFilterRelation ViewVisitFilterAppointmentType
		{
			get { return _ViewVisitFilterAppointmentType; }
		}

		/// <summary>
		/// Reports whether the named column holds DBNull, read under the table's read lock. The
		/// check matches column names exactly and case-sensitively. Any other name, including the
		/// navigation names LOINC and ChargeCancelationProcedure, returns false without calling the
		/// base class.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
		    return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
		    {
			    return propName == "AppointmentTypeUid" ? Row["AppointmentTypeUid"] == DBNull.Value
			    :propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value
			    :propName == "Inactive" ? Row["Inactive"] == DBNull.Value
			    :propName == "Name" ? Row["Name"] == DBNull.Value
			    :propName == "Notes" ? Row["Notes"] == DBNull.Value
			    :propName == "Color" ? Row["Color"] == DBNull.Value
			    :propName == "Duration" ? Row["Duration"] == DBNull.Value
			    :propName == "Blocking" ? Row["Blocking"] == DBNull.Value
			    :propName == "AllowBlockOverride" ? Row["AllowBlockOverride"] == DBNull.Value
			    :propName == "AllowPatientRequest" ? Row["AllowPatientRequest"] == DBNull.Value
			    :propName == "ChargeCancelationProcedureUid" ? Row["ChargeCancelationProcedureUid"] == DBNull.Value
			    :propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
			    :propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
			    :propName == "GroupVisit" ? Row["GroupVisit"] == DBNull.Value
			    :propName == "Description" ? Row["Description"] == DBNull.Value
			    :propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value
			    :propName == "LOINCUid" ? Row["LOINCUid"] == DBNull.Value
			    : false;
		    } );
		}
		
		/// <summary>
		/// A row counts as complete when these ten columns are non-null. ExternalID, Notes,
		/// ChargeCancelationProcedureUid, LastModifiedDate, LastModifiedByUid, Description and
		/// LOINCUid may stay DBNull. LastModifiedDate is defaulted by the constructor but not
		/// required here.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["AppointmentTypeUid"] != DBNull.Value
			    && Row["Inactive"] != DBNull.Value
			    && Row["Name"] != DBNull.Value
			    && Row["Color"] != DBNull.Value
			    && Row["Duration"] != DBNull.Value
			    && Row["Blocking"] != DBNull.Value
			    && Row["AllowBlockOverride"] != DBNull.Value
			    && Row["AllowPatientRequest"] != DBNull.Value
			    && Row["GroupVisit"] != DBNull.Value
			    && Row["UserDefined"] != DBNull.Value
			    ;
			}
		}
		
		/// <summary>
		/// Name-based read used by generic callers. Most columns map DBNull to null so callers can
		/// tell a missing value from a default; unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AppointmentTypeUid":
					// The Guid columns skip the DBNull check and return whatever the typed getter
					// yields. They are not turned into null here.
					return AppointmentTypeUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Color":
					return Row["Color"] == DBNull.Value ? null : (object)Color;
				case "Duration":
					return Row["Duration"] == DBNull.Value ? null : (object)Duration;
				case "Blocking":
					return Row["Blocking"] == DBNull.Value ? null : (object)Blocking;
				case "AllowBlockOverride":
					return Row["AllowBlockOverride"] == DBNull.Value ? null : (object)AllowBlockOverride;
				case "AllowPatientRequest":
					return Row["AllowPatientRequest"] == DBNull.Value ? null : (object)AllowPatientRequest;
				case "ChargeCancelationProcedureUid":
					return ChargeCancelationProcedureUid;
				case "LastModifiedDate":
					// Goes through the property, so a present value comes back converted to local
					// time.
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "GroupVisit":
					return Row["GroupVisit"] == DBNull.Value ? null : (object)GroupVisit;
				case "Description":
					return Row["Description"] == DBNull.Value ? null : (object)Description;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LOINCUid":
					return LOINCUid;
				// Returns the related object, or null when its key column is DBNull.
				case "LOINC":
					return LOINC;
				case "ChargeCancelationProcedure":
					return ChargeCancelationProcedure;
			}
			
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Name-based write used by generic callers. Values are coerced with Convert.ChangeType,
		/// which throws for values that cannot convert, such as the string "abc" for Duration.
		/// Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AppointmentTypeUid":
					// For Guid columns, null is first replaced by Guid.Empty, so null stores
					// Guid.Empty through the property instead of writing DBNull.
					AppointmentTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;				
				case "ExternalID":
					// For the other columns, null writes DBNull straight into the row under the
					// write lock and returns without calling the property setter.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["ExternalID"] = DBNull.Value; } ); return; }
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					return;				
				case "Inactive":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Inactive"] = DBNull.Value; } ); return; }
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;				
				case "Name":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Name"] = DBNull.Value; } ); return; }
					Name = (string)Convert.ChangeType(value, typeof(string));
					return;				
				case "Notes":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Notes"] = DBNull.Value; } ); return; }
					Notes = (string)Convert.ChangeType(value, typeof(string));
					return;				
				case "Color":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Color"] = DBNull.Value; } ); return; }
					Color = (string)Convert.ChangeType(value, typeof(string));
					return;				
				case "Duration":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Duration"] = DBNull.Value; } ); return; }
					// Convert.ChangeType parses strings, so "30" becomes 30. A value such as 3.7
					// becomes 4, because the conversion rounds rather than truncates.
					Duration = (int)Convert.ChangeType(value, typeof(int));
					return;				
				case "Blocking":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Blocking"] = DBNull.Value; } ); return; }
					Blocking = (bool)Convert.ChangeType(value, typeof(bool));
					return;				
				case "AllowBlockOverride":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["AllowBlockOverride"] = DBNull.Value; } ); return; }
					AllowBlockOverride = (bool)Convert.ChangeType(value, typeof(bool));
					return;				
				case "AllowPatientRequest":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["AllowPatientRequest"] = DBNull.Value; } ); return; }
					AllowPatientRequest = (bool)Convert.ChangeType(value, typeof(bool));
					return;				
				case "ChargeCancelationProcedureUid":
					ChargeCancelationProcedureUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;				
				case "LastModifiedDate":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; } ); return; }
					// Assigned through the property, so a non-MinValue time is converted to UTC
					// before storage.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;				
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;				
				case "GroupVisit":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["GroupVisit"] = DBNull.Value; } ); return; }
					GroupVisit = (bool)Convert.ChangeType(value, typeof(bool));
					return;				
				case "Description":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Description"] = DBNull.Value; } ); return; }
					Description = (string)Convert.ChangeType(value, typeof(string));
					return;				
				case "UserDefined":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["UserDefined"] = DBNull.Value; } ); return; }
					// The column is a short, so a value such as 70000 makes Convert.ChangeType
					// throw an OverflowException instead of wrapping around.
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;				
				case "LOINCUid":
					LOINCUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;				
			}
			
			// Names not matched above, including the navigation names LOINC and
			// ChargeCancelationProcedure, are handed to the base class.
			base.SetProperty(propName, value);
		}
	}
	
	/// <summary>
	/// Typed relation holding ListAppointmentType entities. Its list methods build a new list
	/// through the entity map factory and copy the relation's members into it, so changing the
	/// returned list does not change the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListAppointmentTypeRelation : ObjectRelationBase< ListAppointmentType >
    {
        public ListAppointmentTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Takes the System.Data.Rule update and delete rules, in that order, and passes them to
        /// the base class.
        /// </summary>
        public ListAppointmentTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Returns a new list filled from this relation and made read-only by
		/// CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList< ListAppointmentType > GetReadOnlyList()
		{
			IEntityObjectList< ListAppointmentType > ret = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentType>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
         }

		/// <summary>
		/// Sorts the copy by one property name in the given direction. The copy is left as the
		/// caller's own list.
		/// </summary>
		public IEntityObjectList< ListAppointmentType > GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList< ListAppointmentType > ret = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentType>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
         }

		/// <summary>
		/// Same as the single-name overload, but sorts by several property names in the order
		/// given.
		/// </summary>
		public IEntityObjectList< ListAppointmentType > GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList< ListAppointmentType > ret = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentType>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
         }
		
		/// <summary>
		/// Sorts the copy with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList< ListAppointmentType > GetSortedList(IComparer comparer)
		{
			IEntityObjectList< ListAppointmentType > ret = ObjectContext.EntityMapFactory.CreateEntityList<ListAppointmentType>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

        /// <summary>
        /// Hides the base Find and only casts its result to the typed list. The cast throws if the
        /// base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<ListAppointmentType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListAppointmentType>)base.Find(qualifierFormat, parameters);
        }		
	}
}
