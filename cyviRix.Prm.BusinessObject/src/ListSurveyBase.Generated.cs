/*
 * Wraps one DataRow of the survey table as a typed entity. ListSurveyBase fills default values
 * when IsCreated is true and registers five relation collections. It exposes each column as a
 * property and offers name-based access through GetProperty, SetProperty and IsDBNullValue. Row
 * access that goes through Context.EntityObjectLock takes a lock keyed by the table name: the
 * constructor defaults and null writes use the write lock, and IsDBNullValue uses the read lock.
 * ListSurveyRelation returns typed copies, sorted lists and queries over a relation's members.
 * ListSurveyFactory loads, reloads and searches ListSurvey objects by their single Guid key, by
 * qualifier or by stored procedure.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    //Survey
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "This class is there to allow for disabling code coverage")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSurveyBase : EntityObject<ListSurvey>
    {
        /// <summary>
        /// Assigned once in the constructor and exposed read-only through the matching properties
        /// in the Relations region.
        /// </summary>
        private readonly ListScantronSurveyFormRelation _ListScantronSurveyFormSurvey;
        private readonly ListScantronSurveyFormFieldsRelation _ListScantronSurveyFormFieldsSurvey;
        private readonly RelSurveyPatientRelation _RelSurveyPatientSurvey;
        private readonly RelSurveySurveySectionRelation _RelSurveySurveySectionSurvey;
        private readonly SurveyResponseRelation _SurveyResponseSurvey;

        #region constructor

        /// <summary>
        /// Default values are written before the relations are registered. Each relation string
        /// must match a name the EntityMap knows, since it is used both for the relation object and
        /// for the GetRelationInfo lookup.
        /// </summary>
        public ListSurveyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
            	// Writes run inside the table-named write lock so they do not interleave with
            	// other locked access to rows of the same table.
            	this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{
                	// Each default is written only when the column still holds DBNull, so values
                	// already present in the row are kept.
                	if (Row["SurveyUid"] == DBNull.Value) Row["SurveyUid"] = Guid.NewGuid();
                	if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                	if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
                	// Stored as UTC because the LastModifiedDate property converts to local time
                	// on read and back to UTC on write.
                	if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

			_ListScantronSurveyFormSurvey = new ListScantronSurveyFormRelation(this, "ListScantronSurveyFormSurvey", Rule.None, Rule.None);
            AddRelation<ListScantronSurveyForm>("ListScantronSurveyFormSurvey", this.EntityMap.GetRelationInfo("ListScantronSurveyFormSurvey"), _ListScantronSurveyFormSurvey);
            _ListScantronSurveyFormFieldsSurvey = new ListScantronSurveyFormFieldsRelation(this, "ListScantronSurveyFormFieldsSurvey", Rule.None, Rule.None);
            AddRelation<ListScantronSurveyFormFields>("ListScantronSurveyFormFieldsSurvey", this.EntityMap.GetRelationInfo("ListScantronSurveyFormFieldsSurvey"), _ListScantronSurveyFormFieldsSurvey);
            // This relation and RelSurveySurveySectionSurvey use Rule.Cascade as the delete rule;
            // the other three use Rule.None for both rules.
            _RelSurveyPatientSurvey = new RelSurveyPatientRelation(this, "RelSurveyPatientSurvey", Rule.None, Rule.Cascade);
            AddRelation<RelSurveyPatient>("RelSurveyPatientSurvey", this.EntityMap.GetRelationInfo("RelSurveyPatientSurvey"), _RelSurveyPatientSurvey);
            _RelSurveySurveySectionSurvey = new RelSurveySurveySectionRelation(this, "RelSurveySurveySectionSurvey", Rule.None, Rule.Cascade);
            AddRelation<RelSurveySurveySection>("RelSurveySurveySectionSurvey", this.EntityMap.GetRelationInfo("RelSurveySurveySectionSurvey"), _RelSurveySurveySectionSurvey);
            _SurveyResponseSurvey = new SurveyResponseRelation(this, "SurveyResponseSurvey", Rule.None, Rule.None);
            AddRelation<SurveyResponse>("SurveyResponseSurvey", this.EntityMap.GetRelationInfo("SurveyResponseSurvey"), _SurveyResponseSurvey);
        }

        #endregion

        #region public properties
        public virtual Guid SurveyUid
        {
            get{ return GetRowValue<Guid>("SurveyUid", false); }

            set{ SetRowValue<Guid>( "SurveyUid", value, true ); }
        }

        public virtual String ExternalID
        {
            get{ return GetRowValue<String>("ExternalID", false); }

            set{ SetRowValue<String>( "ExternalID", value, false ); }
        }

        public virtual Boolean Inactive
        {
            get{ return GetRowValue<Boolean>("Inactive", true); }

            set{ SetRowValue<Boolean>( "Inactive", value, true ); }
        }

        public virtual String Name
        {
            get{ return GetRowValue<String>("Name", true); }

            set{ SetRowValue<String>( "Name", value, true ); }
        }

        public virtual String FormType
        {
            get{ return GetRowValue<String>("FormType", false); }

            set{ SetRowValue<String>( "FormType", value, false ); }
        }

        public virtual Int16 UserDefined
        {
            get{ return GetRowValue<Int16>("UserDefined", true); }

            set{ SetRowValue<Int16>( "UserDefined", value, true ); }
        }

        public virtual String Notes
        {
            get{ return GetRowValue<String>("Notes", false); }

            set{ SetRowValue<String>( "Notes", value, false ); }
        }

        public virtual Guid LastModifiedByUid
        {
            get{ return GetRowValue<Guid>("LastModifiedByUid", false); }

            set{ SetRowValue<Guid>( "LastModifiedByUid", value, false ); }
        }

        public virtual DateTime LastModifiedDate
        {
            // The stored UTC value is returned as local time. For example, a stored 12:00 reads as
            // 14:00 in a UTC+2 zone. DateTime.MinValue is passed through unchanged so the empty
            // value is not shifted by the offset.
            get{ DateTime v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }

            // The reverse of the getter: 14:00 local in UTC+2 is stored as 12:00. MinValue is
            // stored as is.
            set{ DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>( "LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true ); }
        }

        #endregion

        #region Relations

        public ListScantronSurveyFormRelation ListScantronSurveyFormSurvey
        {
            get { return _ListScantronSurveyFormSurvey; }
        }


        public ListScantronSurveyFormFieldsRelation ListScantronSurveyFormFieldsSurvey
        {
            get { return _ListScantronSurveyFormFieldsSurvey; }
        }


        public RelSurveyPatientRelation RelSurveyPatientSurvey
        {
            get { return _RelSurveyPatientSurvey; }
        }


        public RelSurveySurveySectionRelation RelSurveySurveySectionSurvey
        {
            get { return _RelSurveySurveySectionSurvey; }
        }


        public SurveyResponseRelation SurveyResponseSurvey
        {
            get { return _SurveyResponseSurvey; }
        }


        #endregion

        #region Inherited methods

        /// <summary>
        /// Looked up under the table's read lock. Only the nine mapped columns are checked; any
        /// other name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
        		{  
                    switch (propName)
            		{
            			case "SurveyUid": return Row["SurveyUid"] == DBNull.Value;
            			case "ExternalID": return Row["ExternalID"] == DBNull.Value;
            			case "Inactive": return Row["Inactive"] == DBNull.Value;
            			case "Name": return Row["Name"] == DBNull.Value;
            			case "FormType": return Row["FormType"] == DBNull.Value;
            			case "UserDefined": return Row["UserDefined"] == DBNull.Value;
            			case "Notes": return Row["Notes"] == DBNull.Value;
            			case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
            			case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                        default: return false; 
            		}
        		});
        }

        /// <summary>
        /// True only when all four of these columns hold a value. The other columns,
        /// LastModifiedDate included, do not affect the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["SurveyUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
                
            }
        }

        /// <summary>
        /// Nullable columns come back as null when the row holds DBNull, so callers can tell
        /// "unset" from a default value. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
			switch(propName)
			{
				// Read straight through the property with no DBNull check, so a null is never
				// returned here; the same holds for LastModifiedByUid.
				case "SurveyUid": return SurveyUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? (object) null : ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? (object) null : Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? (object) null : Name;
				case "FormType": return Row["FormType"] == DBNull.Value ? (object) null : FormType;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (object) null : UserDefined;
				case "Notes": return Row["Notes"] == DBNull.Value ? (object) null : Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object) null : LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Converts a loosely typed value and routes it through the typed setters. For example,
		/// SetProperty("UserDefined", "5") stores the Int16 5. A value that Convert.ChangeType
		/// cannot convert throws, and unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "SurveyUid":
				    // A null becomes Guid.Empty instead of DBNull. Convert.ChangeType accepts a
				    // Guid value, but a Guid written as a string throws InvalidCastException.
				    SurveyUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					// A null writes DBNull straight to the row under the write lock, bypassing the
					// property setter; the same pattern is used by every nullable column below.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["ExternalID"] = DBNull.Value; }); break; }
					ExternalID = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["Inactive"] = DBNull.Value; }); break; }
					Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["Name"] = DBNull.Value; }); break; }
					Name = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "FormType":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["FormType"] = DBNull.Value; }); break; }
					FormType = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["UserDefined"] = DBNull.Value; }); break; }
					UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["Notes"] = DBNull.Value; }); break; }
					Notes = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "LastModifiedByUid":
				    LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// A null skips the UTC conversion and clears the column; any other value goes
					// through the setter, which stores it as UTC.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{ return Row["LastModifiedDate"] = DBNull.Value; }); break; }
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
				    base.SetProperty(propName, value);
				    break;
			}
		}

        #endregion
    }

    #region ListSurveyRelation
    //SurveyUid
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "This class is there to allow for disabling code coverage")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSurveyRelation : ObjectRelationBase<ListSurvey>
    {
        public ListSurveyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListSurveyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #region public properties/methods

        /// <summary>
        /// Each call builds a new list from the factory and fills it through
        /// CopyToListAndMakeReadOnly, so later changes to the relation do not reach a list already
        /// returned.
        /// </summary>
        public IEntityObjectList<ListSurvey> GetReadOnlyList()
        {
            IEntityObjectList<ListSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurvey>();
			CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Like GetReadOnlyList, returns a new list, here filled and ordered by one property in the
        /// given direction.
        /// </summary>
        public IEntityObjectList<ListSurvey> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurvey>();
			CopyToListAndSort(list, propName, dir);
			return list;
        }
        /// <summary>
        /// Same as above, with several property names passed together to CopyToListAndSort.
        /// </summary>
        public IEntityObjectList<ListSurvey> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurvey>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
        }

        /// <summary>
        /// Sorts the copied list with the caller's comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListSurvey> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListSurvey> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurvey>();
			CopyToListAndSort(list, comparer);
			return list;
        }
        
		/// <summary>
		/// Runs the base query over this relation and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListSurvey> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListSurvey>) base.Find(qualifierFormat, parameters);
		}
        #endregion
    }
    #endregion

    #region ListSurveyFactory
    //SurveyUid
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "This class is there to allow for disabling code coverage")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSurveyFactory : ObjectFactoryTable<ListSurvey>
    {
        public ListSurveyFactory(ObjectContext context) : base(context) {}

		///<summary>Returns a ListSurvey by searching its primary key which is composed of  </summary>
        public ListSurvey CreateObject(Guid pkvalue)
        {
            // The key array has one element because SurveyUid is the whole primary key.
            return base.CreateObject(new object[] {pkvalue});
        }
		        
		///<summary>Returns a ListSurvey which has been reloaded with the contents from datasource</summary>
		public ListSurvey ReplaceObject(System.Guid arg0) {
			// Goes through ReloadObject with the same one-element key, so the returned object
			// reflects the contents of the data source.
			return base.ReloadObject(new object[] {arg0});
		} 
		        
        ///<summary>Returns a ListSurvey by searching its primary key which is composed of  <P>Returns null if no object is found.</P></summary>
        public ListSurvey FindObject(Guid arg0)
        {
			return base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<ListSurvey> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListSurvey> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its arguments are combined into a Qualifier before the search.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            
            return base.Find(q);
        }

        public IEntityObjectList<ListSurvey> FetchEntityList(string sSPName, params object[] args)
        {
        	// Runs the named stored procedure with the given arguments and casts the result to a
        	// typed survey list.
        	return (IEntityObjectList<ListSurvey>) base.FindStoredProcedure(sSPName,args);
        }

        public IEntityObjectList<ListSurvey> FindAllObjects()
        {
        	return (IEntityObjectList<ListSurvey>) base.FindAllObjects();
        }

        public IEntityObjectList<ListSurvey> ReplaceEntityList(string sSPName, params object[] args)
        {
        	// Delegates to Context.ReplaceEntityList rather than to this factory's base class.
        	return (IEntityObjectList<ListSurvey>)Context.ReplaceEntityList(sSPName, args);
		}
        /// <summary>
        /// Builds the qualifier the same way as Find and passes the row limit to
        /// base.FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListSurvey> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSurvey>) base.FindWithLimit(limit, q);
		}
    }
    #endregion
}
