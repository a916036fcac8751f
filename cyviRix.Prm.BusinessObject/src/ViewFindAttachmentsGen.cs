using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using System.Data;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	///  Relation class for ViewFindAttachments
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindAttachmentsRelation : ObjectRelationBase<ViewFindAttachments>
	{

		/// <summary>
		///  Constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation">Name of relation</param>
		public ViewFindAttachmentsRelation( Neo.Core.IEntityObject eo, string aRelation ) : base( eo, aRelation ) 
		{}

		/// <summary>
		///  Constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation">Name of relation</param>
		/// <param name="updateRule">Update rule</param>
		/// <param name="deleteRule">Delete rule</param>
		public ViewFindAttachmentsRelation( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) 
		{}

/// <summary>
/// Returns a new list filled from this relation and marked read-only. Callers get a snapshot, so
/// changing or re-sorting it leaves the relation as it was.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> GetReadOnlyList() {
    Neo.Core.IEntityObjectList<ViewFindAttachments> GetReadOnlyList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAttachments>();
    this.CopyToListAndMakeReadOnly( GetReadOnlyList_result );
    return GetReadOnlyList_result;
}

/// <summary>
/// Sorts a copy by one property name. The relation's own order is never changed.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> GetSortedList(string propName, Neo.Core.SortDirection dir) {
    Neo.Core.IEntityObjectList<ViewFindAttachments>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAttachments>();
    this.CopyToListAndSort(GetSortedList_result, propName, dir);
    return GetSortedList_result;
}

/// <summary>
/// Sorts a copy by several property names, all in the same direction.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
    Neo.Core.IEntityObjectList<ViewFindAttachments>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAttachments>();
    this.CopyToListAndSort(GetSortedList_result, propertyNames, dir);
    return GetSortedList_result;
}

/// <summary>
/// Sorts a copy with a caller-supplied comparer. The comparer receives ViewFindAttachments
/// instances.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> GetSortedList(System.Collections.IComparer comparer) {
    Neo.Core.IEntityObjectList<ViewFindAttachments>  GetSortedList_result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAttachments>();
    this.CopyToListAndSort(GetSortedList_result, comparer);
    return GetSortedList_result;
}

/// <summary>
/// The base Find returns an untyped list, so this cast depends on the map creating
/// EntityObjectList&lt;ViewFindAttachments&gt;.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> Find(String qualifierFormat, params object[] parameters) {
    return (Neo.Core.IEntityObjectList<ViewFindAttachments>)base.Find(qualifierFormat, parameters);
}
	}

	/// <summary>
	/// Factory class for ViewFindAttachments.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindAttachmentsFactory : ObjectFactoryView<ViewFindAttachments>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">ObjectContext to be used by factory.</param>
		public ViewFindAttachmentsFactory( Neo.Core.ObjectContext context ):base( context ) 
		{
		}

/// <summary>
/// Reloads the row from the database by its single key, RelAttachmentGroupUid. FindObject below may
/// instead return an instance already held by the context.
/// </summary>
public ViewFindAttachments ReplaceObject( Guid arg0 ) 
{
    return ReloadObject(new object[]{ arg0 });
}


/// <summary>
/// Looks up by the one-column key declared in pkcolumns. The array passed must stay in the same
/// order as that key.
/// </summary>
public ViewFindAttachments FindObject( Guid arg0 )
{
    return base.FindObject(new object[]{ arg0 });
}



/// <summary>
/// Returns a list with all associated ViewFindAttachments specified by <paramref name="q"/>
/// </summary>
    public Neo.Core.IEntityObjectList<ViewFindAttachments> Find( Neo.Core.Qualifier q ) 
    {
        // Filters the view by a qualifier. An empty result gives an empty list rather than null,
        // as far as the base list creation goes.
        return base.Find(q);
    }

public Neo.Core.IEntityObjectList<ViewFindAttachments> Find( String qualifierFormat, params object[] parameters)
{
    // Builds the qualifier from the format string and its parameters first, then reuses the typed
    // Find(Qualifier). Both overloads therefore filter in the same way.
    Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

    return Find(q);
}


