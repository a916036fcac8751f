using System.Data;
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Xml.Serialization;
    using Newtonsoft.Json;


    /// <summary>
    /// Basic RelProviderMapping.
    /// </summary>
    /// <remarks>
    /// Do not modify this file.
     /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProviderMappingBase : EntityObject<RelProviderMapping>
	{
		//default constructor provided by class generator
		public RelProviderMappingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// New rows get a fresh key and a UTC timestamp inside the table write lock. Values the
			// caller has already set are kept.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>{
					if(Row["RelProviderMappingUid"] == DBNull.Value) Row["RelProviderMappingUid"] = Guid.NewGuid();
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Relation names must match the keys in the map's GetRelationInfos.
			AddRelation("MapToProvider", EntityMap.GetRelationInfo("MapToProvider"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));

		}
		public virtual System.Guid RelProviderMappingUid { get { return GetRowValue<System.Guid>("RelProviderMappingUid", false); } set { SetRowValue<System.Guid>("RelProviderMappingUid", value, true); } }
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } set { SetRowValue<System.Guid>("ProviderUid", value, false); } }
		public virtual System.Guid MapToProviderUid { get { return GetRowValue<System.Guid>("MapToProviderUid", false); } set { SetRowValue<System.Guid>("MapToProviderUid", value, false); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// The date is stored in UTC and returned as local time. MinValue is passed through
		/// unconverted so an empty date is not shifted by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { var d = GetRowValue<System.DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); } set { var d = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); } }

    
        
        /// <summary>
        /// The read lock covers only reading the key; the related Provider is fetched after the
        /// lock is released. A DBNull key gives null.
        /// </summary>
        public virtual Provider MapToProvider
        {
			 get {
			    var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["MapToProviderUid"]);
			    if(o!=DBNull.Value) {
			        // The relation name passed is "Provider", not "MapToProvider", although the
			        // key read is MapToProviderUid.
			        return (Provider)GetRelatedObject("Provider", o);
			    }
			    return null;
			 }
			 set
			 {
			    SetRelatedObject(value, "MapToProviderUid", "PersonUid");
			 }
        }
        /// <summary>
        /// This getter loads through the context using the primary, secondary and preferred
        /// contexts, instead of the registered relation. The whole lookup runs under the read lock.
        /// </summary>
        public virtual Provider MapToProviderPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    ()=>{
                        var o = Row["MapToProviderUid"];
			            if(o!=DBNull.Value) {
			                return Context.GetObjectFromTable<Provider>(
			                    o, Neo.Core.ObjectContext.LoadRules.Preferred);
			            }
			            return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "MapToProviderUid", "PersonUid");
            }
        }
        /// <summary>
        /// The getter returns null when ProviderUid is DBNull; the setter copies the Provider's
        /// PersonUid into ProviderUid.
        /// </summary>
        public virtual Provider Provider
        {
			 get {
			    var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> Row["ProviderUid"]);
			    if(o!=DBNull.Value) {
			        return (Provider)GetRelatedObject("Provider", o);
			    }
			    return null;
			 }
			 set
			 {
			    SetRelatedObject(value, "ProviderUid", "PersonUid");
			 }
        }
        public virtual Provider ProviderPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    ()=>{
                        var o = Row["ProviderUid"];
			            if(o!=DBNull.Value) {
			                return Context.GetObjectFromTable<Provider>(
			                    o, Neo.Core.ObjectContext.LoadRules.Preferred);
			            }
			            return null;
                    });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// All checks run under the table read lock. Names not listed here fall through to the base
        /// class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
            ()=>{
				switch(propName)
				{
                    case "RelProviderMappingUid": return Row["RelProviderMappingUid"] == DBNull.Value;
                    case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
                    case "MapToProviderUid": return Row["MapToProviderUid"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default:return base.IsDBNullValue(propName);
				}
            });
		}
        /// <summary>
        /// Completeness checks only the key; the trailing false just closes the OR chain.
        /// </summary>
        public override bool IsComplete {get {return !(
                Row["RelProviderMappingUid"] == DBNull.Value ||
                    false);}}
        /// <summary>
        /// Guid properties return Guid.Empty rather than null when unset. Only LastModifiedDate
        /// maps DBNull to null.
        /// </summary>
        public override object GetProperty(string propName)
		{
			switch(propName)
			{
                case "RelProviderMappingUid": return this.RelProviderMappingUid;
                case "ProviderUid": return this.ProviderUid;
                case "MapToProviderUid": return this.MapToProviderUid;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate":
					 if(Row["LastModifiedDate"] == DBNull.Value) return null;
					 return this.LastModifiedDate;
				case "MapToProvider": return this.MapToProvider;
				case "Provider": return this.Provider;

				default: return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
                // A null value becomes Guid.Empty rather than DBNull, so a link cannot be cleared
                // to null through this path.
                case "RelProviderMappingUid": RelProviderMappingUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "MapToProviderUid": MapToProviderUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid)); break;
                case "LastModifiedDate":
					// A null date writes DBNull directly under the write lock, bypassing the
					// property setter.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
						break;
					}
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				default: base.SetProperty(propName, value); return;
			}
		}

		
    }

    /// <summary>
    /// Factory for RelProviderMapping.
    /// </summary>
    /// <remarks>
    /// Do not modify this file.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProviderMappingFactory : ObjectFactoryTable<RelProviderMapping>
	{
		/// <summary>
		/// Default constructor provided by class generator.
		/// </summary>
		public RelProviderMappingFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Provided as a convenience method.  Calls base class CreateObject() and returns the object.
		/// </summary>
		public RelProviderMapping CreateObject(System.Guid pkvalue)
        {
			return base.CreateObject(pkvalue);
		}
		
        /// <summary>
        /// Given the pk arguments passed in Refreshes or creates the object and returns it.
        /// </summary>
        public RelProviderMapping ReplaceObject(System.Guid arg0)
		{
			// Reloads the row from the store, creating the object if it is not already known.
			return base.ReloadObject(arg0);
		}
	public RelProviderMapping FindObject(System.Guid arg0)
		{
				return base.FindObject(arg0);
		}
    public IEntityObjectList<RelProviderMapping> Find(Qualifier q)
		{
		    return base.Find(q);
		}
 		
        /// <summary>
		/// Find objects given the qualifier format and parameters.
		/// </summary>
        /// <param name="qualifierFormat">The qualifier.  This function uses the same qualifier format as SQL WHERE clauses.</param>
		/// <param name="parameters">Zero or more parameters that will be injected into the qualifier format.  Each parameter will replace any {0}, {1}, {2}, ... {n} in the qualifier.</param>
        /// <returns>A read only list of objects matching the given find criteria.</returns>
        public IEntityObjectList<RelProviderMapping> Find(string qualifierFormat, params object[] parameters)
        {
		    // Parameters fill the {0}, {1} placeholders through Qualifier.Format before the query
		    // runs.
		    var tq = Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(tq);
		}

         
        /// <summary>
		/// Executes the stored procedure and returns a list of results
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">arguments</param>
		/// <returns>Returns the list of objects retrieved by running the stored procedure</returns>
		public IEntityObjectList<RelProviderMapping> FetchEntityList(string sSPName, params object[] args)
        {
			return base.FindStoredProcedure(sSPName, args);
		}
        /// <summary>
        /// Returns all known objects collected by previous find/replace calls including objects created manually.
        /// </summary>
        public IEntityObjectList<RelProviderMapping> FindAllObjects()
		{
			return base.FindAllObjects();
		}
        public IEntityObjectList<RelProviderMapping> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context rather than through the table factory.
			return (IEntityObjectList<RelProviderMapping>)base.Context.ReplaceEntityList(sSPName,args);
		}
        
        /// <summary>
		/// Find objects given the qualifier format and parameters with the result set limit set to the value of the parameter limit.
		/// </summary>
        /// <param name="limit">The number of rows to retrieve.</param>
        /// <param name="qualifierFormat">The qualifier.  This function uses the same qualifier format as SQL WHERE clauses.</param>
		/// <param name="parameters">Zero or more parameters that will be injected into the qualifier format.  Each parameter will replace any {0}, {1}, {2}, ... {n} in the qualifier.</param>
        /// <returns>A read only list of objects matching the given find criteria.</returns>
        public IEntityObjectList<RelProviderMapping> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
		    var tq = Qualifier.Format(qualifierFormat, parameters);
		    return base.FindWithLimit(limit, tq);
		}
		
    
    
    }

    /// <summary>
	/// Helper to access RelProviderMapping relations.
    /// </summary>
    /// <remarks>
    /// Do not modify this file.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProviderMappingRelation : ObjectRelationBase<RelProviderMapping>
	{
		//default constructor provided by class generator
		public RelProviderMappingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public RelProviderMappingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		//Convenience method for LINQ queries
		public IEntityObjectList<RelProviderMapping> GetReadOnlyList()
		{
		    // The list is built empty and then filled and made read-only, so callers cannot change
		    // the relation through it.
		    IEntityObjectList<RelProviderMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMapping>();
		    CopyToListAndMakeReadOnly(list);
		    return list;
		}

		new public IEntityObjectList<RelProviderMapping> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelProviderMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMapping>();
	 		CopyToListAndSort(list, propName, dir);
            return list;
		}

		new public IEntityObjectList<RelProviderMapping> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<RelProviderMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMapping>();
			CopyToListAndSort(list, propertyNames, dir);
            return list;
		}

        new public IEntityObjectList<RelProviderMapping> GetSortedList(System.Collections.IComparer comparer)
		{
            IEntityObjectList<RelProviderMapping> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelProviderMapping>();
			CopyToListAndSort(list, comparer);
            return list;
		}
		public new IEntityObjectList<RelProviderMapping> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<RelProviderMapping>;
		}
    }
}
