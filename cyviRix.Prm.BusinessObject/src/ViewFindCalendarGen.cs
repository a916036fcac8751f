/*
 * Exposes rows of ViewFindCalendar as read-only entity objects, together with a relation wrapper
 * and a view factory for fetching them. ViewFindCalendarBase wraps one DataRow. Its typed getters
 * read columns through GetRowValue, while IsDBNullValue, IsComplete and GetProperty check the row
 * cells for DBNull directly. Its constructor also builds one relation to
 * RelCalendarCalendarTemplateHead and registers it with the base entity. The factory turns a Guid
 * key, a qualifier or a stored procedure name into objects or lists, and the relation class copies
 * its members into fresh lists that are made read-only or sorted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using System.Data;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Base class for ViewFindCalendar.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindCalendarBase : EntityObject<ViewFindCalendar>
	{
		/// <summary>
		/// Constructor for object view.
		/// </summary>
		/// <param name="aRow">DataRow.</param>
		/// <param name="aContext">ObjectContext to be used.</param>
		public ViewFindCalendarBase( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			
			
			    // create relation RelCalendarCalendarTemplateHeadCalendar
			    _RelCalendarCalendarTemplateHeadCalendar = new RelCalendarCalendarTemplateHeadRelation( this, "RelCalendarCalendarTemplateHeadCalendar", Rule.None, Rule.None );
			    // The field is assigned before AddRelation, so the instance registered under this
			    // name with the map's relation info is the same one the
			    // RelCalendarCalendarTemplateHeadCalendar property returns later. Rule.None is
			    // passed for both the update rule and the delete rule.
			    AddRelation<RelCalendarCalendarTemplateHead>("RelCalendarCalendarTemplateHeadCalendar", EntityMap.GetRelationInfo("RelCalendarCalendarTemplateHeadCalendar"), _RelCalendarCalendarTemplateHeadCalendar);
			
		}

		/// <summary>
		/// Set once in the constructor and never replaced afterwards.
		/// </summary>
		private readonly RelCalendarCalendarTemplateHeadRelation _RelCalendarCalendarTemplateHeadCalendar;

		#region Public properties

		/// <summary>
		///  CalendarUid attribute.
		/// </summary>
		public virtual System.Guid CalendarUid
		{
			get 
			{ 
				// Every getter in this region goes through GetRowValue with the column name and a
				// flag. The flag varies by column (false here, true for Name) and is passed on as
				// declared.
				return GetRowValue<System.Guid>("CalendarUid", false); 
			}
		}
		/// <summary>
		///  ExternalID attribute.
		/// </summary>
		public virtual System.String ExternalID
		{
			get 
			{ 
				return GetRowValue<System.String>("ExternalID", false); 
			}
		}
		/// <summary>
		///  Name attribute.
		/// </summary>
		public virtual System.String Name
		{
			get 
			{ 
				return GetRowValue<System.String>("Name", true); 
			}
		}
		/// <summary>
		///  Notes attribute.
		/// </summary>
		public virtual System.String Notes
		{
			get 
			{ 
				return GetRowValue<System.String>("Notes", false); 
			}
		}
		/// <summary>
		///  PatientCenterUid attribute.
		/// </summary>
		public virtual System.Guid PatientCenterUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("PatientCenterUid", false); 
			}
		}
		/// <summary>
		///  StartTime attribute.
		/// </summary>
		public virtual System.Int16 StartTime
		{
			get 
			{ 
				// StartTime is an Int16 column. GetProperty boxes it and returns null instead when
				// the cell is DBNull.
				return GetRowValue<System.Int16>("StartTime", true); 
			}
		}
		/// <summary>
		///  EndTime attribute.
		/// </summary>
		public virtual System.Int16 EndTime
		{
			get 
			{ 
				return GetRowValue<System.Int16>("EndTime", true); 
			}
		}
		/// <summary>
		///  DisplayInterval attribute.
		/// </summary>
		public virtual System.Int16 DisplayInterval
		{
			get 
			{ 
				return GetRowValue<System.Int16>("DisplayInterval", true); 
			}
		}
		/// <summary>
		///  BookingLevel attribute.
		/// </summary>
		public virtual System.Int16 BookingLevel
		{
			get 
			{ 
				return GetRowValue<System.Int16>("BookingLevel", true); 
			}
		}
		/// <summary>
		///  DefaultProviderUid attribute.
		/// </summary>
		public virtual System.Guid DefaultProviderUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("DefaultProviderUid", false); 
			}
		}
		/// <summary>
		///  DisplayProviderName attribute.
		/// </summary>
		public virtual bool DisplayProviderName
		{
			get 
			{ 
				return GetRowValue<System.Boolean>("DisplayProviderName", true); 
			}
		}
		/// <summary>
		///  DefaultServiceSiteUid attribute.
		/// </summary>
		public virtual System.Guid DefaultServiceSiteUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("DefaultServiceSiteUid", false); 
			}
		}
		/// <summary>
		///  AllowPatientRequest attribute.
		/// </summary>
		public virtual bool AllowPatientRequest
		{
			get 
			{ 
				return GetRowValue<System.Boolean>("AllowPatientRequest", true); 
			}
		}
		/// <summary>
		///  Inactive attribute.
		/// </summary>
		public virtual bool Inactive
		{
			get 
			{ 
				return GetRowValue<System.Boolean>("Inactive", true); 
			}
		}
		/// <summary>
		///  TimeZone attribute.
		/// </summary>
		public virtual System.String TimeZone
		{
			get 
			{ 
				return GetRowValue<System.String>("TimeZone", false); 
			}
		}
		/// <summary>
		///  LastModifiedDate attribute.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				
		        // The stored value is read first so the MinValue test below sees it before any
		        // time-zone conversion.
		        DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true);
		        
		        // DateTime.MinValue is returned unchanged. ToLocalTime treats a non-local value as
		        // UTC and could shift it by the machine's offset, and then it would no longer
		        // equal MinValue.
		        if(tmp != DateTime.MinValue)
		        	return tmp.ToLocalTime();
		        	
		        return tmp;
			}
		}
		/// <summary>
		///  LastModifiedByUid attribute.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get 
			{ 
				return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			}
		}
        //  relation RelCalendarCalendarTemplateHeadCalendar
		public RelCalendarCalendarTemplateHeadRelation RelCalendarCalendarTemplateHeadCalendar
		{
			get
			{
				// Returns the instance created in the constructor. It is never null once
				// construction has finished.
				return _RelCalendarCalendarTemplateHeadCalendar;
			}
		}


		#endregion //Public properties

public override bool  IsDBNullValue( string propName )
		{
		    // The whole lookup runs inside PerformUsingReadLock on the context's EntityObjectLock,
		    // keyed by the map's table name, so the row is read only while that read lock is held.
		    return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock , this.emap.TableName , () => { 
		    
              { 
                  // Each known column name compares its row cell with DBNull.Value. Any other
                  // name, including the relation name, falls through to false rather than throwing
                  // or deferring to the base class.
                  if (propName == "CalendarUid") 
                      return base.Row["CalendarUid"] == DBNull.Value;
                  else if (propName == "ExternalID") 
                      return base.Row["ExternalID"] == DBNull.Value;
                  else if (propName == "Name") 
                      return base.Row["Name"] == DBNull.Value;
                  else if (propName == "Notes") 
                      return base.Row["Notes"] == DBNull.Value;
                  else if (propName == "PatientCenterUid") 
                      return base.Row["PatientCenterUid"] == DBNull.Value;
                  else if (propName == "StartTime") 
                      return base.Row["StartTime"] == DBNull.Value;
                  else if (propName == "EndTime") 
                      return base.Row["EndTime"] == DBNull.Value;
                  else if (propName == "DisplayInterval") 
                      return base.Row["DisplayInterval"] == DBNull.Value;
                  else if (propName == "BookingLevel") 
                      return base.Row["BookingLevel"] == DBNull.Value;
                  else if (propName == "DefaultProviderUid") 
                      return base.Row["DefaultProviderUid"] == DBNull.Value;
                  else if (propName == "DisplayProviderName") 
                      return base.Row["DisplayProviderName"] == DBNull.Value;
                  else if (propName == "DefaultServiceSiteUid") 
                      return base.Row["DefaultServiceSiteUid"] == DBNull.Value;
                  else if (propName == "AllowPatientRequest") 
                      return base.Row["AllowPatientRequest"] == DBNull.Value;
                  else if (propName == "Inactive") 
                      return base.Row["Inactive"] == DBNull.Value;
                  else if (propName == "TimeZone") 
                      return base.Row["TimeZone"] == DBNull.Value;
                  else if (propName == "LastModifiedDate") 
                      return base.Row["LastModifiedDate"] == DBNull.Value;
                  else if (propName == "LastModifiedByUid") 
                      return base.Row["LastModifiedByUid"] == DBNull.Value;
                 else 
                    return false;
              }
              } );
		}
		

		public override bool IsComplete
		{
			get
			{
			
				// True only when all nine listed columns hold a value. ExternalID, Notes,
				// PatientCenterUid, DefaultProviderUid, DefaultServiceSiteUid, TimeZone,
				// LastModifiedDate and LastModifiedByUid are not checked. Unlike IsDBNullValue,
				// this reads the row without taking the read lock.
				return 	base.Row["CalendarUid"] != DBNull.Value  && 
						base.Row["Name"] != DBNull.Value  && 
						base.Row["StartTime"] != DBNull.Value  && 
						base.Row["EndTime"] != DBNull.Value  && 
						base.Row["DisplayInterval"] != DBNull.Value  && 
						base.Row["BookingLevel"] != DBNull.Value  && 
						base.Row["DisplayProviderName"] != DBNull.Value  && 
						base.Row["AllowPatientRequest"] != DBNull.Value  && 
						base.Row["Inactive"] != DBNull.Value;
			}
		}


        // Get property from property name.
		public override object GetProperty( string propName )
		{
	        // Nullable columns are tested for DBNull first, so a missing value comes back as null.
	        // Value-typed getters are cast to object because the conditional operator needs one
	        // common type for null and, for example, Int16. No lock is taken here.
	        switch(propName)
	        {
	            // The Guid columns (this one, PatientCenterUid, DefaultProviderUid,
	            // DefaultServiceSiteUid and LastModifiedByUid) skip the DBNull test and return
	            // whatever the getter yields. A boxed Guid is never null, so these never return
	            // null from this method.
	            case "CalendarUid": return CalendarUid;
		        case "ExternalID": return base.Row["ExternalID"] == DBNull.Value ? null : ExternalID;
		        case "Name": return base.Row["Name"] == DBNull.Value ? null : Name;
		        case "Notes": return base.Row["Notes"] == DBNull.Value ? null : Notes;
		        case "PatientCenterUid": return PatientCenterUid;
		        case "StartTime": return base.Row["StartTime"] == DBNull.Value ? null : (object)StartTime;
		        case "EndTime": return base.Row["EndTime"] == DBNull.Value ? null : (object)EndTime;
		        case "DisplayInterval": return base.Row["DisplayInterval"] == DBNull.Value ? null : (object)DisplayInterval;
		        case "BookingLevel": return base.Row["BookingLevel"] == DBNull.Value ? null : (object)BookingLevel;
		        case "DefaultProviderUid": return DefaultProviderUid;
		        case "DisplayProviderName": return base.Row["DisplayProviderName"] == DBNull.Value ? null : (object)DisplayProviderName;
		        case "DefaultServiceSiteUid": return DefaultServiceSiteUid;
		        case "AllowPatientRequest": return base.Row["AllowPatientRequest"] == DBNull.Value ? null : (object)AllowPatientRequest;
		        case "Inactive": return base.Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
		        case "TimeZone": return base.Row["TimeZone"] == DBNull.Value ? null : TimeZone;
		        // This goes through the LastModifiedDate getter, so the value is already converted
		        // to local time unless it equals DateTime.MinValue.
		        case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
		        case "LastModifiedByUid": return LastModifiedByUid;
	
				default:
					// Names not listed here, such as the relation name, are left to the base
					// entity.
					return base.GetProperty(propName);
			}
		}

	} // ViewFindCalendarBase.

	/// <summary>
	///  Relation class for ViewFindCalendar
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindCalendarRelation : ObjectRelationBase<ViewFindCalendar>
	{

		/// <summary>
		///  Constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation">Name of relation</param>
		public ViewFindCalendarRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation ) 
		{}

		/// <summary>
		///  Constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation">Name of relation</param>
		/// <param name="updateRule">Update rule</param>
		/// <param name="deleteRule">Delete rule</param>
		public ViewFindCalendarRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) 
		{}

public Neo.Core.IEntityObjectList<ViewFindCalendar> GetReadOnlyList() {
    // Starts from an empty typed list made by the entity map factory, then has the base relation
    // copy its members into it and make it read-only. The relation object itself is not handed
    // out.
    Neo.Core.IEntityObjectList<ViewFindCalendar> GetReadOnlyList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCalendar>();
    this.CopyToListAndMakeReadOnly( GetReadOnlyList_result );
    return GetReadOnlyList_result;
}

public Neo.Core.IEntityObjectList<ViewFindCalendar> GetSortedList(string propName, Neo.Core.SortDirection dir) {
    Neo.Core.IEntityObjectList<ViewFindCalendar>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCalendar>();
    // Same pattern as GetReadOnlyList: a fresh list is filled and sorted by one property name in
    // the given direction, and the sorted copy is returned.
    this.CopyToListAndSort(GetSortedList_result, propName, dir);
    return GetSortedList_result;
}

public Neo.Core.IEntityObjectList<ViewFindCalendar> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
    Neo.Core.IEntityObjectList<ViewFindCalendar>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCalendar>();
    // Sorts by several property names. The array is passed to CopyToListAndSort unchanged, so its
    // order is kept.
    this.CopyToListAndSort(GetSortedList_result, propertyNames, dir);
    return GetSortedList_result;
}

public Neo.Core.IEntityObjectList<ViewFindCalendar> GetSortedList(System.Collections.IComparer comparer) {
    Neo.Core.IEntityObjectList<ViewFindCalendar>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCalendar>();
    // Ordering is left entirely to the supplied non-generic IComparer.
    this.CopyToListAndSort(GetSortedList_result, comparer);
    return GetSortedList_result;
}

public Neo.Core.IEntityObjectList<ViewFindCalendar> Find(String qualifierFormat, params object[] parameters) {
    // The base Find returns a non-generic list, and the cast requires it to be the typed
    // ViewFindCalendar list. Any other list type throws InvalidCastException here.
    return (Neo.Core.IEntityObjectList<ViewFindCalendar>)base.Find(qualifierFormat, parameters);
}
	}

	/// <summary>
	/// Factory class for ViewFindCalendar.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindCalendarFactory : ObjectFactoryView<ViewFindCalendar>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">ObjectContext to be used by factory.</param>
		public ViewFindCalendarFactory( Neo.Core.ObjectContext context ):base( context ) 
		{
		}

public ViewFindCalendar ReplaceObject( Guid arg0 ) 
{
    // The single Guid key is wrapped in an object array because ReloadObject takes its key values
    // in that form.
    return ReloadObject(new object[]{ arg0 });
}


public ViewFindCalendar FindObject( Guid arg0 )
{
    // Wraps the key the same way as ReplaceObject, but calls FindObject instead of ReloadObject.
    return base.FindObject(new object[]{ arg0 });
}



/// <summary>
/// Returns a list with all associated ViewFindCalendar specified by <paramref name="q"/>
/// </summary>
    public Neo.Core.IEntityObjectList<ViewFindCalendar> Find( Neo.Core.Qualifier q ) 
    {
        // The qualifier is passed straight to the view factory base, and its typed result is
        // returned without a cast.
        return base.Find(q);
    }

public Neo.Core.IEntityObjectList<ViewFindCalendar> Find( String qualifierFormat, params object[] parameters)
{
    // The format string and its parameters are turned into a Qualifier first, so both Find
    // overloads end up in the same base query.
    Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

    return Find(q);
}


public Neo.Core.IEntityObjectList<ViewFindCalendar> FetchEntityList(string sSPName, params object[] args)
{
    // Runs the named stored procedure through the base FindStoredProcedure and casts the
    // non-generic result to the typed list.
    return  (Neo.Core.IEntityObjectList<ViewFindCalendar>) base.FindStoredProcedure(sSPName, args );	
}
/// <summary>
/// Returns a list with all associated ViewFindCalendar.
/// </summary>
/// <returns></returns>
    public Neo.Core.IEntityObjectList<ViewFindCalendar> FindAllObjects()
    {
        // The base returns a non-generic list, so the result is cast to the typed list in the same
        // way as FetchEntityList.
        return (Neo.Core.IEntityObjectList<ViewFindCalendar>)base.FindAllObjects();
    }


public Neo.Core.IEntityObjectList<ViewFindCalendar> ReplaceEntityList( string sSPName, params object[] args )
{
    // Unlike FetchEntityList, this calls ReplaceEntityList on the ObjectContext rather than on the
    // factory base.
    return (Neo.Core.IEntityObjectList<ViewFindCalendar>) this.Context.ReplaceEntityList( sSPName, args );
}
	}
} // End ...