/// <summary>
/// Runs the named stored procedure. Its result set must have the view's columns, or the cast and
/// the mapping cannot hold.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> FetchEntityList(string sSPName, params object[] args)
{
    return  (Neo.Core.IEntityObjectList<ViewFindAttachments>) base.FindStoredProcedure(sSPName, args );	
}
/// <summary>
/// Returns a list with all associated ViewFindAttachments.
/// </summary>
/// <returns></returns>
    public Neo.Core.IEntityObjectList<ViewFindAttachments> FindAllObjects()
    {
        // Loads every row of the view. The view has no key-based paging here, so large views come
        // back whole.
        return (Neo.Core.IEntityObjectList<ViewFindAttachments>)base.FindAllObjects();
    }


/// <summary>
/// Goes through the context rather than the factory base. Rows already held for this type are
/// refreshed from the procedure's result.
/// </summary>
public Neo.Core.IEntityObjectList<ViewFindAttachments> ReplaceEntityList( string sSPName, params object[] args )
{
    return (Neo.Core.IEntityObjectList<ViewFindAttachments>) this.Context.ReplaceEntityList( sSPName, args );
}
	}




	/// <summary>
	///  EntityMap for ViewFindAttachments. Inherits from EntityMap in namespace Neo.Framework.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindAttachmentsMap : EntityMap {

		/// <summary>
		/// The single key column. It must match the PrimaryKey set in WriteBasicSchema and the
		/// first entry of columns.
		/// </summary>
		private static readonly string[] pkcolumns =
		    new string[] {
		        "RelAttachmentGroupUid"
		    };

		/// <summary>
		/// Overrides CreateEntityList(IEnumerable<IEntityObject>) of EntityMap.
		/// </summary>
		/// <param name="list">List of objects contained in the list.</param>
		/// <returns>EntityObjectList with the proper ObjectType.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null, so callers can always
			// enumerate the result.
			EntityObjectList<ViewFindAttachments> rval = new EntityObjectList<ViewFindAttachments>();
			if (list != null)
				rval.AddRange(list);
			return rval;
		}

		/// <summary>
		///  Type which the instances in an EntityObjectList created by this map should have.
		/// </summary>
		/// <returns>Type</returns>
		public override System.Type ObjectType
		{
			// Every object this map creates is a ViewFindAttachments. There is only one type
			// because ClassMaps is null.
			get { return typeof( ViewFindAttachments ); }
		}


		/// <summary>
		///  Type of EntityObjectList for this map.
		/// </summary>
		/// <returns>Type</returns>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindAttachments>); }
		}


		/// <summary>
		///  Name of table which holds the information in this map.
		/// </summary>
		/// <returns>string</returns>
        public override string TableName
		{
			// The database object this map reads. IsView is true, so it is only read.
			get { return "ViewFindAttachments"; }
		}


		/// <summary>
		///  The names of the columns which makes up the primary key.
		///  Ordered in the same order as the columns appear in the database key.
		/// </summary>
		/// <returns>string[]</returns>
        public override string[] PrimaryKeyColumns
		{
			get { return ViewFindAttachmentsMap.pkcolumns; }
		}

		/// <summary>
		/// Names and order must match the view's columns and the columns added in WriteBasicSchema.
		/// HasColumn and IsRequired look names up here as exact, case-sensitive strings.
		/// </summary>
		private static readonly string[] columns =
		    new string[] {
		        "RelAttachmentGroupUid", 
		        "AttachmentGroupUid", 
		        "AttachmentUid", 
		        "PersonUid", 
		        "VisitUid", 
		        "AccountResponsiblePartyUid", 
		        "DepositUid", 
		        "AttachmentTypeUid", 
		        "AttachmentType", 
		        "Name", 
		        "StrikeOut", 
		        "FileName", 
		        "FileExtension", 
		        "Date", 
		        "Person"
		    };

       
		/// <summary>
		///  All columns in the Map.
		/// </summary>
		/// <returns>string[]</returns>
        public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Identical to columns because this map defines no relations. Adding a relation would add
		/// its name here but not to columns.
		/// </summary>
		private static readonly string[] attributes =
		    new string[] {
		        "RelAttachmentGroupUid", 
		        "AttachmentGroupUid", 
		        "AttachmentUid", 
		        "PersonUid", 
		        "VisitUid", 
		        "AccountResponsiblePartyUid", 
		        "DepositUid", 
		        "AttachmentTypeUid", 
		        "AttachmentType", 
		        "Name", 
		        "StrikeOut", 
		        "FileName", 
		        "FileExtension", 
		        "Date", 
		        "Person"
		    };

        
		/// <summary>
		///  All attributes in the Map (column name or relation name).
		/// </summary>
		/// <returns>string[]</returns>
        public override string[] Attributes
        {
            get { return attributes; }
        }

		/// <summary>
		/// Empty, matching GetRelationInfos and GetPropertyRelationInfo, which also report no
		/// relations.
		/// </summary>
		private static readonly string[] relations =
		    new string[] {

		    };
            

		/// <summary>
		///  All defined relations in the Map.
		/// </summary>
		/// <returns>string[]</returns>
        public override string[] Relations
		{
			get { return relations; }
		}


		/// <summary>
		/// Empty, which is why GetUniqueIndexColumns can return null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes =
		    new string[] {
		    };

		/// <summary>
		///  Returns the unique indexes of this Map.
		/// </summary>
		/// <returns>string[]</returns>
        public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		///  Get the columns in a unique index.
		/// </summary>
		/// <param name="uniqueIndex">Index name</param>
		/// <returns>string[]</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null for every index name, not an empty array. Callers must check for null.
			return null;
		}

		/// <summary>
		/// Shared static instance that starts empty. Anything added to it shows up for every map
		/// instance.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		///  Returns all extended properties for the table
		/// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
			get { return extendedProperties; }
		}

		/// <summary>
		/// No large properties, consistent with IsLargeProperty always returning false.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{};
        
		/// <summary>
		/// Gets all large property names of this Map.
		/// </summary>
        public override string[] LargeProperties
        {
			get { return largeProperties; }
        }
        

		/// <summary>
		/// Gets a value indicating whether this Map is of a view type.
		/// </summary>
		public override bool IsView
        {
			// Marks this map as a view. The custom insert, update and delete flags below are all
			// false.
			get { return true; }
        }
        
        
		/// <summary>
		/// Gets a value indicating whether this Map is of a udf view type.
		/// </summary>
		public override bool IsUDFView
        {
			get { return false; }
        }


		/// <summary>
		///  Custom update command?
		/// </summary>
		/// <returns>bool</returns>
		public override bool CustomUpdateCommand
        {
			get { return false; }
        }


		/// <summary>
		///  Custom insert command?
		/// </summary>
		/// <returns>bool</returns>
		public override bool CustomInsertCommand
        {
			get { return false; }
        }


		/// <summary>
		///  Custom delete command?
		/// </summary>
		/// <returns>bool</returns>
		public override bool CustomDeleteCommand
        {
			get { return false; }
        }

		/// <summary>
		///  Database suffix of the table.
		/// </summary>
        public override string DatabaseSuffix
		{
			// Empty suffix, so TableName is used exactly as written.
			get { return ""; }
		}


		/// <summary>
		///  ClassMapValues as defined by the database.
		/// </summary>
		/// <returns>IDictionary of class map values</returns>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return ViewFindAttachmentsMap.classMaps; }
		}

		/// <summary>
		/// Name of column for determining the class type to use for current row
		/// </summary>
        public override string ClassMapColumn
		{
			// Null together with a null classMaps means no per-row type switching. Every row
			// becomes a ViewFindAttachments.
			get { return null; }
		}

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Relation information for all relations in this entity.
		/// </summary>
		/// <returns>IDictionary with information about all relations for this dataset.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
		    // Capacity 0 because the map has no relations to describe.
		    System.Collections.IDictionary infos = new System.Collections.Hashtable(0);
		
		    return infos;
		}


		/// <summary>
		///  Returns a new instance of IPkInitializer which can be used for the primary
		///  key (IPkInitializer implements the init of primary key values).
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh Guids, matching the uniqueidentifier type of
			// RelAttachmentGroupUid.
			return new NewGuidPkInitializer();
		}
		

		#region Standard code for tables
		/// <summary>
		/// Writes the basic schema to the datatable.
		/// </summary>
		/// <param name="table">Table to write to.</param>
		protected override void  WriteBasicSchema(DataTable table)
		{
			DataColumn c;

            // Unique plus the PrimaryKey assignment below make this column the row identity for
            // Find and ReloadObject by Guid.
            c = table.Columns.Add( "RelAttachmentGroupUid", typeof(System.Guid) );
            c.Unique = true;

            // AllowDBNull is not set here or on the next column, unlike the columns after them.
            // IsRequired still reports both as required.
            c = table.Columns.Add( "AttachmentGroupUid", typeof(System.Guid) );

            c = table.Columns.Add( "AttachmentUid", typeof(System.Guid) );

            // The owner ids PersonUid, VisitUid, AccountResponsiblePartyUid and DepositUid may
            // each be null, since an attachment row can belong to any one of them.
            c = table.Columns.Add( "PersonUid", typeof(System.Guid) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "VisitUid", typeof(System.Guid) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "AccountResponsiblePartyUid", typeof(System.Guid) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "DepositUid", typeof(System.Guid) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "AttachmentTypeUid", typeof(System.Guid) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "AttachmentType", typeof(string) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "Name", typeof(string) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "StrikeOut", typeof(System.Boolean) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "FileName", typeof(string) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "FileExtension", typeof(string) );
            c.AllowDBNull = true;

            // Read as DateOnly in GetPropertyDateTimeBehavior, so the time part is not meaningful.
            c = table.Columns.Add( "Date", typeof(System.DateTime) );
            c.AllowDBNull = true;

            c = table.Columns.Add( "Person", typeof(string) );
            c.AllowDBNull = true;


			//Set primary keys
            table.PrimaryKey = new DataColumn[] { table.Columns["RelAttachmentGroupUid"] };
		}
		#endregion
		

		#region Misc methods
		/// <summary>
		/// Returns true if the attribute is a column.
		/// </summary>
		/// <param name="propName">Name of attribute.</param>
		/// <returns>True if the attribute is a real column in the datatable.</returns>
		public override bool HasColumn(string propName)
		{
            // Linear, ordinal search over the 15 names. A name that differs only in case, such as
            // "name", returns false.
            foreach( string s in ViewFindAttachmentsMap.columns )
                if ( s == propName )
                    return true;

            return false;
		}

		/// <summary>
		/// Returns true if the attribute is required.
		/// </summary>
		/// <param name="propName">Name of attribute.</param>
		/// <returns>True if not null.</returns>
        public override bool IsRequired(string propName)
		{
		    // Only the three key Guid columns are required. Every other name, including unknown
		    // ones, returns false.
		    switch(propName)
			{
		        case "RelAttachmentGroupUid": 
                    return true;

            case "AttachmentGroupUid": 
                    return true;

            case "AttachmentUid": 
                    return true;

            default:
                return false;
		    }
		} 

        /// <summary>
        /// Returns true if the property/relation is hidden by default, but can be accessed by explicitly adding includeHiddenAttributes
        /// </summary>
        /// <param name="propName">Name of property/relation.</param>
        /// <returns></returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns true if the attribute is a large property.
        /// </summary>
        /// <param name="propName">Name of attribute.</param>
        /// <returns>True if the attribute is a large property in the datatable, i.e. should be exported to XML, lazy loaded on client etc.</returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
		#endregion
		

        #region Misc properties
        /// <summary>
        /// Returns the max size of the attribute if applicable, -1 otherwise.
        /// </summary>
        /// <param name="propName">property name</param>
        /// <returns>max number of charachters/bytes.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
		    // Character limits of the VARCHAR columns; for example, a FileName may hold up to 260
		    // characters. Name is TEXT and falls to -1, meaning no limit is reported.
		    switch(propName)
		    {
                case "AttachmentType": 
                    return 50;

            case "FileName": 
                    return 260;

            case "FileExtension": 
                    return 50;

            case "Person": 
                    return 225;

            default:
                return -1;
            }
		}


        /// <summary>
        /// Returns the scale of the attribute if applicable, -1 otherwise.
        /// </summary>
        /// <param name="propName">property name</param>
        /// <returns>Scale of attribute</returns>
		public override int GetPropertyScale(string propName)
		{
		    // No column has a scale, so every name gives -1.
		    switch(propName)
		    {
                default:
                return -1;
            }
		}


        /// <summary>
        /// Returns the precision of the attribute if applicable, -1 otherwise.
        /// </summary>
        /// <param name="propName">property name</param>
        /// <returns>Precision of attribute</returns>
		public override int GetPropertyPrecision(string propName)
		{
		    switch(propName)
		    {
                default:
                return -1;
            }
		}


        /// <summary>
        /// Returns what dateTime behavior a specific datetime attribute has
        /// </summary>
        /// <param name="propName">property name</param>
        /// <returns>datetime behavior for this attribute</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch(propName)
		    {
                // Date is the only column with a date-only behaviour. All others, including
                // unknown names, give None.
                case "Date": 
                   return DateTimeBehavior.DateOnly;

            default:
                return DateTimeBehavior.None;
            }
		}


        /// <summary>
        /// Returns the type of the database row as declared in the xml file.
        /// </summary>
        /// <param name="propName">Name of attribute or relation.</param>
        /// <returns>Type.</returns>
		public override string GetPropertyTypeName(string propName)
		{
		    // Database type names. Unlike GetPropertyType, an unknown name throws
		    // ApplicationException instead of deferring to the base.
		    switch(propName)
			{
		        case "RelAttachmentGroupUid": 
                return "UNIQUEIDENTIFIER";

            case "AttachmentGroupUid": 
                return "UNIQUEIDENTIFIER";

            case "AttachmentUid": 
                return "UNIQUEIDENTIFIER";

            case "PersonUid": 
                return "UNIQUEIDENTIFIER";

            case "VisitUid": 
                return "UNIQUEIDENTIFIER";

            case "AccountResponsiblePartyUid": 
                return "UNIQUEIDENTIFIER";

            case "DepositUid": 
                return "UNIQUEIDENTIFIER";

            case "AttachmentTypeUid": 
                return "UNIQUEIDENTIFIER";

            case "AttachmentType": 
                return "VARCHAR";

            case "Name": 
                return "TEXT";

            case "StrikeOut": 
                return "BIT";

            case "FileName": 
                return "VARCHAR";

            case "FileExtension": 
                return "VARCHAR";

            case "Date": 
                return "DATETIME";

            case "Person": 
                return "VARCHAR";

            default:
		            // A misspelled or new column name fails here at run time, so keep this switch
		            // in step with columns.
		            throw new System.ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// Returns the type (native .NET) for the attribute or relation.
		/// </summary>
		/// <param name="propName">Name of attribute or relation.</param>
		/// <returns>Type</returns>
		public override System.Type GetPropertyType(string propName)
         {
		    // Every column maps to a CLR type. Names it does not know are passed to the base
		    // EntityMap.
		    switch(propName)
			{
		        case "RelAttachmentGroupUid": 
                return typeof(System.Guid);

            case "AttachmentGroupUid": 
                return typeof(System.Guid);

            case "AttachmentUid": 
                return typeof(System.Guid);

            case "PersonUid": 
                return typeof(System.Guid);

            case "VisitUid": 
                return typeof(System.Guid);

            case "AccountResponsiblePartyUid": 
                return typeof(System.Guid);

            case "DepositUid": 
                return typeof(System.Guid);

            case "AttachmentTypeUid": 
                return typeof(System.Guid);

            case "AttachmentType": 
                return typeof(System.String);

            case "Name": 
                return typeof(System.String);

            case "StrikeOut": 
                return typeof(System.Boolean);

            case "FileName": 
                return typeof(System.String);

            case "FileExtension": 
                return typeof(System.String);

            case "Date": 
                return typeof(System.DateTime);

            case "Person": 
                return typeof(System.String);

            default:
                return base.GetPropertyType( propName );
			}
		}



        /// <summary>
        /// Returns a string to which the XML Element name of the object will be prepended.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns>String.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
		    // No property has an XML root name, so every call throws, even for real column names.
		    switch(propName)
			{
                default:
		            throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

	    /// <summary>
	    /// Get Relation Info for specified property
	    /// </summary>
	    /// <param name="propName">Property name</param>
	    /// <returns>Rela</returns>
	    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
	    {
	        // Null for every name because the map defines no relations.
	        return null;
	    }
	}//class ViewFindAttachmentsMap



} // End ...
