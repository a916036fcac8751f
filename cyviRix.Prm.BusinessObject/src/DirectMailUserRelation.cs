/*
 * Stores DirectMailUser rows and gives access to them through the Neo object framework.
 * DirectMailUserRelation turns the members of a relation into typed lists. DirectMailUserFactory
 * is the typed entry point for creating, loading and querying DirectMailUser objects by Guid key,
 * by qualifier or by stored procedure. DirectMailUserMap holds the static metadata the framework
 * reads for this: twelve columns, a single Guid primary key, SQL and CLR types, size limits and
 * four foreign-key relations, along with the DataTable schema and DataSet relations it writes.
 * Most relation and factory methods only cast what a base-class call returns, so the map's
 * metadata decides what those calls see.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using System.Collections;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed view of a relation whose members are DirectMailUser objects. Each list-returning
    /// method asks the context's entity-map factory for a list and lets a base helper fill it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DirectMailUserRelation : Neo.Framework.ObjectRelationBase<DirectMailUser>
    {

        

        /// <summary>
        /// Leaves the update and delete rules to the base class. eo is the owning object and
        /// aRelation is the relation name.
        /// </summary>
        public DirectMailUserRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {

        }

        /// <summary>
        /// Same as the constructor above, but passes explicit System.Data.Rule values for update
        /// and delete on to the base.
        /// </summary>
        public DirectMailUserRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {

        }

		public IEntityObjectList<DirectMailUser> GetReadOnlyList()
		{
			// Each call requests its own list, which the base helper fills from the relation and
			// then marks read-only.
			IEntityObjectList<DirectMailUser> retval = ObjectContext.EntityMapFactory.CreateEntityList<DirectMailUser>();
			CopyToListAndMakeReadOnly(retval);
			return retval;
		}

		public IEntityObjectList<DirectMailUser> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by a single property name in the given direction. For example,
			// GetSortedList("DirectMailAddress", dir) orders the members by address.
			IEntityObjectList<DirectMailUser> retval = ObjectContext.EntityMapFactory.CreateEntityList<DirectMailUser>();
			CopyToListAndSort(retval, propName, dir);
			return retval;
		}

		public IEntityObjectList<DirectMailUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Multi-key overload: propertyNames is passed to the base sort in the order given.
			IEntityObjectList<DirectMailUser> retval = ObjectContext.EntityMapFactory.CreateEntityList<DirectMailUser>();
			CopyToListAndSort(retval, propertyNames, dir);
			return retval;
		}

		public IEntityObjectList<DirectMailUser> GetSortedList(IComparer comparer)
		{
			// Sorts with a caller-supplied non-generic IComparer, which is handed to the base
			// helper as is.
			IEntityObjectList<DirectMailUser> retval = ObjectContext.EntityMapFactory.CreateEntityList<DirectMailUser>();
			CopyToListAndSort(retval, comparer);
			return retval;
		}

		public IEntityObjectList<DirectMailUser> Find(string qualifierFormat, params Object[] parameters)
		{
			
			// Filters the members by a qualifier format string with positional parameters. The
			// cast throws InvalidCastException if the base returns a list of another type.
			return (IEntityObjectList<DirectMailUser>)base.Find(qualifierFormat, parameters);
		}
    }
}
//DirectMailUser
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory bound to one ObjectContext. Each method forwards to
    /// ObjectFactoryTable&lt;DirectMailUser&gt; or to the context, and casts wherever the base
    /// returns an untyped list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DirectMailUserFactory : Neo.Framework.ObjectFactoryTable<DirectMailUser>
    {

        public DirectMailUserFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }
        
        public DirectMailUser CreateObject(Guid pkvalue)
        {
            // The caller supplies the DirectMailUserUid value here, instead of taking one from the
            // map's primary-key initializer.
            return base.CreateObject(pkvalue);
        }

        public DirectMailUser ReplaceObject(Guid arg0)
        {
            // Forwards to the base ReloadObject with the primary-key Guid.
            return base.ReloadObject(arg0);
        }

        public DirectMailUser FindObject(Guid arg0)
        {
            
			// Looks up a single object by its primary-key Guid through the base FindObject.
			return base.FindObject(arg0);
        }

        public IEntityObjectList<DirectMailUser> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<DirectMailUser> Find(string qualifierFormat, params Object[] parameters)
        {
            
            // The format string and its parameters become a Neo Qualifier first, so this overload
            // runs the same base query as Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

            return base.Find(q);
        }

        public IEntityObjectList<DirectMailUser> FetchEntityList(string sSPName, params Object[] args)
        {
            // Runs the named stored procedure with args and casts the result to a DirectMailUser
            // list.
            return (IEntityObjectList<DirectMailUser>)base.FindStoredProcedure(sSPName, args);
        }
      
        public IEntityObjectList<DirectMailUser> FindAllObjects()
        {
            // Returns whatever the base FindAllObjects yields, cast to the typed list.
            return (IEntityObjectList<DirectMailUser>)base.FindAllObjects();
        }
 
        public IEntityObjectList<DirectMailUser> ReplaceEntityList(string sSPName, params Object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than
            // through the factory base.
            return (IEntityObjectList<DirectMailUser>)Context.ReplaceEntityList(sSPName, args);
        }
        
        public IEntityObjectList<DirectMailUser> FindWithLimit(Int32 limit, string qualifierFormat, params Object[] parameters)
        {
            // Builds the qualifier the same way as Find, then passes limit together with it to the
            // base FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<DirectMailUser>)base.FindWithLimit(limit, q);
        }



    }
}

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Static metadata for the DirectMailUser table. The name arrays, the switch statements and the
    /// schema methods below all list the same column names, so adding a column means adding it in
    /// each of them.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DirectMailUserMap : EntityMap
    {
        #region Implement EntityMap methods
        #region Implement EntityList creator
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // Wraps any set of entity objects in a typed EntityObjectList<DirectMailUser>. A null
            // argument yields an empty list instead of an exception.
            EntityObjectList<DirectMailUser> retval = new EntityObjectList<DirectMailUser>();

            if (list != null)
            {
                retval.AddRange(list);
            }
            return retval;
        }
        #endregion


        /// <summary>
        /// Single-column primary key. WriteBasicSchema sets the DataTable's PrimaryKey to this same
        /// column.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
            "DirectMailUserUid"};

        /// <summary>
        /// Database column names in schema order. HasColumn searches this array.
        /// </summary>
        static readonly string[] columns = new string[] {
            "DirectMailUserUid", 
            "ProviderUid", 
            "MedicalServicesProviderUid", 
            "DirectMailAddress", 
            "Password", 
            "IsUser", 
            "Inactive", 
            "IsDefault", 
            "TransmissionConfigurationUid", 
            "ServiceSiteUid", 
            "LastModifiedByUid", 
            "LastModifiedDate"};

        /// <summary>
        /// Attribute names. Here they are identical to columns, one per column.
        /// </summary>
        static readonly string[] attributes = new string[] {
            "DirectMailUserUid", 
            "ProviderUid", 
            "MedicalServicesProviderUid", 
            "DirectMailAddress", 
            "Password", 
            "IsUser", 
            "Inactive", 
            "IsDefault", 
            "TransmissionConfigurationUid", 
            "ServiceSiteUid", 
            "LastModifiedByUid", 
            "LastModifiedDate"};

        /// <summary>
        /// Relation names. Each one has a matching key in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] {
            "ServiceSite", 
            "MedicalServicesProvider", 
            "Provider", 
            "TransmissionConfiguration"};

        public override Type ObjectType { get { return typeof(DirectMailUser); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<DirectMailUser>); } }

        public override string TableName { get { return "DirectMailUser"; } }


        /// <summary>
        /// No unique indexes and no large properties are declared, so both arrays are empty.
        /// </summary>
        static readonly string[] uniqueindexes = new string[] { };
		static readonly string[] largeProperties = new string[] { };



        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name, since no unique indexes exist.
            return null;
        }

        /// <summary>
        /// Static field, so every map instance returns this same dictionary. It starts empty.
        /// </summary>
        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        #region Relation helper method
        protected override IDictionary GetRelationInfos()
        {
            // Builds a new Hashtable on each call, sized for the four relations. Each RelationInfo
            // takes the parent type, the child type, the parent key column and the child column.
            // For example, "Provider" joins Provider.PersonUid to DirectMailUser.ProviderUid.
            IDictionary ht = new System.Collections.Hashtable(4);
            
            ht.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(DirectMailUser), "ServiceSiteUid", "ServiceSiteUid"));
            ht.Add("MedicalServicesProvider", new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(DirectMailUser), "CorporationUid", "MedicalServicesProviderUid"));
            ht.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(DirectMailUser), "PersonUid", "ProviderUid"));
            ht.Add("TransmissionConfiguration", new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(DirectMailUser), "TransmissionConfigurationUid", "TransmissionConfigurationUid"));
            
            return ht;
        }
        #endregion

        #region PkInitializer helper method
		public override IPkInitializer GetPkInitializer()
		{
			// A new NewGuidPkInitializer is returned on each call. It supplies the key for objects
			// not created with an explicit Guid.
			return new NewGuidPkInitializer();
		}
        #endregion Implement GetPkInitializer


        #region Require Table Schema method
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            
			// Column CLR types match GetPropertyType. Foreign keys, the address and the password
			// are marked nullable. The three Boolean flags and LastModifiedDate keep DataColumn's
			// default nullability; IsRequired flags them instead.
			DataColumn c;
			
			c = table.Columns.Add("DirectMailUserUid", typeof(Guid));
			// Unique here, together with the PrimaryKey assignment at the end, makes this column
			// the row identity. ADO.NET also forbids nulls in primary-key columns.
			c.Unique = true;
			
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("MedicalServicesProviderUid", typeof(Guid));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("DirectMailAddress", typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("Password", typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("IsUser", typeof(Boolean));
			
			c = table.Columns.Add("Inactive", typeof(Boolean));
			
			c = table.Columns.Add("IsDefault", typeof(Boolean));
			
			c = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Set after all columns are added, so the column already exists when it is named as
			// the key.
			table.PrimaryKey = new DataColumn[1] { table.Columns["DirectMailUserUid"] };
            
        }
        #endregion

        #region Define table relationships method
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // A DataSet relation is added only when the parent table is already in the DataSet and
            // no relation of that name exists yet. A parent table added later gets no relation
            // from this call, and a repeated call adds nothing twice.
            DataRelation r;
            
			// Create managed relation ListServiceSite<->DirectMailUser.ServiceSiteUid
			if (table.DataSet.Relations["ListServiceSite*DirectMailUser.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				r = table.DataSet.Relations.Add("ListServiceSite*DirectMailUser.ServiceSiteUid",
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["ServiceSiteUid"]);
				// Rule.None means ADO.NET takes no action on DirectMailUser rows when a
				// ListServiceSite key changes or its row is deleted.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Create managed relation MedicalServicesProvider<->DirectMailUser.MedicalServicesProviderUid
			if (table.DataSet.Relations["MedicalServicesProvider*DirectMailUser.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("MedicalServicesProvider"))
			{
				// The parent key is MedicalServicesProvider.CorporationUid, not a column named
				// after the child's foreign key.
				r = table.DataSet.Relations.Add("MedicalServicesProvider*DirectMailUser.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["MedicalServicesProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting a MedicalServicesProvider row also deletes the DirectMailUser
				// rows that point to it.
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Create managed relation Provider<->DirectMailUser.ProviderUid
			if (table.DataSet.Relations["Provider*DirectMailUser.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// Provider rows are keyed by PersonUid.
				r = table.DataSet.Relations.Add("Provider*DirectMailUser.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["ProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade again: deleting a Provider row removes its DirectMailUser rows.
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// Create managed relation TransmissionConfiguration<->DirectMailUser.TransmissionConfigurationUid
			if (table.DataSet.Relations["TransmissionConfiguration*DirectMailUser.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("TransmissionConfiguration"))
			{
				r = table.DataSet.Relations.Add("TransmissionConfiguration*DirectMailUser.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["TransmissionConfigurationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull: deleting a TransmissionConfiguration row clears
				// TransmissionConfigurationUid in the child rows instead of deleting them.
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
            
        }
        #endregion

        #region Property helper methods

        public override bool HasColumn(string propName)
        {
            // Exact, case-sensitive comparison. "DirectMailAddress" is found, but
            // "directMailAddress" is not.
            foreach (string s in columns)
            	if (s == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // True only for the primary key, the three Boolean flags and LastModifiedDate. Every
            // other name, including unknown ones, is optional.
            switch (propName)
            {

                case "DirectMailUserUid": return true;
                
                case "IsUser": return true;
                
                case "Inactive": return true;
                
                case "IsDefault": return true;
                
                case "LastModifiedDate": return true;
                
                default: return false;

            }
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden. Any name, known or not, returns false.
            switch (propName)
            {

                default: return false;
            }
        }
        public override bool IsLargeProperty(string propName)
        {
            // No property is large, matching the empty largeProperties array.
            switch (propName)
            {

                default: return false;
            }
        }


        public override string[] Columns { get { return columns; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override int GetPropertyMaxSize(string propName)
        {
            // Only the two VARCHAR columns carry a size, 255. Every other name gets -1, including
            // unknown names.
            switch (propName)
            {
                
                case "DirectMailAddress": return 255;
                
                case "Password": return 255;
                
                default: return -1;
			}
		}
        public override int GetPropertyScale(string propName)
        {
            // No column declares a scale or precision, so both methods return -1 for any name.
            switch (propName)
            {

                default: return -1;
			}
		}
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {

                default: return -1;
			}
		}
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // LastModifiedDate is the only column marked UTC. Every other name gets
            // DateTimeBehavior.None.
            switch (propName)
            {
                
                
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                
                default: return DateTimeBehavior.None;


			}
		}

        public override string GetPropertyTypeName(string propName)
        {
            // SQL type names. Unlike GetPropertyType, an unknown name throws ApplicationException
            // instead of falling back to the base.
            switch (propName)
            {

                case "DirectMailUserUid":  return "UNIQUEIDENTIFIER";
                
                
                case "ProviderUid":  return "UNIQUEIDENTIFIER";
                
                
                case "MedicalServicesProviderUid":  return "UNIQUEIDENTIFIER";
                
                
                case "DirectMailAddress":  return "VARCHAR";
                
                
                case "Password":  return "VARCHAR";
                
                
                case "IsUser":  return "BIT";
                
                
                case "Inactive":  return "BIT";
                
                
                case "IsDefault":  return "BIT";
                
                
                case "TransmissionConfigurationUid":  return "UNIQUEIDENTIFIER";
                
                
                case "ServiceSiteUid":  return "UNIQUEIDENTIFIER";
                
                
                case "LastModifiedByUid":  return "UNIQUEIDENTIFIER";
                
                
                case "LastModifiedDate":  return "DATETIME";
                
                default: throw new System.ApplicationException("Unable to find property " + propName);


			}
		}

        public override Type GetPropertyType(string propName)
        {
            // CLR types matching WriteBasicSchema. Names not listed are handed to the base
            // implementation.
            switch (propName)
            {

                case "DirectMailUserUid":  return (typeof (System.Guid));
                
                
                case "ProviderUid":  return (typeof (System.Guid));
                
                
                case "MedicalServicesProviderUid":  return (typeof (System.Guid));
                
                
                case "DirectMailAddress":  return (typeof (System.String));
                
                
                case "Password":  return (typeof (System.String));
                
                
                case "IsUser":  return (typeof (System.Boolean));
                
                
                case "Inactive":  return (typeof (System.Boolean));
                
                
                case "IsDefault":  return (typeof (System.Boolean));
                
                
                case "TransmissionConfigurationUid":  return (typeof (System.Guid));
                
                
                case "ServiceSiteUid":  return (typeof (System.Guid));
                
                
                case "LastModifiedByUid":  return (typeof (System.Guid));
                
                
                case "LastModifiedDate":  return (typeof (System.DateTime));
                
                default: return base.GetPropertyType(propName);

			}
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Keyed by foreign-key column rather than by relation name. For example, "ProviderUid"
            // yields the same join as the "Provider" entry of GetRelationInfos. A new RelationInfo
            // is built on each call, and any other name gives null.
            switch (propName)
            {
                
                case "ServiceSiteUid": return new RelationInfo(Factory, typeof(ListServiceSite), typeof(DirectMailUser), "ServiceSiteUid", "ServiceSiteUid");
                
                case "MedicalServicesProviderUid": return new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(DirectMailUser), "CorporationUid", "MedicalServicesProviderUid");
                
                case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(DirectMailUser), "PersonUid", "ProviderUid");
                
                case "TransmissionConfigurationUid": return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(DirectMailUser), "TransmissionConfigurationUid", "TransmissionConfigurationUid");
                
                default: return null;


			}
		}
        //methods for the 'Display' attribute
        public override string GetXmlPropertyRootName(string propName)
        {
            // This map has no XML-typed property, so every name throws.
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
        #endregion

        #region Custom Methods

		/// <summary>
		/// classMaps and ClassMapColumn are both null, so the map provides no class-map column or
		/// type table.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// A plain table: not a view or UDF view, with no custom insert, update or delete commands
        /// and an empty database suffix.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps =
                    null;

        #endregion
        #endregion
    }
}
