/*
 * Describes how ListTextEditor entities map onto the ListTextEditor table: which columns exist,
 * which column is the key, the link to RelMacroTextEditor, how to build the matching DataTable
 * schema, and what each property's type, size and precision are. The name arrays are static, so
 * every instance shares the same arrays. WriteBasicSchema, GetPropertyType and GetPropertyTypeName
 * each describe the same seven columns and must be kept in step when a column is added or renamed.
 * Per-property lookups switch on the exact property name, and most return a default value for
 * names they do not know.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data.Common;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListTextEditorMap : EntityMap
    {
    
  
        /// <summary>
        /// Builds a typed list from any sequence of entities. A null input gives an empty list
        /// rather than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListTextEditor> retList = new EntityObjectList<ListTextEditor>();
            if (list != null)
            {
                
                retList.AddRange(list);
            }
            return retList;
        }
    
        public override Type ObjectType
        {
            get
            {
                return typeof(ListTextEditor);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListTextEditor>);
            }
        }

        public override string TableName
        {
            get { return "ListTextEditor"; }
        }
  
        /// <summary>
        /// Only EditorUid is in the key. WriteBasicSchema sets the DataTable primary key to this
        /// same column.
        /// </summary>
        private static readonly string[] pkcolumns = 
			{"EditorUid"
			};
        public override string[] PrimaryKeyColumns 
        { 
            get { return pkcolumns; } 
        }
        
        /// <summary>
        /// These are in the same order that WriteBasicSchema adds the columns. HasColumn searches
        /// this array, so a column missing here reports as absent even if the schema has it.
        /// </summary>
        private static readonly string[] columns = 
			{"EditorUid",
			"Name",
			"UserDefined",
			"LastModifiedDate",
			"PropertyPath",
			"DataSource",
			"LastModifiedByUid"
			};
        public override string[] Columns 
        { 
            get { return columns; } 
        }
        
        /// <summary>
        /// Holds the same seven names as columns.
        /// </summary>
        private static readonly string[] attributes = 
			{"EditorUid",
			"Name",
			"UserDefined",
			"LastModifiedDate",
			"PropertyPath",
			"DataSource",
			"LastModifiedByUid"
			};
        public override string[] Attributes 
        { 
            get { return attributes; } 
        }
        
        /// <summary>
        /// Each name here must also be a key in the dictionary that GetRelationInfos builds.
        /// </summary>
        private static readonly string[] relations = 
			{"RelMacroTextEditorEditor"
			};
        public override string[] Relations 
        { 
            get { return relations; } 
        }
        
        /// <summary>
        /// This is empty, which agrees with GetUniqueIndexColumns returning null for any index
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = 
			{
			};
        public override string[] UniqueIndexes 
        { 
            get { return uniqueindexes; } 
        }
        
        /// <summary>
        /// This is empty, and IsLargeProperty returns false for every name, so the two agree.
        /// </summary>
        private static readonly string[] largeProperties = 
			{
			};
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        
        
        /// <summary>
        /// Builds a new one-entry table on each call, keyed by the same name listed in relations.
        /// The entry joins this entity's EditorUid to RelMacroTextEditor.EditorUid, with Rule.None
        /// for both update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(1);
            relationInfos.Add("RelMacroTextEditorEditor", new RelationInfo(Factory, typeof(ListTextEditor), typeof(RelMacroTextEditor), "EditorUid", "EditorUid", Rule.None, Rule.None));
            return relationInfos;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        public override bool IsView 
        {
			get {return false;}
        }
        public override bool IsUDFView 
        {
			get {return false;}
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
            get { return @""; }
        }
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// A single static empty dictionary, shared by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = 
			new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
        	get { return extendedProperties; }
		}
		
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        /// <summary>
        /// Adds each column with the .NET type that GetPropertyType reports, then makes EditorUid
        /// the primary key. PropertyPath and LastModifiedByUid are the two columns marked nullable.
        /// They are also the two mapped names that IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("EditorUid", typeof(System.Guid));
            dc.Unique = true;            
            dc = table.Columns.Add("Name", typeof(System.String));            
            dc = table.Columns.Add("UserDefined", typeof(System.Boolean));            
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));            
            dc = table.Columns.Add("PropertyPath", typeof(System.String));            
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DataSource", typeof(System.Int16));            
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));            
            dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["EditorUid"]};
        }
        
        /// <summary>
        /// The relation is added only when it is not already present and the child table is already
        /// in the DataSet. This means the method can run more than once and in either load order.
        /// For example, if RelMacroTextEditor has not been loaded yet, nothing happens, and a later
        /// call after that table is added creates the link. Both rules are Rule.None, so ADO.NET
        /// takes no action on child rows when a parent key changes or a parent row is deleted.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListTextEditor*RelMacroTextEditor.EditorUid"] == null && table.DataSet.Tables.Contains("RelMacroTextEditor"))
			{
                DataRelation relRelMacroTextEditorEditor = table.DataSet.Relations.Add("ListTextEditor*RelMacroTextEditor.EditorUid", table.DataSet.Tables["ListTextEditor"].Columns["EditorUid"], table.DataSet.Tables["RelMacroTextEditor"].Columns["EditorUid"]);
                relRelMacroTextEditorEditor.ChildKeyConstraint.UpdateRule = Rule.None;
                relRelMacroTextEditorEditor.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// A linear search with exact, case-sensitive matching. For example, "Name" returns true
        /// but "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exactly the five columns the schema does not mark nullable are required. Any other name,
        /// including one that is not mapped, returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
			case "EditorUid":
				return true;
        	case "Name":
				return true;
        	case "UserDefined":
				return true;
        	case "LastModifiedDate":
				return true;
        	case "DataSource":
				return true;
			default:
				return false;
        	}
        }
		
        public override bool IsHidden(string propName)
        {
	        return false;
		}

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
       	/// <summary>
       	/// Only Name has a limit, 200 characters. Every other name, known or not, gets -1.
       	/// </summary>
       	public override int GetPropertyMaxSize(string propName)
       	{
            switch(propName)
			{
			case "Name":
				return 200;
			default:
				return -1;
        	}
		}
		
       	/// <summary>
       	/// Returns -1 for every name.
       	/// </summary>
       	public override int GetPropertyScale(string propName)
       	{
				return -1;
        }
		
       	/// <summary>
       	/// DataSource is SMALLINT/Int16, whose largest value, 32767, has five digits, hence 5.
       	/// Every other name gives -1.
       	/// </summary>
       	public override int GetPropertyPrecision(string propName)
       	{
            switch(propName)
			{
			case "DataSource":
				return 5;
			default:
				return -1;
        	}
		}
		
       	/// <summary>
       	/// Both branches return None, so every property name, including an unknown one, gets None.
       	/// </summary>
       	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
       	{
            switch(propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.None;
			default:
                return DateTimeBehavior.None;
        	}
		}
        
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here. For example, "Foo" raises "Unable
		/// to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
            switch(propName)
            {
			case "EditorUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "UserDefined":
				return "BIT";
			case "LastModifiedDate":
				return "DATETIME";
			case "PropertyPath":
				return "TEXT";
			case "DataSource":
				return "SMALLINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
        	default:
                throw new ApplicationException("Unable to find property " + propName);
        	}
		}

        /// <summary>
        /// Names that are not mapped are handed to the base implementation instead of failing here.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
			case "EditorUid":
				return typeof(Guid);
			case "Name":
				return typeof(String);
			case "UserDefined":
				return typeof(Boolean);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "PropertyPath":
				return typeof(String);
			case "DataSource":
				return typeof(Int16);
			case "LastModifiedByUid":
				return typeof(Guid);
			default:
				return base.GetPropertyType(propName);
        	}
        }

        
        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
			default:
                return null;
        	}
        }
		
		/// <summary>
		/// Throws for every name, including the seven mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
    }
}
