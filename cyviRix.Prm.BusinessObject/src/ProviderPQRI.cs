using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Read-only record from the ProviderPQRI view: one row per provider and measure, with the
    /// counts of qualified and unqualified cases. It has no setters and no defaults.
    /// </summary>
    [ExcludeFromCodeCoverage]
    /// <summary>
    ///  Represents a record in the entity 'ProviderPQRI'.
    /// </summary>
    public class ProviderPQRIBase : EntityObject<ProviderPQRI>
    {
        #region Constructors
        /// <summary>
        /// There is nothing to set up for a new row, because the view is never inserted into.
        /// </summary>
        public ProviderPQRIBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { if(IsCreated) {; } }
		#endregion

        #region Accessors
        #region Attribute Accessors
        /// <summary>
        /// Gets the ProviderUid of the object
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get 
            {
                return GetRowValue<System.Guid>("ProviderUid", false);
            }
        }

        /// <summary>
        /// Gets the Provider of the object
        /// </summary>
        public virtual string Provider
        {
            get 
            {
                return GetRowValue<string>("Provider", true);
            }
        }

        /// <summary>
        /// Gets the PQRIMeasureId of the object
        /// </summary>
        public virtual string PQRIMeasureId
        {
            get 
            {
                return GetRowValue<string>("PQRIMeasureId", false);
            }
        }

        /// <summary>
        /// Gets the PQRIMeasureUid of the object
        /// </summary>
        public virtual System.Guid PQRIMeasureUid
        {
            get 
            {
                return GetRowValue<System.Guid>("PQRIMeasureUid", false);
            }
        }

        /// <summary>
        /// Gets the PQRIMeasure of the object
        /// </summary>
        public virtual string PQRIMeasure
        {
            get 
            {
                return GetRowValue<string>("PQRIMeasure", true);
            }
        }

        /// <summary>
        /// Gets the QualifiedCount of the object
        /// </summary>
        public virtual int QualifiedCount
        {
            get 
            {
                return GetRowValue<int>("QualifiedCount", true);
            }
        }

        /// <summary>
        /// Gets the UnqualifiedCount of the object
        /// </summary>
        public virtual int UnqualifiedCount
        {
            get 
            {
                return GetRowValue<int>("UnqualifiedCount", true);
            }
        }
        #endregion

		#endregion

        #region Public Functions
        /// <summary>
        /// Determines whether the specific property is DB null or not
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    delegate 
                    { 
                        switch(propName)
                        {
                        case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
                        case "Provider": return Row["Provider"] == DBNull.Value;
                        case "PQRIMeasureId": return Row["PQRIMeasureId"] == DBNull.Value;
                        case "PQRIMeasureUid": return Row["PQRIMeasureUid"] == DBNull.Value;
                        case "PQRIMeasure": return Row["PQRIMeasure"] == DBNull.Value;
                        case "QualifiedCount": return Row["QualifiedCount"] == DBNull.Value;
                        case "UnqualifiedCount": return Row["UnqualifiedCount"] == DBNull.Value;
                        }
                        return false;
                    }
            );
        }

        /// <summary>
        /// Determines whether all required fields have values in the database
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // PQRIMeasureId is the only column allowed to be DBNull in a complete row.
                return Row["ProviderUid"] != DBNull.Value 
                    && Row["Provider"] != DBNull.Value 
                    && Row["PQRIMeasureUid"] != DBNull.Value 
                    && Row["PQRIMeasure"] != DBNull.Value 
                    && Row["QualifiedCount"] != DBNull.Value 
                    && Row["UnqualifiedCount"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable strings and counts come back as null when DBNull. The two Guids come back as
        /// typed values.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            case "ProviderUid": return ProviderUid;
            case "Provider": if (Row["Provider"] == DBNull.Value) { return null; } return Provider; 
            case "PQRIMeasureId": if (Row["PQRIMeasureId"] == DBNull.Value) { return null; } return PQRIMeasureId;
            case "PQRIMeasureUid": return PQRIMeasureUid;
            case "PQRIMeasure": if (Row["PQRIMeasure"] == DBNull.Value) { return null; } return PQRIMeasure; 
            // A DBNull count comes back as null here. The typed QualifiedCount property returns
            // its own default instead.
            case "QualifiedCount": if (Row["QualifiedCount"] == DBNull.Value) { return null; } return QualifiedCount;
            case "UnqualifiedCount": if (Row["UnqualifiedCount"] == DBNull.Value) { return null; } return UnqualifiedCount;
            default:
                return base.GetProperty(propName);
            }
        }

        #endregion

    }

    #region Relation Class
    [ExcludeFromCodeCoverage]
    public class ProviderPQRIRelation : ObjectRelationBase<ProviderPQRI>
    {
        public ProviderPQRIRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ProviderPQRIRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Gets all the objects in this relation and returns a read-only list of them
        /// </summary>
        public new IEntityObjectList<ProviderPQRI> GetReadOnlyList()
        {
            IEntityObjectList<ProviderPQRI> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderPQRI>();
            CopyToListAndMakeReadOnly(eobjlist);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list on the given property
        /// </summary>
        public new IEntityObjectList<ProviderPQRI> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ProviderPQRI> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderPQRI>();
            CopyToListAndSort(eobjlist, propName, dir);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list on the given properties
        /// </summary>
        public new IEntityObjectList<ProviderPQRI> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ProviderPQRI> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderPQRI>();
            CopyToListAndSort(eobjlist, propertyNames, dir);
            return eobjlist;
        }

        /// <summary>
        /// Gets all the objects in this relation and returns a sorted list using the given comparer
        /// </summary>
        public new IEntityObjectList<ProviderPQRI> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ProviderPQRI> eobjlist = ObjectContext.EntityMapFactory.CreateEntityList<ProviderPQRI>();
            CopyToListAndSort(eobjlist, comparer);
            return eobjlist;
        }

        /// <summary>
        /// Find a list of ProviderPQRI objects in this relation.
        /// </summary>
        /// <param name="qualifierFormat">the formula for where the object should be found.  Ex. Find("AssetName LIKE {0}", "Comp%")</param>
        /// <param name="parameters">specific parameters to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderPQRI> Find(string qualifierFormat, params object [] parameters)
		{
            return (IEntityObjectList<ProviderPQRI>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region Factory Class
    /// <summary>
    /// View factory: it has no CreateObject, and rows are found by the pair of ProviderUid and
    /// PQRIMeasureUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProviderPQRIFactory : ObjectFactoryView<ProviderPQRI>
    {
        public ProviderPQRIFactory(ObjectContext context) : base(context) {}
       
        /// <summary>
        /// Replaces a ProviderPQRI object with given values by searching in the database or creating a new one
        /// </summary>
        /// <param name="arg0">The arg0 value in the table that identifies the object in the database</param>
        /// <param name="arg1">The arg1 value in the table that identifies the object in the database</param>
        /// <returns>The replaced ProviderPQRI object</returns>
        public new ProviderPQRI ReplaceObject(System.Guid arg0, System.Guid arg1)
        {
            // The key order is ProviderUid first and PQRIMeasureUid second. Swapping them finds
            // nothing or the wrong row.
            return base.ReloadObject(new object [] { arg0, arg1});
        }

        /// <summary>
        /// Finds a ProviderPQRI object in the database using the given primary key values
        /// </summary>
        /// <param name="arg0">The arg0 value in the table that identifies the object in the database</param>
        /// <param name="arg1">The arg1 value in the table that identifies the object in the database</param>
        /// <returns>The found ProviderPQRI object</returns>
        public new ProviderPQRI FindObject(Guid arg0, Guid arg1)
        {
            // This uses the same two-part key order as ReplaceObject.
            return base.FindObject(new object [] { (object)arg0, (object)arg1});
        }

        /// <summary>
        /// Find a list of ProviderPQRI objects in this entity.
        /// </summary>
        /// <param name="q">The qualifier to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderPQRI> Find(Qualifier q)
		{
            return base.Find(q);
		}

        /// <summary>
        /// Find a list of ProviderPQRI objects in this entity.
        /// </summary>
        /// <param name="qualifierFormat">the formula for where the object should be found.  Ex. Find("AssetName LIKE {0}", "Comp%")</param>
        /// <param name="parameters">specific parameters to fill the qualifer format string</param>
        /// <returns>An EntityObjectList of all objects</returns>
        public new IEntityObjectList<ProviderPQRI> Find(string qualifierFormat, params object [] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }		

        /// <summary>
        /// Fetch a list of ProviderPQRI objects in this entity.
        /// </summary>
        public IEntityObjectList<ProviderPQRI> FetchEntityList(string sSPName, params object [] args)
		{
            return (IEntityObjectList<ProviderPQRI>)FindStoredProcedure(sSPName, args);
        }

        #region Objects
        /// <summary>
        /// Returns an IEntityObjectList of all ProviderPQRI objects
        /// </summary>
        public new IEntityObjectList<ProviderPQRI> FindAllObjects()
		{
            return (IEntityObjectList<ProviderPQRI>)base.FindAllObjects();
        }
        #endregion

        #region StoredProcedures
        /// <summary>
        /// Fetch a list of ProviderPQRI objects in this entity.
        /// This stored procedure takes parameters that specify an update
        /// on the entities in the database before returning new fresh
        /// entity objects based on the stored procedure name.
        /// </summary>
        public IEntityObjectList<ProviderPQRI> ReplaceEntityList(string sSPName, params object [] args)
		{
            // The named procedure may change data, and then the rows it returns are loaded again.
            return (IEntityObjectList<ProviderPQRI>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
    }
    #endregion

}

namespace cyviRix.Prm.BusinessObject
{
	public class ProviderPQRI : ProviderPQRIBase
	{
		protected internal ProviderPQRI(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
