/*
 * Describes how ERAServiceRemark entities map to the ERAServiceRemark table for the Neo
 * persistence framework. ERAServiceRemarkRelation and ERAServiceRemarkFactory are thin typed
 * wrappers: they call the untyped base members and cast or copy the results into
 * IEntityObjectList<ERAServiceRemark>. ERAServiceRemarkMap holds the schema as static arrays and
 * switch statements: five columns, a single Guid key, and one foreign key,
 * ERAServicePaymentInfoUid, that links each remark to an ERAServicePaymentInfo. When a DataSet is
 * built, WriteBasicSchema creates the table and key. WriteRelations then links it to the payment
 * info table, but only if that table is already in the DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    
    #region EntityRelation
    /// <summary>
    /// Each list method here creates a new empty list from ObjectContext.EntityMapFactory and has a
    /// base method fill it. Callers therefore get a separate list object, not the relation
    /// collection itself.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceRemarkRelation
        : Neo.Framework.ObjectRelationBase<ERAServiceRemark>
    {
        public ERAServiceRemarkRelation( IEntityObject eo, string aRelation )
            : base( eo, aRelation )
        { }
    
        /// <summary>
        /// Same as the two-argument constructor, but also passes the update and delete rules
        /// through to the base relation.
        /// </summary>
        public ERAServiceRemarkRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        { }
    
        public IEntityObjectList<ERAServiceRemark> GetReadOnlyList()
        {
            IEntityObjectList<ERAServiceRemark> newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceRemark>();
            // Fills the new list through CopyToListAndMakeReadOnly. The list the caller gets is
            // this new one, not the relation's own storage.
            this.CopyToListAndMakeReadOnly( newList );            
            return newList;
        }
    
        /// <summary>
        /// Sorts on one property name in the given direction. The overloads below take several
        /// property names or an IComparer, and each builds its own fresh list the same way.
        /// </summary>
        public IEntityObjectList<ERAServiceRemark> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ERAServiceRemark> newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceRemark>();
            this.CopyToListAndSort( newList, propName, dir );
            return newList;
        }
    
        public IEntityObjectList<ERAServiceRemark> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ERAServiceRemark> newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceRemark>();
            this.CopyToListAndSort( newList, propertyNames, dir );
            return newList;
        }
    
        public IEntityObjectList<ERAServiceRemark> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<ERAServiceRemark> newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceRemark>();
            this.CopyToListAndSort( newList, comparer );
            return newList;
        }

        public new IEntityObjectList<ERAServiceRemark> Find( string qualifierFormat, params object[] parameters )
        {
            // `new` hides the base Find so callers get the typed list. If the base result does not
            // implement IEntityObjectList<ERAServiceRemark>, the cast throws InvalidCastException.
            return (IEntityObjectList<ERAServiceRemark>)base.Find( qualifierFormat, parameters );
        }
    }
    #endregion

    #region EntityFactory
    /// <summary>
    /// Typed entry point for creating, loading and querying ERAServiceRemark objects by their Guid
    /// key. Each method forwards to ObjectFactoryTable or to the context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceRemarkFactory
        : Neo.Framework.ObjectFactoryTable<ERAServiceRemark>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ERAServiceRemarkFactory" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ERAServiceRemarkFactory(ObjectContext context)
            : base(context)
        { }

        public ERAServiceRemark CreateObject( Guid pkvalue )
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite its name, this method forwards the key to the base ReloadObject.
        /// </summary>
        public ERAServiceRemark ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
     
        public ERAServiceRemark FindObject(Guid arg0)
        {
            // Boxes the Guid so the call binds to the base overload that takes an object key, not
            // back to this method.
            return base.FindObject((object)arg0);
        }
    
        public IEntityObjectList<ERAServiceRemark> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Finds the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>

        public IEntityObjectList<ERAServiceRemark> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from the format string and parameters, then runs the same base
            // query as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Fetches the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the sSP.</param>
        /// <param name="args">The arguments.</param>     
        /// <returns></returns>
        public IEntityObjectList<ERAServiceRemark> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args and casts its untyped result to the typed
            // list.
            return (IEntityObjectList<ERAServiceRemark>) base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Finds all objects.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ERAServiceRemark> FindAllObjects()
        {
            return (IEntityObjectList<ERAServiceRemark>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Replaces the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the sSP.</param>
        /// <param name="args">The arguments.</param>
        /// <returns></returns>
        public IEntityObjectList<ERAServiceRemark> ReplaceEntityList(string sSPName, params object[] args) 
        {
            // Unlike the other finders, this goes through the ObjectContext rather than the
            // factory base class.
            return (IEntityObjectList<ERAServiceRemark>)this.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Finds the specified limit.
        /// </summary>
        /// <param name="limit">The limit.</param>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public IEntityObjectList<ERAServiceRemark> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Same qualifier building as Find, with the result count capped by limit.
            return (IEntityObjectList<ERAServiceRemark>)base.FindWithLimit(limit, q);
        }
        

    }
    #endregion

    #region EntityMap
    /// <summary>
    /// Static schema description that Neo reads to load, validate and save ERAServiceRemark rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceRemarkMap
        : Neo.Framework.EntityMap
    {
        /// <summary>
        /// The one key column. It must match the column WriteBasicSchema sets as table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ERAServiceRemarkUid" };        
        /// <summary>
        /// HasColumn searches this array. IsRequired, GetPropertyTypeName and GetPropertyType each
        /// list the same five names in their switch cases.
        /// </summary>
        private static readonly string[] columns = new string[]  {
            "ERAServiceRemarkUid",
            "ERAServicePaymentInfoUid",
            "QualifierCode",
            "RemarkCode",
            "LastModifiedDate"
        };

        private static readonly string[]  attributes = new string[]{
					"ERAServiceRemarkUid",
					"ERAServicePaymentInfoUid",
					"QualifierCode",
					"RemarkCode",
					"LastModifiedDate"
        };

        /// <summary>
        /// GetRelationInfos uses this relation name as its only dictionary key.
        /// </summary>
        private static readonly string[]  relations = new string[]{
					"ERAServicePaymentInfo"
        };


        /// <summary>
        /// Kept empty to match GetUniqueIndexColumns and IsLargeProperty, which report nothing for
        /// any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, so ClassMaps returns null and ClassMapColumn is null too.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ERAServiceRemark> newList = new Neo.Framework.EntityObjectList<ERAServiceRemark>();
            // A null input gives an empty typed list instead of an exception.
            if ( list != null )
                newList.AddRange( list );
            return newList;
        }


        public override System.Type ObjectType { get { return typeof(ERAServiceRemark); } }
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ERAServiceRemark>); } }
        public override string TableName { get { return "ERAServiceRemark"; } }
        

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return ERAServiceRemarkMap.classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { return null; }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return ERAServiceRemarkMap.extendedProperties; }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1, because exactly one relation is registered.
            System.Collections.IDictionary map = new System.Collections.Hashtable( 1 );
            // Joins ERAServicePaymentInfo to ERAServiceRemark on ERAServicePaymentInfoUid on both
            // sides. GetPropertyRelationInfo returns an equal RelationInfo for that column.
            map.Add("ERAServicePaymentInfo", new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceRemark), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"));            
            return map;
        }


        public override IPkInitializer GetPkInitializer()
        {
            // New objects get Neo's NewGuidPkInitializer, which fits the Guid type of
            // ERAServiceRemarkUid.
            return new Neo.Framework.NewGuidPkInitializer(); ;
        }





        protected override void WriteBasicSchema( System.Data.DataTable table )
        {
            System.Data.DataColumn col;
            col = table.Columns.Add("ERAServiceRemarkUid", typeof(System.Guid));
            // Only the key column is unique. ERAServicePaymentInfoUid is left non-unique, so many
            // remarks can point to one payment info.
            col.Unique = true;
            
            col = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));
            col = table.Columns.Add("QualifierCode", typeof(string));
            col = table.Columns.Add("RemarkCode", typeof(string));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            // Set after all columns exist, because the primary key refers to a column by name.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ERAServiceRemarkUid"] };
        }

        protected override void WriteRelations( System.Data.DataTable table )
        {
            // The name check keeps repeated calls from adding a relation with the same name, which
            // DataRelationCollection.Add rejects. If the ERAServicePaymentInfo table is not in the
            // DataSet yet, this method adds nothing.
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceRemark.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo"))
            {
                // The parent column is ERAServicePaymentInfo.ERAServicePaymentInfoUid and the
                // child column is ERAServiceRemark.ERAServicePaymentInfoUid.
                System.Data.DataRelation newRelation = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceRemark.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceRemark"].Columns["ERAServicePaymentInfoUid"]);
                // With UpdateRule None, changing a parent key does not rewrite child rows. With
                // DeleteRule Cascade, deleting a payment info row in the DataSet also deletes its
                // remark rows.
                newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        // Property Attribute Methods
        public override bool HasColumn(string propName)
        {
            // Linear search with case-sensitive string equality. For example, "remarkcode" returns
            // false.
            foreach ( string column in columns )
                if ( column == propName )
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // All five mapped columns are required. Any other name, including the relation name
            // "ERAServicePaymentInfo", returns false.
            switch(propName)
            {
                case "ERAServiceRemarkUid": return true;
                case "ERAServicePaymentInfoUid": return true;
                case "QualifierCode": return true;
                case "RemarkCode": return true;
                case "LastModifiedDate": return true;
            }

            return false;
        }

        public override bool IsHidden(string propName)
        { return false; }

        public override bool IsLargeProperty(string propName)
        { return false; }

        public override int GetPropertyMaxSize(string propName)
        {
            // QualifierCode allows 3 characters and RemarkCode allows 30. Every other name,
            // including the Guid and date columns, returns -1.
            switch(propName)
            {
                case "QualifierCode": return 3;
                case "RemarkCode": return 30;
            }

            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            // There are no cases, so every name returns -1. GetPropertyPrecision below works the
            // same way.
            switch(propName)
            {
            }

            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            }

            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            // LastModifiedDate and every other name both get DateTimeBehavior.None.
            switch(propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
            }

            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName( string propName )
        {
            // Returns the database type names for the five columns. Unlike GetPropertyType, an
            // unknown name throws instead of falling back to the base class.
            switch (propName)
            {
                case "ERAServiceRemarkUid": return "UNIQUEIDENTIFIER";
                case "ERAServicePaymentInfoUid": return "UNIQUEIDENTIFIER";
                case "QualifierCode": return "VARCHAR";
                case "RemarkCode": return "VARCHAR";
                case "LastModifiedDate": return "DATETIME";
            }

            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override System.Type GetPropertyType( string propName )
        {
            switch (propName)
            {
                case "ERAServiceRemarkUid": return typeof(System.Guid);
                case "ERAServicePaymentInfoUid": return typeof(System.Guid);
                case "QualifierCode": return typeof(string);
                case "RemarkCode": return typeof(string);
                case "LastModifiedDate": return typeof(System.DateTime);
            }

            // Names not listed here are resolved by the base EntityMap.
            return base.GetPropertyType(propName);
        }
        
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch (propName)
            {
                // Only the foreign key column has relation info. Every other name gets null.
                case "ERAServicePaymentInfoUid": return new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceRemark), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
            }

            return null;
        }
        public override string GetXmlPropertyRootName( string propName )
        {
            // There are no cases, so every name reaches the throw, including the mapped columns.
            switch (propName)
            {
            }

            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }
    #endregion

}
