/*
 * Wraps one data row that links an observation group, an observation, a case type and a specialty,
 * and carries display order, an inactive flag, user-defined marker and last-modified data. Scalar
 * properties read and write same-named columns of the underlying row. Relation properties read a
 * foreign-key column under the context's read lock for this table, then resolve the related list
 * object. Newly created rows get their defaults in the constructor under the write lock. A
 * relation class builds typed lists of these entities, and a factory creates, finds and reloads
 * them through a given object context.
 */
using System;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row-backed entity base whose generic argument is RelObservationGroupObservation. The
	/// name-based GetProperty, SetProperty and IsDBNullValue overrides route to the typed
	/// properties below and fall back to the base class for names they don't handle.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationGroupObservationBase : EntityObject<RelObservationGroupObservation>
	{
		
		/// <summary>
		/// Only a newly created row (IsCreated) gets defaults, and only in columns that are still
		/// DBNull, so values already in the row are kept. The defaults are written under the write
		/// lock for this table so readers using the same lock don't see a half-filled row. The four
		/// relations are registered on every construction, whether the row is new or loaded.
		/// </summary>
		public RelObservationGroupObservationBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if( this.IsCreated ) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				if (Row["RelObservationGroupObservationUid"] == DBNull.Value){Row["RelObservationGroupObservationUid"] = Guid.NewGuid();}
				if (Row["DisplayOrder"] == DBNull.Value){Row["DisplayOrder"] = 0;}
				if (Row["Inactive"] == DBNull.Value){Row["Inactive"] = false;}
				// The default is written straight to the row as UTC, skipping the property
				// setter's conversion. That matches the UTC form the setter stores.
				if (Row["LastModifiedDate"] == DBNull.Value){Row["LastModifiedDate"] = DateTime.UtcNow;}
				if (Row["UserDefined"] == DBNull.Value){Row["UserDefined"] = 1;}
				});
			}
			AddRelation("CaseType", EntityMap.GetRelationInfo("CaseType"));
			AddRelation("Observation", EntityMap.GetRelationInfo("Observation"));
			AddRelation("ObservationGroup", EntityMap.GetRelationInfo("ObservationGroup"));
			AddRelation("Specialty", EntityMap.GetRelationInfo("Specialty"));
		}
		
		/// <summary>
		/// Primary key column, filled with a fresh Guid by the constructor for new rows.
		/// </summary>
		public virtual System.Guid RelObservationGroupObservationUid
		{
			get { return GetRowValue<System.Guid>("RelObservationGroupObservationUid", false);}
			set { SetRowValue<System.Guid>("RelObservationGroupObservationUid", value);}
		}
		
		/// <summary>
		/// Foreign-key columns. The CaseType, ObservationGroup, Observation and Specialty
		/// properties below read these same columns, so setting either form changes both.
		/// </summary>
		public virtual System.Guid CaseTypeUid
		{
			get { return GetRowValue<System.Guid>("CaseTypeUid", false);}
			set { SetRowValue<System.Guid>("CaseTypeUid", value, false);}
		}
		
		public virtual System.Guid ObservationGroupUid
		{
			get { return GetRowValue<System.Guid>("ObservationGroupUid", false);}
			set { SetRowValue<System.Guid>("ObservationGroupUid", value, false);}
		}
		
		public virtual System.Guid ObservationUid
		{
			get { return GetRowValue<System.Guid>("ObservationUid", false);}
			set { SetRowValue<System.Guid>("ObservationUid", value, false);}
		}
		
		public virtual System.Guid SpecialtyUid
		{
			get { return GetRowValue<System.Guid>("SpecialtyUid", false);}
			set { SetRowValue<System.Guid>("SpecialtyUid", value, false);}
		}
		
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder");}
			set { SetRowValue<System.Int32>("DisplayOrder", value);}
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive");}
			set { SetRowValue<System.Boolean>("Inactive", value);}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			// Stored as UTC and returned as local time. For example, 12:00 UTC reads as 14:00 on a
			// UTC+2 machine. DateTime.MinValue is passed through untouched in both directions, so
			// an empty date is not shifted by the offset. In the setter, ToUniversalTime leaves a
			// Utc-kind value as is and treats Unspecified or Local as local time.
			get { System.DateTime tmp = GetRowValue<System.DateTime>("LastModifiedDate"); return tmp != DateTime.MinValue ? tmp.ToLocalTime(): tmp;}
			set { System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", tmp != DateTime.MinValue ? tmp.ToUniversalTime(): tmp);}
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined");}
			set { SetRowValue<System.Int16>("UserDefined", value);}
		}
		
		/// <summary>
		/// The foreign key is read under the read lock, but the lookup through GetRelatedObject
		/// happens after the lock is released. A DBNull key yields null rather than a lookup. The
		/// setter passes the object and the key column to SetRelatedObject.
		/// </summary>
		public virtual ListCaseType CaseType
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["CaseTypeUid"]; });
				if( value != DBNull.Value )
					return (ListCaseType)GetRelatedObject("ListCaseType", value);
				else
					return null;
			}
			set { SetRelatedObject(value, "CaseTypeUid", "CaseTypeUid"); }
		}
		/// <summary>
		/// Unlike CaseType, the whole lookup, Context.GetObjectFromTable with LoadRules.Preferred,
		/// runs inside the read lock. A DBNull key still returns null.
		/// </summary>
		public virtual ListCaseType CaseTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				object value = Row["CaseTypeUid"];
				if( value != DBNull.Value )
					return Context.GetObjectFromTable<ListCaseType>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "CaseTypeUid", "CaseTypeUid"); }
		}
		/// <summary>
		/// Same pattern as CaseType, keyed by the ObservationUid column and resolved as
		/// ListObservation.
		/// </summary>
		public virtual ListObservation Observation
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["ObservationUid"]; });
				if( value != DBNull.Value )
					return (ListObservation)GetRelatedObject("ListObservation", value);
				else
					return null;
			}
			set { SetRelatedObject(value, "ObservationUid", "ObservationUid"); }
		}
		public virtual ListObservation ObservationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				object value = Row["ObservationUid"];
				if( value != DBNull.Value )
					return Context.GetObjectFromTable<ListObservation>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "ObservationUid", "ObservationUid"); }
		}
		/// <summary>
		/// Same pattern, keyed by ObservationGroupUid and resolved as ListObservationGroup.
		/// </summary>
		public virtual ListObservationGroup ObservationGroup
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["ObservationGroupUid"]; });
				if( value != DBNull.Value )
					return (ListObservationGroup)GetRelatedObject("ListObservationGroup", value);
				else
					return null;
			}
			set { SetRelatedObject(value, "ObservationGroupUid", "ObservationGroupUid"); }
		}
		public virtual ListObservationGroup ObservationGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				object value = Row["ObservationGroupUid"];
				if( value != DBNull.Value )
					return Context.GetObjectFromTable<ListObservationGroup>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "ObservationGroupUid", "ObservationGroupUid"); }
		}
		/// <summary>
		/// Same pattern, keyed by SpecialtyUid and resolved as ListSpecialty.
		/// </summary>
		public virtual ListSpecialty Specialty
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["SpecialtyUid"]; });
				if( value != DBNull.Value )
					return (ListSpecialty)GetRelatedObject("ListSpecialty", value);
				else
					return null;
			}
			set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
		}
		public virtual ListSpecialty SpecialtyPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				object value = Row["SpecialtyUid"];
				if( value != DBNull.Value )
					return Context.GetObjectFromTable<ListSpecialty>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
		}
		
		/// <summary>
		/// Checks the named column against DBNull under the read lock. Any name not in the chain,
		/// including relation names such as "CaseType", returns false without consulting the base
		/// class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return
			 	propName == "RelObservationGroupObservationUid" ? Row["RelObservationGroupObservationUid"] == DBNull.Value :
			 	propName == "CaseTypeUid" ? Row["CaseTypeUid"] == DBNull.Value :
			 	propName == "ObservationGroupUid" ? Row["ObservationGroupUid"] == DBNull.Value :
			 	propName == "ObservationUid" ? Row["ObservationUid"] == DBNull.Value :
			 	propName == "SpecialtyUid" ? Row["SpecialtyUid"] == DBNull.Value :
			 	propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
			 	propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
			 	propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
			 	propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
			 	propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :	false;});
		}
		
		/// <summary>
		/// A row counts as complete when the key, DisplayOrder, Inactive and UserDefined are
		/// non-null. These are exactly the columns the constructor defaults (besides
		/// LastModifiedDate), so a freshly created row passes. Foreign keys and last-modified
		/// fields may stay null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
			return
				Row["RelObservationGroupObservationUid"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Guid columns are returned through their typed getters with no null mapping. Value-type
		/// columns return null when the column is DBNull, so a null DisplayOrder yields null, not
		/// 0. Relation names return the resolved related object, and unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelObservationGroupObservationUid":
					return RelObservationGroupObservationUid;
				case "CaseTypeUid":
					return CaseTypeUid;
				case "ObservationGroupUid":
					return ObservationGroupUid;
				case "ObservationUid":
					return ObservationUid;
				case "SpecialtyUid":
					return SpecialtyUid;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "CaseType":
					return CaseType;
				case "Observation":
					return Observation;
				case "ObservationGroup":
					return ObservationGroup;
				case "Specialty":
					return Specialty;
				default:
					break;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// For Guid columns a null value is written as Guid.Empty, never DBNull. For value-type
		/// columns a null writes DBNull directly under the write lock, bypassing the typed setter.
		/// Non-null values go through Convert.ChangeType, so the string "5" for DisplayOrder
		/// becomes Int32 5. Relation names are not handled here and fall to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelObservationGroupObservationUid":
					RelObservationGroupObservationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CaseTypeUid":
					CaseTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ObservationGroupUid":
					ObservationGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ObservationUid":
					ObservationUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SpecialtyUid":
					SpecialtyUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DisplayOrder":
					if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return Row["DisplayOrder"] = DBNull.Value; }); }
					else{ DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32)); }
					break;
				case "Inactive":
					if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return Row["Inactive"] = DBNull.Value; }); }
					else{ Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); }
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// A non-null date goes through the LastModifiedDate setter, so it is stored
					// converted to UTC. A null value clears the column directly.
					if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return Row["LastModifiedDate"] = DBNull.Value; }); }
					else{ LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
				case "UserDefined":
					if(value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return Row["UserDefined"] = DBNull.Value; }); }
					else{ UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); }
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	/// <summary>
	/// Typed relation collection of these entities for a named relation of another entity object.
	/// Each Get* method creates a new list from EntityMapFactory and fills it from the relation,
	/// either made read-only or sorted.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationGroupObservationRelation : ObjectRelationBase<RelObservationGroupObservation>
	{
		public RelObservationGroupObservationRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as the two-argument form, but passes the update and delete rules on to the base
		/// relation.
		/// </summary>
		public RelObservationGroupObservationRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<RelObservationGroupObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationGroupObservation>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below sort by several
		/// names or by a caller-supplied IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelObservationGroupObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationGroupObservation>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelObservationGroupObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationGroupObservation>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelObservationGroupObservation> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationGroupObservation>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

	
		/// <summary>
		/// Hides the base Find with `new`, casting its result to the typed list. The qualifier
		/// format and parameters go to the base unchanged.
		/// </summary>
		public new Neo.Core.IEntityObjectList<RelObservationGroupObservation> Find(string qualifierFormat, params object [] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelObservationGroupObservation>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed factory bound to one ObjectContext. Most methods forward to ObjectFactoryTable and
	/// cast the result to RelObservationGroupObservation or its list type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationGroupObservationFactory : ObjectFactoryTable<RelObservationGroupObservation>
	{
		public RelObservationGroupObservationFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		public RelObservationGroupObservation CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this forwards to the base ReloadObject for the given key.
		/// </summary>
		public RelObservationGroupObservation ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public RelObservationGroupObservation FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then takes the same path as
		/// Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> Find(string qualifierFormat, params object [] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> FetchEntityList(string sSPName, params object [] args)
		{
			return (Neo.Core.IEntityObjectList<RelObservationGroupObservation>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelObservationGroupObservation>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other finders, this goes through Context.ReplaceEntityList rather than the
		/// factory base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> ReplaceEntityList(string sSPName, params object [] args)
		{
			return (Neo.Core.IEntityObjectList<RelObservationGroupObservation>)this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the limit along with it to the
		/// base FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationGroupObservation> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelObservationGroupObservation>)base.FindWithLimit(limit, q);
		}
	}
}
