/*
 * ListMedicationSiteBase wraps a DataRow of the ListMedicationSite table and exposes its columns
 * as typed properties through GetRowValue and SetRowValue. When the row is newly created, it fills
 * default values under the context's write lock for the table, then wires up the MedicationSIG
 * relation. GetProperty and SetProperty give access by name, mapping DBNull to null when reading
 * and null back to DBNull when writing. LastModifiedDate is kept in UTC in the row and shown in
 * local time. ListMedicationSiteRelation returns typed, sorted or read-only copies of a relation's
 * objects, and ListMedicationSiteFactory creates and finds sites by their Guid key, by qualifier
 * or by stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListMedicationSiteBase : EntityObject<ListMedicationSite>
	{
		#region Constructors / Initializers

		/// <summary>
		/// Defaults are filled only when IsCreated is true, and only into columns that are still
		/// DBNull, so values already in the row are kept. For example, a fresh row with all columns
		/// null gets a new Guid key, DisplayOrder 0, UserDefined 1 and Inactive false, leaving only
		/// Name among the IsComplete columns unset.
		/// </summary>
		public ListMedicationSiteBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) 
		{
			if (this.IsCreated)
			{
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    if (base.Row["MedicationSiteUid"] == DBNull.Value)
                        base.Row["MedicationSiteUid"] = Guid.NewGuid();
			    
                    if (base.Row["DisplayOrder"] == DBNull.Value)
                        base.Row["DisplayOrder"] = 0;
			    
                    if (base.Row["UserDefined"] == DBNull.Value)
                        base.Row["UserDefined"] = 1;
			    
                    if (base.Row["Inactive"] == DBNull.Value)
                        base.Row["Inactive"] = false;
                });
			}
			// Created after the defaults and registered under the same name that the entity map's
			// GetRelationInfo is asked for, so both strings must match; updates and deletes do not
			// cascade.
			_MedicationSIGMedicationSite = new MedicationSIGRelation(this, "MedicationSIGMedicationSite", Rule.None, System.Data.Rule.None);
			base.AddRelation("MedicationSIGMedicationSite", base.EntityMap.GetRelationInfo("MedicationSIGMedicationSite"), _MedicationSIGMedicationSite);
		}
		

		#endregion		
		#region Public Properties
		
		public virtual System.Guid MedicationSiteUid 
		{
			get { return GetRowValue<System.Guid>("MedicationSiteUid", false); }
			set { SetRowValue<System.Guid>("MedicationSiteUid", value, true); }
		}
		
		public virtual System.String ExternalID 
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		
		public virtual System.String Name 
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		
		public virtual System.Int16 DisplayOrder 
		{
			get { return GetRowValue<System.Int16>("DisplayOrder", true); }
			set { SetRowValue<System.Int16>("DisplayOrder", value, true); }
		}
		
		public virtual System.Int16 UserDefined 
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.Boolean Inactive 
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		public virtual System.String Notes 
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		
		/// <summary>
		/// DateTime.MinValue passes through unconverted in both directions, so an empty date is not
		/// shifted by the time-zone offset. Any other value is stored as UTC and read back as local
		/// time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{ 
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
			set
			{
				// The value is already a DateTime, so ChangeType returns it as is.
				DateTime val = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true); 
			}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		#endregion
		#region Relationship Properties
		
		/// <summary>
		/// Assigned once in the constructor and exposed read-only.
		/// </summary>
		private readonly MedicationSIGRelation _MedicationSIGMedicationSite;
		public MedicationSIGRelation MedicationSIGMedicationSite {
			get { return _MedicationSIGMedicationSite; }
		} 
		#endregion
		#region Extended Properties
		#endregion
		#region Refresh Related

		#endregion
		#region Utility Methods
		
		/// <summary>
		/// Reads under the table's read lock. An unknown name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
            {
                switch(propName)
			    {
				    case "MedicationSiteUid": return (base.Row["MedicationSiteUid"] == DBNull.Value); 
				    case "ExternalID": return (base.Row["ExternalID"] == DBNull.Value); 
				    case "Name": return (base.Row["Name"] == DBNull.Value); 
				    case "DisplayOrder": return (base.Row["DisplayOrder"] == DBNull.Value); 
				    case "UserDefined": return (base.Row["UserDefined"] == DBNull.Value); 
				    case "Inactive": return (base.Row["Inactive"] == DBNull.Value); 
				    case "Notes": return (base.Row["Notes"] == DBNull.Value); 
				    case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value); 
				    case "LastModifiedByUid": return (base.Row["LastModifiedByUid"] == DBNull.Value); 
				    default: return false;
			    }
			});
				
		}
		
		/// <summary>
		/// True only when the five columns the row needs are non-null; the constructor defaults
		/// four of them for new rows, so a new site becomes complete once Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (base.Row["MedicationSiteUid"] != DBNull.Value) 
					&& (base.Row["Name"] != DBNull.Value) 
					&& (base.Row["DisplayOrder"] != DBNull.Value) 
					&& (base.Row["UserDefined"] != DBNull.Value) 
					&& (base.Row["Inactive"] != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Nullable columns give null for DBNull, and value types are boxed otherwise.
		/// MedicationSiteUid and LastModifiedByUid skip the DBNull check and go straight through
		/// their typed getters. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MedicationSiteUid": return this.MedicationSiteUid;
				case "ExternalID": return (base.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID);
				case "Name": return (base.Row["Name"] == DBNull.Value ? null : this.Name);
				case "DisplayOrder": return (base.Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder);
				case "UserDefined": return (base.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined);
				case "Inactive": return (base.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive);
				case "Notes": return (base.Row["Notes"] == DBNull.Value ? null : this.Notes);
				case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
				case "LastModifiedByUid": return this.LastModifiedByUid;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For most columns, null writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter. Any other value is converted with Convert.ChangeType first;
		/// for example, an int 5 for DisplayOrder becomes Int16 5, while 40000 throws
		/// OverflowException. The two Guid columns store Guid.Empty for null instead of DBNull.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
            switch(propName)
			{
				case "MedicationSiteUid": this.MedicationSiteUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;  
				case "ExternalID":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value; });
                    else
                        this.ExternalID = (System.String)System.Convert.ChangeType((value), typeof(System.String)); 
					break;
				}
				case "Name":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["Name"] = DBNull.Value; });
                    else
                        this.Name = (System.String)System.Convert.ChangeType((value), typeof(System.String)); 
					break;
				}
				case "DisplayOrder":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["DisplayOrder"] = DBNull.Value; });
                    else
                        this.DisplayOrder = (System.Int16)System.Convert.ChangeType((value), typeof(System.Int16)); 
					break;
				}
				case "UserDefined":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value; });
                    else
                        this.UserDefined = (System.Int16)System.Convert.ChangeType((value), typeof(System.Int16)); 
					break;
				}
				case "Inactive":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["Inactive"] = DBNull.Value; });
                    else
                        this.Inactive = (System.Boolean)System.Convert.ChangeType((value), typeof(System.Boolean)); 
					break;
				}
				case "Notes":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["Notes"] = DBNull.Value; });
                    else
                        this.Notes = (System.String)System.Convert.ChangeType((value), typeof(System.String)); 
					break;
				}
				case "LastModifiedDate":   
				{
                    if (value == null)
                        EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        this.LastModifiedDate = ((System.DateTime)System.Convert.ChangeType((value), typeof(System.DateTime))).ToUniversalTime(); 
					break;
				}
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;  
				// Unknown names go to the base class; return here has the same effect as break.
				default : base.SetProperty(propName, value); return;
			}	
		}
		#endregion
	}

    #region Entity Relation
    /// <summary>
    /// Typed wrapper over a relation to ListMedicationSite objects; each list method returns a new
    /// list and leaves the relation itself unchanged.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationSiteRelation : ObjectRelationBase<ListMedicationSite> 
	{
		
		/// <summary>
		/// Relation without explicit update or delete rules.
		/// </summary>
		public ListMedicationSiteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Supports specifying UpdateRule and DeleteRule when scoping relations
        /// </summary>
		public ListMedicationSiteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        #region AsList
		/// <summary>
		/// Builds an empty typed list from the entity map factory and has the base class copy the
		/// related objects into it and make it read-only.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> GetReadOnlyList() 
		{
			IEntityObjectList<ListMedicationSite> list = (IEntityObjectList<ListMedicationSite>) ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationSite>(); 
			CopyToListAndMakeReadOnly(list);
			return list; 
		}

		/// <summary>
		/// Sorts a copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMedicationSite> list = (IEntityObjectList<ListMedicationSite>) ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationSite>(); 
			CopyToListAndSort(list, propName, dir);
			return list; 
		}

		/// <summary>
		/// Sorts a copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationSite> list = (IEntityObjectList<ListMedicationSite>) ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationSite>(); 
			CopyToListAndSort(list, propertyNames, dir);
			return list; 
		}

		/// <summary>
		/// Sorts a copy with a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListMedicationSite> list = (IEntityObjectList<ListMedicationSite>) ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationSite>(); 
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListMedicationSite> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMedicationSite>) base.Find(qualifierFormat, parameters);
		}
		#endregion

	}
    #endregion
    #region Object Factory
    /// <summary>
    /// Typed factory for ListMedicationSite; each Guid argument is wrapped in a one-element key
    /// array, matching the single-column primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationSiteFactory : ObjectFactoryTable<ListMedicationSite> 
	{
		public ListMedicationSiteFactory(ObjectContext context) : base(context) {}
		public ListMedicationSite CreateObject(Guid pkvalue) { return base.CreateObject(new object[] {pkvalue}); }
		/// <summary>
		/// Goes through the base ReloadObject for the given key.
		/// </summary>
		public ListMedicationSite ReplaceObject(Guid arg0) { return base.ReloadObject(new object[] {arg0}); }
		public  ListMedicationSite FindObject(Guid arg0)  { return base.FindObject(new object[] {arg0}); }

        public new IEntityObjectList<ListMedicationSite> Find(Qualifier q) { return base.Find(q); }
        /// <summary>
        /// Builds a Qualifier from the format and its parameters, then runs the typed Find.
        /// </summary>
        public IEntityObjectList<ListMedicationSite> Find(string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return base.Find(q); }
		/// <summary>
		/// Fills the list from the named stored procedure with the given arguments.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListMedicationSite>) base.FindStoredProcedure(sSPName, args); }
		public new IEntityObjectList<ListMedicationSite> FindAllObjects() { return (IEntityObjectList<ListMedicationSite>) base.FindAllObjects(); }
		/// <summary>
		/// Runs through the context's ReplaceEntityList rather than a factory lookup.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListMedicationSite>) base.Context.ReplaceEntityList(sSPName, args); }
		/// <summary>
		/// Same as Find with a format string, but passes the limit through to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListMedicationSite> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<ListMedicationSite>) base.FindWithLimit(limit, q); }
	}
    #endregion
}
