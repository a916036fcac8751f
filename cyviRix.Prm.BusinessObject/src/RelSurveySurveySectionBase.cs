using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject

	#region RelSurveySurveySectionBase

    /// <summary>
    /// Entity for one survey-to-section link row. All row access goes through the context's
    /// per-table lock, keyed by the table name.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class RelSurveySurveySectionBase : EntityObject<RelSurveySurveySection>
	{
		#region Constructors

		/// <summary>
		/// Only a newly created object gets defaults, and only for columns still DBNull, so values
		/// the caller already set are kept. The defaults are a new Guid key, order 0, both flags
		/// false, UserDefined 1 and the current UTC time, which satisfies IsComplete except for the
		/// two foreign keys.
		/// </summary>
		public RelSurveySurveySectionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Action)(() =>
				{
					if (Row["RelSurveySurveySectionUid"] == DBNull.Value)
						Row["RelSurveySurveySectionUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if (Row["SectionOptional"] == DBNull.Value)
						Row["SectionOptional"] = false;
					if (Row["IsDependentSection"] == DBNull.Value)
						Row["IsDependentSection"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				}));
			// Relations are registered on every construction, loaded or new, so Survey and
			// SurveySection navigation works either way.
			AddRelation("Survey", (RelationInfo)base.EntityMap.GetRelationInfo("Survey"));
			AddRelation("SurveySection", (RelationInfo)base.EntityMap.GetRelationInfo("SurveySection"));
		}

		#endregion

		#region Column Names
		
		public virtual System.Guid RelSurveySurveySectionUid
		{
			get
			{ 
				// The false flag on a Guid column here is passed unlike the true used for value
				// columns. What a DBNull row value returns is decided inside GetRowValue.
				return (System.Guid)GetRowValue<System.Guid>("RelSurveySurveySectionUid", false);;
			}
			set
			{ 
				SetRowValue<System.Guid>("RelSurveySurveySectionUid", value, true);
			}
		}

		public virtual System.Guid SurveyUid
		{
			get
			{ 
				return (System.Guid)GetRowValue<System.Guid>("SurveyUid", false);;
			}
			set
			{ 
				SetRowValue<System.Guid>("SurveyUid", value, true);
			}
		}

		public virtual System.Guid SurveySectionUid
		{
			get
			{ 
				return (System.Guid)GetRowValue<System.Guid>("SurveySectionUid", false);;
			}
			set
			{ 
				SetRowValue<System.Guid>("SurveySectionUid", value, true);
			}
		}

		public virtual System.Int32 DisplayOrder
		{
			get
			{ 
				return (System.Int32)GetRowValue<System.Int32>("DisplayOrder", true);;
			}
			set
			{ 
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual System.Boolean SectionOptional
		{
			get
			{ 
				return (System.Boolean)GetRowValue<System.Boolean>("SectionOptional", true);;
			}
			set
			{ 
				SetRowValue<System.Boolean>("SectionOptional", value, true);
			}
		}

		public virtual System.Boolean IsDependentSection
		{
			get
			{ 
				return (System.Boolean)GetRowValue<System.Boolean>("IsDependentSection", true);;
			}
			set
			{ 
				SetRowValue<System.Boolean>("IsDependentSection", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{ 
				return (System.Int16)GetRowValue<System.Int16>("UserDefined", true);;
			}
			set
			{ 
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{ 
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);;
			}
			set
			{ 
				// This is the only setter passing false, matching the one column that allows
				// DBNull.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{ 
				// Stored as UTC and returned as local time. MinValue is passed through unchanged,
				// because converting it could move it outside the DateTime range.
				var val = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true); return val != DateTime.MinValue ? val.ToLocalTime() : val;;
			}
			set
			{
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Converted to UTC before storing, except MinValue for the same range reason. A
                // Kind of Unspecified is treated as local by ToUniversalTime.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		#endregion
		#region Relations
		
		public virtual ListSurvey Survey
		{
			get
			{
				// The foreign key is read under the read lock, but the related object is fetched
				// after the lock is released.
				var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => {return Row["SurveyUid"]; }));
				return id != DBNull.Value ? (ListSurvey)GetRelatedObject("ListSurvey", id) : null;
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SurveyUid", "SurveyUid");
			}
		}

		public virtual ListSurvey SurveyPreferred
		{
			get
			{
				// Unlike Survey, the whole lookup, including the Preferred-rule load, runs inside
				// the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<ListSurvey>)(() => { var id = Row["SurveyUid"]; return id != DBNull.Value ? Context.GetObjectFromTable<ListSurvey>(id, ObjectContext.LoadRules.Preferred) : null; }));
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SurveyUid", "SurveyUid");
			}
		}

		public virtual ListSurveySection SurveySection
		{
			get
			{
				var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<object>)(() => {return Row["SurveySectionUid"]; }));
				return id != DBNull.Value ? (ListSurveySection)GetRelatedObject("ListSurveySection", id) : null;
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SurveySectionUid", "SurveySectionUid");
			}
		}

		public virtual ListSurveySection SurveySectionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<ListSurveySection>)(() => { var id = Row["SurveySectionUid"]; return id != DBNull.Value ? Context.GetObjectFromTable<ListSurveySection>(id, ObjectContext.LoadRules.Preferred) : null; }));
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SurveySectionUid", "SurveySectionUid");
			}
		}

		#endregion

		#region IsDBNullValue, IsComplete, GetProperty, SetProperty

		/// <summary>
		/// Unknown property names report not-null instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{ 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<bool>)(() => { switch (propName){
				case "RelSurveySurveySectionUid": return Row["RelSurveySurveySectionUid"] == DBNull.Value;
				case "SurveyUid": return Row["SurveyUid"] == DBNull.Value;
				case "SurveySectionUid": return Row["SurveySectionUid"] == DBNull.Value;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
				case "SectionOptional": return Row["SectionOptional"] == DBNull.Value;
				case "IsDependentSection": return Row["IsDependentSection"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
			}}));
		}
		
		/// <summary>
		/// Reads Row without taking the lock. LastModifiedByUid and LastModifiedDate are not
		/// checked, so a row can be complete without them.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelSurveySurveySectionUid"] != DBNull.Value &&
					Row["SurveyUid"] != DBNull.Value &&
					Row["SurveySectionUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["SectionOptional"] != DBNull.Value &&
					Row["IsDependentSection"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Nullable value columns come back as null when DBNull, so boxing a default such as 0 or
		/// false cannot hide a missing value. Guid columns always go through their typed getter.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelSurveySurveySectionUid":
					return RelSurveySurveySectionUid;
				case "SurveyUid":
					return SurveyUid;
				case "SurveySectionUid":
					return SurveySectionUid;
				case "DisplayOrder":
				{
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				}
				case "SectionOptional":
				{
					if (Row["SectionOptional"] == DBNull.Value) return null;
					return SectionOptional;
				}
				case "IsDependentSection":
				{
					if (Row["IsDependentSection"] == DBNull.Value) return null;
					return IsDependentSection;
				}
				case "UserDefined":
				{
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				}
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
				{
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				}
				case "Survey":
					return this.Survey;
				case "SurveySection":
					return this.SurveySection;
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelSurveySurveySectionUid":
					// A null Guid is stored as Guid.Empty rather than DBNull, so IsDBNullValue
					// reports false afterwards.
					RelSurveySurveySectionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "SurveyUid":
					SurveyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "SurveySectionUid":
					SurveySectionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						// Assigns DBNull straight to the row under the write lock, skipping
						// SetRowValue.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => { return Row["DisplayOrder"] = DBNull.Value; }));
					} 
					else 
					{
						// Convert.ChangeType throws on values it cannot convert, such as a
						// non-numeric string, or on values out of Int32 range.
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "SectionOptional":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => { return Row["SectionOptional"] = DBNull.Value; }));
					} 
					else 
					{
						SectionOptional = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "IsDependentSection":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => { return Row["IsDependentSection"] = DBNull.Value; }));
					} 
					else 
					{
						IsDependentSection = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => { return Row["UserDefined"] = DBNull.Value; }));
					} 
					else 
					{
						// Values outside the Int16 range throw an OverflowException during
						// conversion.
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (Func<object>)(() => { return Row["LastModifiedDate"] = DBNull.Value; }));
					} 
					else 
					{
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
	#endregion

	#region RelSurveySurveySectionFactory

    /// <summary>
    /// Typed factory for loading and querying link rows in one ObjectContext.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class RelSurveySurveySectionFactory : ObjectFactoryTable<RelSurveySurveySection>
	{
		public RelSurveySurveySectionFactory(ObjectContext context) : base(context) {}

		#region Public Methods

		public RelSurveySurveySection CreateObject(System.Guid pkvalue) {return base.CreateObject((object)pkvalue);}

		#region ReplaceObject Method
		/// <summary>
		///	Use this method to load a RelSurveySurveySection object with the specified Guid. <br></br>
		/// If an object is already loaded in the ObjectContext, the same object will be refreshed from the table and returned to the caller. 
		///	</summary>
		///	<param name="arg0">System.Guid</param> 
		///	<returns>RelSurveySurveySection object with the specified Guid.</returns>
		public RelSurveySurveySection ReplaceObject(System.Guid arg0) {return base.ReloadObject(arg0);}
		#endregion

		#region FindObject Method
		/// <summary>
		///	Use this method to load a RelSurveySurveySection object with the specified Guid. <br></br>
		/// If an object is already loaded in the ObjectContext, the same object is returned to the caller. 
		///	</summary>
		///	<param name="arg0">System.Guid</param>
		///	<returns>RelSurveySurveySection object with the specified Guid.</returns>
		public RelSurveySurveySection FindObject(System.Guid arg0) {return base.FindObject((object)arg0);}
		#endregion

		
		#region Find Method
		/// <summary>
		///Use this method to get a list of RelSurveySurveySection objects using a Qualifier. 
		///The format of a Qualifier for this method is 
		///static Neo.Core.Qualifier Format(string qualifierString, params object[] parameters). 
		///Please note that only the parameter substitution (the "unnamed" parameter mechanism, 
		///using "?," just like ADO.NET) form is supported by the persistence framework.
		///This method returns ALL objects that qualify,
		///which can be a very long list. If you are concerned with how many results you get back, you can
		///use the FindWithLimit method
		///</summary>
		/// <param name="q">Qualifier on which to perform the search</param>
		/// <returns>Returns list of RelSurveySurveySection objects that qualify.</returns>
		public IEntityObjectList<RelSurveySurveySection> Find(Qualifier q) {return base.Find(q);}
		#endregion

		#region Find Method (param overload)
		/// <summary>
		///Use this method to get a list of RelSurveySurveySection objects using a Qualifier. 
		///The format of a Qualifier for this method is 
		///static Neo.Core.Qualifier Format(string qualifierString, params object[] parameters). 
		///Please note that only the parameter substitution (the "unnamed" parameter mechanism, 
		///using "?," just like ADO.NET) form is supported by the persistence framework.
		///This method returns ALL objects that qualify,
		///which can be a very long list. If you are concerned with how many results you get back, you can
		///use the FindWithLimit method
		///</summary>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">object[] to pass to the format</param>
		/// <returns>Returns list of RelSurveySurveySection objects that qualify.</returns>
		public IEntityObjectList<RelSurveySurveySection> Find(string qualifierFormat, params object[] parameters)
		{
			// Only positional "?" placeholders are substituted from parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion

		#region FetchEntityList Method
		/// <summary>
		///Use this method to execute a stored procedure and return RelSurveySurveySection type objects. The 
		///stored procedure should return the exact same columns as the regular RelSurveySurveySection 
		///select stored procedure
		/// </summary>
		///<param name="sSPName">Stored procedure name</param>
		/// <returns>Returns a list of RelSurveySurveySection objects</returns>
		public IEntityObjectList<RelSurveySurveySection> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args);
		}
		#endregion


		#region FindAllObjects Method
		/// <summary>
		///Use this method to get a list of all RelSurveySurveySection objects. 
		///This method returns ALL objects,
		///which can be a very long list. If you are concerned with how many results you get back, you can
		///use the FindWithLimit method
		///</summary>
		///<returns>Returns list of RelSurveySurveySection objects.</returns>
		public IEntityObjectList<RelSurveySurveySection> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList Method
		/// <summary>
		///Use this method to execute a stored procedure and return RelSurveySurveySection type objects. The 
		///stored procedure should return the exact same columns as the regular RelSurveySurveySection 
		///select stored procedure
		/// </summary>
		///<param name="sSPName">Stored procedure name</param>
		/// <returns>Returns a list of RelSurveySurveySection objects</returns>
		public IEntityObjectList<RelSurveySurveySection> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context, not the factory base; results replace objects already
			// loaded.
			return (IEntityObjectList<RelSurveySurveySection>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit Method
		/// <summary>
		///Use this method to get a list of RelSurveySurveySection objects using a Qualifier. 
		///The format of a Qualifier for this method is 
		///static Neo.Core.Qualifier Format(string qualifierString, params object[] parameters). 
		///Please note that only the parameter substitution (the "unnamed" parameter mechanism, 
		///using "?," just like ADO.NET) form is supported by the persistence framework.
		///This method stops returning results after the specified limit.
		///</summary>
		/// <param name="limit">Stop returning results after this amount.</param>
		/// <param name="qualifierFormat">Qualifier format</param>
		/// <param name="parameters">object[] to pass to the format</param>
		/// <returns>Returns list of RelSurveySurveySection objects that qualify.</returns>
		public IEntityObjectList<RelSurveySurveySection> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Results stop after the given limit; the cast assumes the base returns the typed
			// list.
			return (IEntityObjectList<RelSurveySurveySection>)base.FindWithLimit(limit, q);
		}
		#endregion


		#endregion
	}
	#endregion

	#region RelSurveySurveySectionRelation

    /// <summary>
    /// Wraps the set of link rows related to one entity through a named relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class RelSurveySurveySectionRelation : ObjectRelationBase<RelSurveySurveySection>
	{
		public RelSurveySurveySectionRelation(IEntityObject eo, string aRelation)
			: base (eo, aRelation) {}
		public RelSurveySurveySectionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule) {}

		/// <summary>Get the related RelSurveySurveySection objects as a read only list.</summary>
		/// <returns>IEntityObjectList&lt;RelSurveySurveySection&gt;</returns>
		public IEntityObjectList<RelSurveySurveySection> GetReadOnlyList()
		{
			// The list is created empty through the map factory and filled by copying, so later
			// changes to the relation do not show in it.
			IEntityObjectList<RelSurveySurveySection> c = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySurveySection>();
			this.CopyToListAndMakeReadOnly(c);
			return c;
		}

		/// <summary>Get the related RelSurveySurveySection objects sorted by the specified property name. The returned list is
		/// a copy, so changes will not be reflected in this object's RelSurveySurveySections property.</summary>
		/// <param name="propName">Property to sort by.</param>
		/// <param name="dir">How to sort the properties: SortDirection.Ascending or SortDirection.Descending</param>
		/// <returns>IEntityObjectList&lt;RelSurveySurveySection&gt;</returns>
		public IEntityObjectList<RelSurveySurveySection> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelSurveySurveySection> c = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySurveySection>();
			this.CopyToListAndSort(c, propName, dir);
			return c;
		}

		/// <summary>Get the related RelSurveySurveySections objects sorted by the specified property names. The returned list is
		/// a copy, so changes will not be reflected in this object's RelSurveySurveySections property.</summary>
		/// <param name="propertyNames">An array of properties to sort by, from most significant to least significant.</param>
		/// <param name="dir">How to sort the properties: SortDirection.Ascending or SortDirection.Descending</param>
		/// <returns>IEntityObjectList&lt;RelSurveySurveySection&gt;</returns>
		public IEntityObjectList<RelSurveySurveySection> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelSurveySurveySection> c = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySurveySection>();
			this.CopyToListAndSort(c, propertyNames, dir);
			return c;
		}

		/// <summary>Get the related RelSurveySurveySections sorted by the specified IComparer. The returned list is copy,
		/// so changes will not be reflected in this object's RelSurveySurveySections property.</summary>
		/// <param name="comparer">IComparer to sort the return list with.</param>
		/// <returns>IEntityObjectList&lt;RelSurveySurveySection&gt;</returns>
		public IEntityObjectList<RelSurveySurveySection> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelSurveySurveySection> c = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySurveySection>();
			this.CopyToListAndSort(c, comparer);
			return c;
		}

		#region Find Method (param overload)
		/// <summary>Use this method to retrieve a subset of the RelSurveySurveySection objects that are related to this object, using a qualifier. The format of the
		/// qualifier is the same as the DB.Find() method in the Neo framework. Please note that only the
		/// parameter substitution (the "unnamed" parameter mechanism, using "?"s just like ADO.NET) is
		/// supported in these qualifiers.</summary>
		/// <param name="qualifierFormat">The format of the qualifier to append the to the query.</param>
		/// <param name="parameters">The query parameters.</param>
		/// <returns>Returns list of RelSurveySurveySection objects that qualify.</returns>
		public IEntityObjectList<RelSurveySurveySection> Find(string qualifierFormat, params object[] parameters)
		{
	        return (IEntityObjectList<RelSurveySurveySection>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#endregion

	#endregion
}
