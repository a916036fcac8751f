/*
 * Wraps one DataRow that links a Person to a ListEthnicity with a display order, and exposes its
 * columns as typed properties. Row reads and writes in the locked members go through
 * Context.EntityObjectLock, with read or write locks keyed by the table name. The constructor
 * fills defaults into newly created rows and registers the two relations. GetProperty and
 * SetProperty map property names to the typed accessors and translate null to and from DBNull.
 * LastModifiedDate is stored in UTC and returned in local time. RelPersonEthnicityRelation returns
 * typed copies of related-object collections, and RelPersonEthnicityFactory creates and finds
 * these objects by their single Guid key, by qualifier or by stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{

	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
 using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Description of RelPersonEthnicityBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPersonEthnicityBase : EntityObject<RelPersonEthnicity>
	{

		/// <summary>
		/// For a newly created row, this fills a new Guid key, DisplayOrder 0 and the current UTC
		/// time, each only where the column is still DBNull, so values already set on the row are
		/// kept. The relations are registered afterwards for both new and loaded rows.
		/// </summary>
		public RelPersonEthnicityBase(DataRow aRow, ObjectContext aContext)
		: base(aRow, aContext)
		{
			
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelPersonEthnicityUid"] == DBNull.Value) Row["RelPersonEthnicityUid"] = Guid.NewGuid();
					if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			AddRelation("Ethnicity", emap.GetRelationInfo("Ethnicity"));
			AddRelation("Person", emap.GetRelationInfo("Person"));

		}

		public virtual Guid RelPersonEthnicityUid
		{
			get { return GetRowValue<Guid>("RelPersonEthnicityUid", false); }
			set { SetRowValue<Guid>("RelPersonEthnicityUid", value, true); }
		}

		public virtual Guid PersonUid
		{
			get { return GetRowValue<Guid>("PersonUid", false); }
			set { SetRowValue<Guid>("PersonUid", value, true); }
		}

		public virtual Guid EthnicityUid
		{
			get { return GetRowValue<Guid>("EthnicityUid", false); }
			set { SetRowValue<Guid>("EthnicityUid", value, true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			// The stored value is treated as UTC and returned in local time; for example, 12:00
			// stored and read at UTC+2 gives 14:00. DateTime.MinValue skips conversion in both
			// directions, so an unset value stays MinValue instead of shifting by the offset. The
			// setter converts to UTC before storing.
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", false); return (dt.Equals(System.DateTime.MinValue)) ? dt : dt.ToLocalTime(); }
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt.Equals(System.DateTime.MinValue)) ?  dt : dt.ToUniversalTime(), false); }
		}

      // nullable wrapper for LastModifiedDate
        public virtual DateTime? LastModifiedDateNull
        {
            // Returns null when the column is DBNull and otherwise the local-time value from
            // LastModifiedDate. Setting null writes DBNull, while any other value goes through
            // LastModifiedDate so the UTC conversion still applies.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>{
                    object v = Row["LastModifiedDate"];
                    if (v == DBNull.Value) return null;
                    return this.LastModifiedDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["LastModifiedDate"] = DBNull.Value;
                        return;
                    }
                    this.LastModifiedDate = value.Value;
                });
            }
        }

		public virtual ListEthnicity Ethnicity
		{
			get { 
				// Only the foreign-key read is done under the read lock. The related-object lookup
				// runs after the lock is released, and a DBNull key gives null.
				object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["EthnicityUid"]);
				if (fk != DBNull.Value) return (ListEthnicity)GetRelatedObject("ListEthnicity", fk);
				return null;
			}
			set { SetRelatedObject(value, "EthnicityUid", "EthnicityUid"); }
		}

		/// <summary>
		/// Description of EthnicityPreferred.
		/// </summary>
		public virtual ListEthnicity EthnicityPreferred
		{
			get { 
				// Unlike Ethnicity, this loads the object through Context.GetObjectFromTable with
				// LoadRules.Preferred, and does so while the read lock is held. The setter is the
				// same as Ethnicity's.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object fk= Row["EthnicityUid"];
					if (fk != DBNull.Value)
						return Context.GetObjectFromTable<ListEthnicity>(fk, ObjectContext.LoadRules.Preferred);
					return null;
                });
			}
			set { SetRelatedObject(value, "EthnicityUid", "EthnicityUid"); }
			}

		public virtual Person Person
		{
			get { 
				object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
				if (fk != DBNull.Value) return (Person)GetRelatedObject("Person", fk);
				return null;
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Description of PersonPreferred.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get { 
				// Same pattern as EthnicityPreferred: a Preferred load of Person inside the read
				// lock, with null returned for a DBNull key.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object fk= Row["PersonUid"];
					if (fk != DBNull.Value)
						return Context.GetObjectFromTable<Person>(fk, ObjectContext.LoadRules.Preferred);
					return null;
                });
			}
			set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
			}

		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
				case "RelPersonEthnicityUid" : return (Row["RelPersonEthnicityUid"] == DBNull.Value) ;
				case "PersonUid" : return (Row["PersonUid"] == DBNull.Value) ;
				case "EthnicityUid" : return (Row["EthnicityUid"] == DBNull.Value) ;
				case "DisplayOrder" : return (Row["DisplayOrder"] == DBNull.Value) ;
				case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value) ;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ;
					default : return false;
				}
            });
		}

		public override bool IsComplete
		{
			get
			{
				// The key, both foreign keys and DisplayOrder must be non-null; the LastModified
				// columns are not checked. Unlike IsDBNullValue, these reads do not take the
				// entity lock.
				if (Row["RelPersonEthnicityUid"] == DBNull.Value) return false;
				if (Row["PersonUid"] == DBNull.Value) return false;
				if (Row["EthnicityUid"] == DBNull.Value) return false;
				if (Row["DisplayOrder"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// DisplayOrder and LastModifiedDate give null when the column is DBNull, so callers can
		/// tell unset from 0 or MinValue. The Guid properties return whatever the typed getters
		/// give, and unmatched names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
			case "RelPersonEthnicityUid" : return this.RelPersonEthnicityUid;
			case "PersonUid" : return this.PersonUid;
			case "EthnicityUid" : return this.EthnicityUid;
			case "DisplayOrder" : return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)this.DisplayOrder;
			case "LastModifiedByUid" : return this.LastModifiedByUid;
			case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
			case "Ethnicity" : return this.Ethnicity;
			case "Person" : return this.Person;
			}

			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// For the Guid properties, null becomes Guid.Empty rather than DBNull, and a non-null
		/// value must already be a Guid, because Convert.ChangeType cannot turn a string into a
		/// Guid. For DisplayOrder and LastModifiedDate, null writes DBNull under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
			case "RelPersonEthnicityUid" : this.RelPersonEthnicityUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
			case "PersonUid" : this.PersonUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
			case "EthnicityUid" : this.EthnicityUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
			case "DisplayOrder" : 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
				}
				else this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
				break;
			case "LastModifiedByUid" : this.LastModifiedByUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)); break;
			case "LastModifiedDate" : 
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				}
				else
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
			default: base.SetProperty(propName, value); break;
			}
		}
		
	} // end of RelPersonEthnicityBase
	

	/// <summary>
	/// Each list method creates a new typed list from the entity map factory and copies the related
	/// objects into it, so changes to the returned list do not alter the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class RelPersonEthnicityRelation : ObjectRelationBase<RelPersonEthnicity>
	{
		public RelPersonEthnicityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RelPersonEthnicityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<RelPersonEthnicity> GetReadOnlyList()
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonEthnicity>();
			// The copied list is marked read-only, so callers get a view of the relation they
			// cannot change.
			this.CopyToListAndMakeReadOnly(result);
			return result;
		}

		public IEntityObjectList<RelPersonEthnicity> GetSortedList(string propName, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonEthnicity>();
			this.CopyToListAndSort(result, propName, dir);
			return result;
		}

		public IEntityObjectList<RelPersonEthnicity> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonEthnicity>();
			this.CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<RelPersonEthnicity> GetSortedList(IComparer comparer)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<RelPersonEthnicity>();
			this.CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<RelPersonEthnicity> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelPersonEthnicity>)base.Find(qualifierFormat, parameters);
		}

	} // end of RelPersonEthnicityRelation
	

	/// <summary>
	/// Description of RelPersonEthnicityFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPersonEthnicityFactory : ObjectFactoryTable<RelPersonEthnicity>
	{

        public RelPersonEthnicityFactory(ObjectContext context)
			: base(context)
		{
		}
		/// <summary>
		/// Description of CreateObject.
		/// </summary>
		public RelPersonEthnicity CreateObject(Guid pkvalue)
		{
			// The single Guid key is wrapped in an object array because the base methods accept
			// keys of any arity.
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Description of ReplaceObject.
		/// </summary>
		public RelPersonEthnicity ReplaceObject(Guid arg0)
		{
			// Reloads the object for this key through the base ReloadObject rather than creating a
			// new one.
			return base.ReloadObject(new object[] { arg0});
		}
		/// <summary>
		/// Description of FindObject.
		/// </summary>
		public RelPersonEthnicity FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0});
		}


		/// <summary>
		/// Description of Find.
		/// </summary>
		public IEntityObjectList<RelPersonEthnicity> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelPersonEthnicity> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then searches with it,
			// exactly as Find(Qualifier) does.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelPersonEthnicity> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base class and casts the untyped result
			// to this entity's list type.
			return (IEntityObjectList<RelPersonEthnicity>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelPersonEthnicity> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		public IEntityObjectList<RelPersonEthnicity> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than the base factory, then casts the
			// result to the typed list.
			return (IEntityObjectList<RelPersonEthnicity>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelPersonEthnicity> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Passes the limit to the base search along with the formatted qualifier.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPersonEthnicity>)base.FindWithLimit(limit, q);
		}

	} // end of RelPersonEthnicityFactory
} // end of namespace cyviRix.Prm.BusinessObject
