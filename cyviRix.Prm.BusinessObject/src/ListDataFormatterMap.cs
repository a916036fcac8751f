/*
 * Describes the ListDataFormatter table to the Neo entity layer and gives typed access to its
 * rows. ListDataFormatterFactory turns a single Guid key or a formatted qualifier into calls on
 * the generic ObjectFactoryTable base. ListDataFormatterMap answers the metadata questions the
 * framework asks: which columns exist, which one is the key, the SQL and CLR type, size, precision
 * and date handling of each, and how to build the matching DataTable. The column names are
 * repeated in the static arrays, in WriteBasicSchema and in each switch, so adding or renaming a
 * column means updating all of them together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class ListDataFormatterFactory
	/// <summary>
	/// Typed facade over ObjectFactoryTable for ListDataFormatter. Each member either wraps one
	/// Guid into the key array the base expects or builds a Qualifier first, then casts the untyped
	/// base result back to the typed list interface where needed.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDataFormatterFactory : ObjectFactoryTable<ListDataFormatter>
    {
        public ListDataFormatterFactory(ObjectContext context) : base(context) { }
		
        /// <summary>
        /// The one-element array matches the single entry in ListDataFormatterMap's primary key
        /// columns, so the value lines up with DataFormatterUid.
        /// </summary>
        public ListDataFormatter CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
		
        /// <summary>
        /// Delegates to the base ReloadObject, with the same one-element key array as CreateObject.
        /// </summary>
        public ListDataFormatter ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListDataFormatter FindObject( System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListDataFormatter> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and its parameters before
        /// the search, so the same format rules apply here as in FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListDataFormatter> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// The stored procedure name and arguments are handed on unchanged; the cast throws
        /// InvalidCastException if the base returns something that is not a list of this entity
        /// type.
        /// </summary>
        public IEntityObjectList<ListDataFormatter> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDataFormatter>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ListDataFormatter> FindAllObjects()
        {
            return (IEntityObjectList<ListDataFormatter>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Unlike the other list methods, this goes through the shared Context rather than the
        /// factory base, then casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ListDataFormatter> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDataFormatter>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed to the base together with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<ListDataFormatter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDataFormatter>) base.FindWithLimit(limit, q );
        }
    }
	#endregion
	
	#region class ListDataFormatterMap
	/// <summary>
	/// Static metadata for the ListDataFormatter table: one Guid primary key and fourteen columns,
	/// with no relations, unique indexes, large properties or class mapping. Every property returns
	/// a static array or a constant, so all instances answer alike.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDataFormatterMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty list rather than null, so callers can iterate the result
        /// without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListDataFormatter> result = new EntityObjectList<ListDataFormatter>();
            if (list != null) result.AddRange(list);
            return result;
        }

        /// <summary>
        /// Single key column; the factory methods build one-element key arrays to match it.
        /// </summary>
        private static readonly string[] pkcolumns
			= new string[]{"DataFormatterUid"};
        public override string[] PrimaryKeyColumns
        {
            get { return ListDataFormatterMap.pkcolumns; }
        }
		
        /// <summary>
        /// The array is returned by reference, so a caller that changed an element would change it
        /// for every map. The order here matches the columns added in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns
			= new string[]{"DataFormatterUid", "ExternalID", "Inactive", "Name", "EditorAssemblyQualifiedName", "ContentSourceAssemblyQualifiedName", "ParameterEditorAssemblyQualifiedName", "FieldDefinition", "RootObjectType", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "QueryFilterAssemblyQualifiedName"};
        public override string[] Columns
        {
            get { return ListDataFormatterMap.columns; }
        }
		
        /// <summary>
        /// Same names in the same order as the columns array, so each attribute maps to the column
        /// of the same name.
        /// </summary>
        private static readonly string[] attributes
			= new string[]{"DataFormatterUid", "ExternalID", "Inactive", "Name", "EditorAssemblyQualifiedName", "ContentSourceAssemblyQualifiedName", "ParameterEditorAssemblyQualifiedName", "FieldDefinition", "RootObjectType", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "QueryFilterAssemblyQualifiedName"};
        public override string[] Attributes
        {
            get { return ListDataFormatterMap.attributes; }
        }
		
        private static readonly string[] relations
			= new string[]{};
        public override string[] Relations
        {
            get { return ListDataFormatterMap.relations; }
        }
		
        private static readonly string[] uniqueindexes
			= new string[]{};
        public override string[] UniqueIndexes
        {
            get { return ListDataFormatterMap.uniqueindexes; }
        }
		
        private static readonly string[] largeProperties
			= new string[]{};
        public override string[] LargeProperties
        {
            get { return ListDataFormatterMap.largeProperties; }
        }
		
        /// <summary>
        /// Starts empty and is shared by every instance through ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties
			= new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return ListDataFormatterMap.extendedProperties; }
        }
		
        /// <summary>
        /// Null rather than an empty dictionary, matching the null ClassMapColumn; code reading
        /// ClassMaps must handle null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps
			= null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return ListDataFormatterMap.classMaps; }
        }
		

        public override Type ObjectType
        {
            get { return typeof(ListDataFormatter); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListDataFormatter>); }
        }
        public override string TableName
        {
            get { return "ListDataFormatter"; }
        }
        public override bool IsView
        {
            get { return false; }
        }
        public override bool IsUDFView
        {
            get { return false; }
        }
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null; }
        }

        #region UniqueIndexes Methods
		/// <summary>
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion

		#region Relation Methods
		/// <summary>
		/// An empty table, consistent with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary relinfo = new Hashtable(0);
			return relinfo;
		}
			

        #endregion

        /// <summary>
        /// The key initializer handed to the framework for this table, whose single key column is a
        /// Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array, with .NET types matching
        /// GetPropertyType. The columns given AllowDBNull are exactly the nine that IsRequired does
        /// not list.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            
            DataColumn column;
            
			column = table.Columns.Add("DataFormatterUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			column = table.Columns.Add("Name", typeof(System.String));
			
			column = table.Columns.Add("EditorAssemblyQualifiedName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ContentSourceAssemblyQualifiedName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ParameterEditorAssemblyQualifiedName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FieldDefinition", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("RootObjectType", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			column = table.Columns.Add("QueryFilterAssemblyQualifiedName", typeof(System.String));
			column.AllowDBNull = true;
			
            // In ADO.NET, assigning PrimaryKey also makes DataFormatterUid unique and non-nullable
            // in this table.
            table.PrimaryKey = new DataColumn[] {table.Columns["DataFormatterUid"]};
        }
        


        /// <summary>
        /// Exact, case-sensitive comparison over the columns array; for example "Name" returns true
        /// while "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string member in ListDataFormatterMap.columns)
            {
                if (member == propName) { return true; }
            }
            return false;
        }
        /// <summary>
        /// The five required names are the columns WriteBasicSchema leaves without an AllowDBNull
        /// setting; any other name, including an unknown one, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "DataFormatterUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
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
        /// Only the VARCHAR columns have a size. -1 means no size is given: for instance "Notes"
        /// (TEXT) and "FieldDefinition" (XML) return -1, while "Name" returns 50.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "EditorAssemblyQualifiedName":
                    return 512;
                case "ContentSourceAssemblyQualifiedName":
                    return 512;
                case "ParameterEditorAssemblyQualifiedName":
                    return 512;
                case "RootObjectType":
                    return 256;
                case "QueryFilterAssemblyQualifiedName":
                    return 512;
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
        /// Only UserDefined has a precision; every other name, known or not, gives -1, as in
        /// GetPropertyScale.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

		#region Get Property Database Information Methods
        /// <summary>
        /// Only LastModifiedDate is marked UTC; all other names return None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Unknown names throw ApplicationException; for example, "Foo" gives the message "Unable
        /// to find property Foo". GetPropertyType passes such names to its base instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "DataFormatterUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "EditorAssemblyQualifiedName":
                    return "VARCHAR";
                case "ContentSourceAssemblyQualifiedName":
                    return "VARCHAR";
                case "ParameterEditorAssemblyQualifiedName":
                    return "VARCHAR";
                case "FieldDefinition":
                    return "XML";
                case "RootObjectType":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                case "QueryFilterAssemblyQualifiedName":
                    return "VARCHAR";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The CLR types mirror WriteBasicSchema; a name not listed is passed to the base
        /// implementation instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "DataFormatterUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "EditorAssemblyQualifiedName":
                    return typeof(System.String);
                case "ContentSourceAssemblyQualifiedName":
                    return typeof(System.String);
                case "ParameterEditorAssemblyQualifiedName":
                    return typeof(System.String);
                case "FieldDefinition":
                    return typeof(System.String);
                case "RootObjectType":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(System.Int16);
                case "QueryFilterAssemblyQualifiedName":
                    return typeof(System.String);
            }
            return base.GetPropertyType(propName);
        }
		#endregion

        /// <summary>
        /// With no relations defined, every name gets null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
			return null;
        }


		
		
        /// <summary>
        /// The switch has no cases, so every call throws ApplicationException, including for
        /// FieldDefinition, whose type name is XML.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
			{
            }
            throw new ApplicationException("Unable to find property " + propName);

        }
        #region Constructor
        /// <summary>
        /// Holds no instance state; everything the map reports comes from static fields and
        /// constants.
        /// </summary>
        public ListDataFormatterMap()
        {
        }
        #endregion
    }
	#endregion// ListDataFormatterMap

}
