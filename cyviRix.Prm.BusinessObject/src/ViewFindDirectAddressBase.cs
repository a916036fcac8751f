/*
 * Exposes one row of the ViewFindDirectAddress view as a read-only entity, and supplies the typed
 * relation, factory and schema map for such rows. Each property getter reads its value from the
 * underlying DataRow. Only AdditionalConfigurationXML is cached, as a
 * DirectAddressConfigurationData object that is created on first access. Validate writes that
 * cached object back into its column as serialized text before base validation runs.
 * ReloadProperties drops the cached object, so the next access creates a fresh one. The map
 * describes eleven columns keyed by the single Guid column RelIntegrationPartnerDirectAddressUid,
 * and the factory's lookups pass that one key value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.ComponentModel;

using System.Collections.Specialized;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject {
    #region Base Wrapper Class

    /// <summary>
    /// Entity wrapper whose view properties all have getters only. The one object it holds beyond
    /// the row is the cached configuration object for the XML column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressBase : EntityObject<ViewFindDirectAddress>, IHasCustomType
    {
        #region Local fields
        
        
        
        /// <summary>
        /// Cached configuration object for the AdditionalConfigurationXML column. It is null until
        /// the property is first read, and ReloadProperties sets it back to null. While it is
        /// non-null, Validate serializes it over the row's column text.
        /// </summary>
        protected DirectAddressConfigurationData additionalConfigurationXML = null;
        #endregion

        #region Constructors/finalizers
        
        public ViewFindDirectAddressBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

            
            var isCreated = IsCreated;

            
        }
        #endregion

        #region Database fields
        #region View field RelIntegrationPartnerDirectAddressUid
        
        /// <summary>
        /// Key of the view: the map marks this column unique and makes it the DataTable primary
        /// key. The factory's single-Guid lookups pass this value.
        /// </summary>
        public virtual System.Guid RelIntegrationPartnerDirectAddressUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("RelIntegrationPartnerDirectAddressUid", false);
            }
        }
        #endregion
        #region View field IntegrationPartnerUid
        
        public virtual System.Guid IntegrationPartnerUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("IntegrationPartnerUid", false);
            }
        }
        #endregion
        #region View field IntegrationPartnerName
        
        public virtual string IntegrationPartnerName
        {
            get
            {
                return this.GetRowValue<string>("IntegrationPartnerName", true);
            }
        }
        #endregion
        #region View field DirectAddress
        
        public virtual string DirectAddress
        {
            get
            {
                return this.GetRowValue<string>("DirectAddress", true);
            }
        }
        #endregion
        #region View field AdditionalConfigurationXML
        
        /// <summary>
        /// Created on first read and reused after that, so changes made to the returned object stay
        /// visible on later reads until ReloadProperties clears the cache. Never returns null,
        /// which is why IsDBNullValue always reports false for this name.
        /// </summary>
        public virtual DirectAddressConfigurationData AdditionalConfigurationXML
        {
            get
            {
                if (additionalConfigurationXML == null)
                    additionalConfigurationXML = new DirectAddressConfigurationData( this, "AdditionalConfigurationXML");
                
                return additionalConfigurationXML;
            }
        }
        #endregion
        #region View field MessageRoutingUid
        
        public virtual System.Guid MessageRoutingUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("MessageRoutingUid", false);
            }
        }
        #endregion
        #region View field MessageRoutingName
        
        public virtual string MessageRoutingName
        {
            get
            {
                return this.GetRowValue<string>("MessageRoutingName", false);
            }
        }
        #endregion
        #region View field Inactive
        
        /// <summary>
        /// Stored as a 32-bit integer (precision 10 in the map), not as a bool. Both IsRequired and
        /// IsComplete treat it as required.
        /// </summary>
        public virtual int Inactive
        {
            get
            {
                return this.GetRowValue<int>("Inactive", true);
            }
        }
        #endregion
        #region View field UsageCount
        
        public virtual int UsageCount
        {
            get
            {
                return this.GetRowValue<int>("UsageCount", true);
            }
        }
        #endregion
        #region View field OrganizationUsageCount
        
        public virtual int OrganizationUsageCount
        {
            get
            {
                return this.GetRowValue<int>("OrganizationUsageCount", true);
            }
        }
        #endregion
        #region View field ProviderUsageCount
        
        public virtual int ProviderUsageCount
        {
            get
            {
                return this.GetRowValue<int>("ProviderUsageCount", true);
            }
        }
        #endregion
        #endregion

        #region Class/interface methods
        
        /// <summary>
        /// Reports whether the named column holds DBNull, reading the row under the context's read
        /// lock for this view's table. AdditionalConfigurationXML always reports false, matching
        /// GetProperty, which always returns the wrapper object for it. Any unknown name also
        /// yields false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => propName switch
            {
                "RelIntegrationPartnerDirectAddressUid" => Row["RelIntegrationPartnerDirectAddressUid"] == DBNull.Value,
                "IntegrationPartnerUid" => Row["IntegrationPartnerUid"] == DBNull.Value,
                "IntegrationPartnerName" => Row["IntegrationPartnerName"] == DBNull.Value,
                "DirectAddress" => Row["DirectAddress"] == DBNull.Value,
                "AdditionalConfigurationXML" => false,
                "MessageRoutingUid" => Row["MessageRoutingUid"] == DBNull.Value,
                "MessageRoutingName" => Row["MessageRoutingName"] == DBNull.Value,
                "Inactive" => Row["Inactive"] == DBNull.Value,
                "UsageCount" => Row["UsageCount"] == DBNull.Value,
                "OrganizationUsageCount" => Row["OrganizationUsageCount"] == DBNull.Value,
                "ProviderUsageCount" => Row["ProviderUsageCount"] == DBNull.Value,
                _ => false,
            });
        }

        /// <summary>
        /// True only when each of the eight columns that IsRequired marks as required is non-null.
        /// The three columns allowed to be DBNull in the schema are not checked:
        /// AdditionalConfigurationXML, MessageRoutingUid and MessageRoutingName.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelIntegrationPartnerDirectAddressUid"] != DBNull.Value &&
                Row["IntegrationPartnerUid"] != DBNull.Value &&
                Row["IntegrationPartnerName"] != DBNull.Value &&
                Row["DirectAddress"] != DBNull.Value &&
                Row["Inactive"] != DBNull.Value &&
                Row["UsageCount"] != DBNull.Value &&
                Row["OrganizationUsageCount"] != DBNull.Value &&
                Row["ProviderUsageCount"] != DBNull.Value;
            }
        }
        
        /// <example lang="cs">
        /// string value = (string)someEntity.GetProperty("Name");
        /// </example>
        public override object GetProperty(string propName)
        {
            // Maps DBNull to null for the string and int columns, so callers see null instead of
            // whatever the typed getter would return. For example, a DBNull UsageCount yields
            // null, while a stored 7 yields a boxed int 7. The Guid columns and the XML wrapper
            // come straight from their typed getters. Unknown names fall through to the base
            // lookup.
            return propName switch
            {
                "RelIntegrationPartnerDirectAddressUid" => RelIntegrationPartnerDirectAddressUid,
                "IntegrationPartnerUid" => IntegrationPartnerUid,
                "IntegrationPartnerName" => Row["IntegrationPartnerName"] != DBNull.Value ? IntegrationPartnerName : null,
                "DirectAddress" => Row["DirectAddress"] != DBNull.Value ? DirectAddress : null,
                "AdditionalConfigurationXML" => AdditionalConfigurationXML,
                "MessageRoutingUid" => MessageRoutingUid,
                "MessageRoutingName" => Row["MessageRoutingName"] != DBNull.Value ? MessageRoutingName : null,
                "Inactive" => Row["Inactive"] != DBNull.Value ? Inactive : null,
                "UsageCount" => Row["UsageCount"] != DBNull.Value ? UsageCount : null,
                "OrganizationUsageCount" => Row["OrganizationUsageCount"] != DBNull.Value ? OrganizationUsageCount : null,
                "ProviderUsageCount" => Row["ProviderUsageCount"] != DBNull.Value ? ProviderUsageCount : null,
                _ => base.GetProperty(propName),
            };
        }

        /// <summary>
        /// Drops the cached configuration object so the next AdditionalConfigurationXML read
        /// creates a new one. Changes held only in the dropped object never reach the row unless
        /// Validate ran before this call. The CustomTypePropertyChanged handler is detached first,
        /// so the discarded object no longer notifies this entity.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (additionalConfigurationXML != null)
            {
                INotifyPropertyChanged notifier = additionalConfigurationXML;
                if (notifier != null)
                    notifier.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                additionalConfigurationXML = null;
            }
        }
        
        /// <summary>
        /// Serializes the cached configuration object into the row before base validation, so the
        /// base checks see its current content. If the property was never read since construction
        /// or the last ReloadProperties, the column text is left as it was.
        /// </summary>
        public override void Validate()
        {
            if(additionalConfigurationXML != null)
                row["AdditionalConfigurationXML"] = additionalConfigurationXML.Serialize();
                    base.Validate();
        }

        #endregion
    }

    #endregion

    #region Relation object class

    /// <summary>
    /// Typed access to a relation's ViewFindDirectAddress members. Each list method creates an
    /// empty typed list through the entity map factory and has the base class copy the members into
    /// it, either sorted or read-only.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressRelation : ObjectRelationBase<ViewFindDirectAddress>
    {
        public ViewFindDirectAddressRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public ViewFindDirectAddressRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Returns a new list filled by CopyToListAndMakeReadOnly, not the relation object itself.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddress> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddress>();
            this.CopyToListAndMakeReadOnly(list);
            
            return list;
        }
        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property
        /// name, several property names, or a custom comparer.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddress> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddress>();
            this.CopyToListAndSort(list, propName, dir);
            
            return list;
        }
        public IEntityObjectList<ViewFindDirectAddress> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddress>();
            this.CopyToListAndSort(list, propertyNames, dir);
            
            return list;
        }
        public IEntityObjectList<ViewFindDirectAddress> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindDirectAddress> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDirectAddress>();
            this.CopyToListAndSort(list, comparer);
            
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list. The cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<ViewFindDirectAddress> Find(string qualifierFormat, params object [] parameters)
        {
            return (IEntityObjectList<ViewFindDirectAddress>)base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    #region Factory object class

    /// <summary>
    /// Finds ViewFindDirectAddress objects or typed lists in three ways: by the view's single Guid
    /// key, by qualifier, or through a stored procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressFactory : ObjectFactoryView<ViewFindDirectAddress>
    {
        public ViewFindDirectAddressFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// The key is passed as a one-element array, matching the map's single primary key column.
        /// </summary>
        public ViewFindDirectAddress ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object [] { arg0});
        }
        public ViewFindDirectAddress FindObject(System.Guid arg0)
        {
            return FindObject(new object [] {arg0});
        }        
        #region Find methods
        public new IEntityObjectList<ViewFindDirectAddress> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the qualifier from the format string and parameters with Qualifier.Format, then
        /// searches exactly as the Qualifier overload does.
        /// </summary>
        public new IEntityObjectList<ViewFindDirectAddress> Find(string qualifierFormat, params object [] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        #endregion



        /// <summary>
        /// Runs the named stored procedure with args and casts its result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddress> FetchEntityList(string sSPName, params object [] args)
        {
            return (IEntityObjectList<ViewFindDirectAddress>)FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewFindDirectAddress> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindDirectAddress>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context instead of the factory base, then casts the result to the typed
        /// list.
        /// </summary>
        public IEntityObjectList<ViewFindDirectAddress> ReplaceEntityList(string sSPName, params object [] args)
        {
            return (IEntityObjectList<ViewFindDirectAddress>)Context.ReplaceEntityList(sSPName, args);
        }
    }

    #endregion

    #region ClassMap object class

    /// <summary>
    /// Schema description of the view: column names, required flags, sizes, database type names and
    /// the DataTable layout that holds its rows. It reports IsView as true and defines no
    /// relations, unique indexes, large properties or class-map column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindDirectAddressMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a new typed list; a null input yields an empty list. The cast
        /// gives access to AddRange on the collection type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var createdList = new EntityObjectList<ViewFindDirectAddress>();
            if (list != null) ((EntityObjectCollection<ViewFindDirectAddress>)createdList).AddRange(list);
            return createdList;
        }
        public override Type ObjectType { get { return typeof(ViewFindDirectAddress); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindDirectAddress>); } }
        public override string TableName { get { return "ViewFindDirectAddress"; } }
        public override string[]  PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[]  Columns { get { return columns; } }
        public override string[]  Attributes { get { return attributes; } }
        public override string[]  Relations { get { return relations; } }
        public override string[]  LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type>  ClassMaps { get { return classMaps; } }
        public override bool  IsView { get { return true; } }
        public override bool  IsUDFView { get { return false; } }
        public override bool  CustomUpdateCommand { get { return false; } }
        public override bool  CustomInsertCommand { get { return false; } }
        public override bool  CustomDeleteCommand { get { return false; } }
        public override string  DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Null, so no column selects a subclass; classMaps is null as well.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        
        public override string[]  UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name; uniqueindexes is empty.
        /// </summary>
        public override string[]  GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary  ExtendedProperties { get { return extendedProperties; } }

        

        //Relationinfo
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // No relations are defined, so an empty table with zero initial capacity is returned.
            System.Collections.IDictionary infos = new Hashtable(0);
            
            return infos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory table layout in the same order as columns. The three columns set to
        /// AllowDBNull are exactly the ones IsRequired leaves unrequired.
        /// AdditionalConfigurationXML is a plain string column here, although GetPropertyType
        /// reports the configuration wrapper type for it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            
            
            
            // Marked unique here and made the primary key at the end. In ADO.NET, setting a
            // DataTable primary key also stops the column from accepting DBNull.
            column = table.Columns.Add("RelIntegrationPartnerDirectAddressUid", typeof(System.Guid));
            column.Unique = true;
            
            column = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
            
            
            column = table.Columns.Add("IntegrationPartnerName", typeof(System.String));
            
            
            column = table.Columns.Add("DirectAddress", typeof(System.String));
            
            
            column = table.Columns.Add("AdditionalConfigurationXML", typeof(System.String));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("MessageRoutingUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("MessageRoutingName", typeof(System.String));
            column.AllowDBNull = true;

            
            column = table.Columns.Add("Inactive", typeof(System.Int32));
            
            
            column = table.Columns.Add("UsageCount", typeof(System.Int32));
            
            
            column = table.Columns.Add("OrganizationUsageCount", typeof(System.Int32));
            
            
            column = table.Columns.Add("ProviderUsageCount", typeof(System.Int32));

            // Single-column key, matching pkcolumns and the one-element arrays the factory passes.
            table.PrimaryKey = new DataColumn[] {table.Columns["RelIntegrationPartnerDirectAddressUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive scan of the eleven column names. For example, "DirectAddress" is
        /// found but "directaddress" is not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (var it in columns) if (it == propName) return true;
            return false;
        }

        /// <summary>
        /// The required set is the same as the columns IsComplete checks. The nullable columns and
        /// any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelIntegrationPartnerDirectAddressUid":
                return true;
                case "IntegrationPartnerUid":
                return true;
                case "IntegrationPartnerName":
                return true;
                case "DirectAddress":
                return true;
                case "Inactive":
                return true;
                case "UsageCount":
                return true;
                case "OrganizationUsageCount":
                return true;
                case "ProviderUsageCount":
                return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Maximum length of the string columns: 250 for IntegrationPartnerName and
        /// MessageRoutingName, and 255 for DirectAddress. Every other name gets -1, including the
        /// XML column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "IntegrationPartnerName":
                return 250;
                case "DirectAddress":
                return 255;
                case "MessageRoutingName":
                return 250;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Precision 10 for the four INTEGER columns; -1 for every other name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Inactive":
                return 10;
                case "UsageCount":
                return 10;
                case "OrganizationUsageCount":
                return 10;
                case "ProviderUsageCount":
                return 10;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Database type name for each column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelIntegrationPartnerDirectAddressUid":
                    return "UNIQUEIDENTIFIER";
                case "IntegrationPartnerUid":
                    return "UNIQUEIDENTIFIER";
                case "IntegrationPartnerName":
                    return "VARCHAR";
                case "DirectAddress":
                    return "VARCHAR";
                case "AdditionalConfigurationXML":
                    return "XML";
                case "MessageRoutingUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageRoutingName":
                    return "VARCHAR";
                case "Inactive":
                    return "INTEGER";
                case "UsageCount":
                    return "INTEGER";
                case "OrganizationUsageCount":
                    return "INTEGER";
                case "ProviderUsageCount":
                    return "INTEGER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// For AdditionalConfigurationXML this reports the wrapper type that the entity property
        /// returns, not the string type of its DataTable column. Unknown names defer to the base
        /// map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelIntegrationPartnerDirectAddressUid":
                    return typeof(Guid);
                case "IntegrationPartnerUid":
                    return typeof(Guid);
                case "IntegrationPartnerName":
                    return typeof(string);
                case "DirectAddress":
                    return typeof(string);
                case "AdditionalConfigurationXML":
                    return typeof(DirectAddressConfigurationData);
                case "MessageRoutingUid":
                    return typeof(Guid);
                case "MessageRoutingName":
                    return typeof(string);
                case "Inactive":
                    return typeof(int);
                case "UsageCount":
                    return typeof(int);
                case "OrganizationUsageCount":
                    return typeof(int);
                case "ProviderUsageCount":
                    return typeof(int);
            }
            
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Only AdditionalConfigurationXML has an XML root name, which comes from
        /// DirectAddressConfigurationDataBase.RootName. Any other name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "AdditionalConfigurationXML":
                    return DirectAddressConfigurationDataBase.RootName;
            }
            
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        
        private static readonly string[] pkcolumns = {"RelIntegrationPartnerDirectAddressUid" };
        /// <summary>
        /// This order is the order HasColumn scans in; attributes lists the same eleven names in
        /// the same order.
        /// </summary>
        private static readonly string[] columns = {"RelIntegrationPartnerDirectAddressUid", "IntegrationPartnerUid", "IntegrationPartnerName", "DirectAddress", "AdditionalConfigurationXML", "MessageRoutingUid", "MessageRoutingName", "Inactive", "UsageCount", "OrganizationUsageCount", "ProviderUsageCount" };
        private static readonly string[] attributes = {"RelIntegrationPartnerDirectAddressUid", "IntegrationPartnerUid", "IntegrationPartnerName", "DirectAddress", "AdditionalConfigurationXML", "MessageRoutingUid", "MessageRoutingName", "Inactive", "UsageCount", "OrganizationUsageCount", "ProviderUsageCount" };
        private static readonly string[] relations = {};
        private static readonly string[] uniqueindexes = {};
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    }
    #endregion
}
