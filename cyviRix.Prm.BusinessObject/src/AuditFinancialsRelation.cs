#region	System Namespaces
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
#endregion	System Namespaces

#region	Neo Namespaces
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
#endregion	Neo Namespaces

namespace cyviRix.Prm.BusinessObject
{
	#region AuditFinancialsRelation
	[ExcludeFromCodeCoverage]
	public class AuditFinancialsRelation : ObjectRelationBase<AuditFinancials>
	{
		public AuditFinancialsRelation(Neo.Core.IEntityObject eo, String aRelation)
			: base(eo, aRelation) { }

		public AuditFinancialsRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		public Neo.Core.IEntityObjectList<AuditFinancials> GetReadOnlyList()
		{
			// Each call builds a new list from the factory, so callers never share the returned
			// collection.
			Neo.Core.IEntityObjectList<AuditFinancials> array = ObjectContext.EntityMapFactory.CreateEntityList<AuditFinancials>();
			base.CopyToListAndMakeReadOnly(array);
			return array;
		}

		public Neo.Core.IEntityObjectList<AuditFinancials> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AuditFinancials> array = ObjectContext.EntityMapFactory.CreateEntityList<AuditFinancials>();
			// Sorting is done on the copy, so the relation's own order stays unchanged.
			base.CopyToListAndSort(array, propName, dir);
			return array;
		}

		public Neo.Core.IEntityObjectList<AuditFinancials> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AuditFinancials> array = ObjectContext.EntityMapFactory.CreateEntityList<AuditFinancials>();
			// Each name in propertyNames is sorted in the single direction given by dir.
			base.CopyToListAndSort(array, propertyNames, dir);
			return array;
		}

		public Neo.Core.IEntityObjectList<AuditFinancials> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<AuditFinancials> array = ObjectContext.EntityMapFactory.CreateEntityList<AuditFinancials>();
			base.CopyToListAndSort(array, comparer);
			return array;
		}

		public new Neo.Core.IEntityObjectList<AuditFinancials> Find(string qualifierFormat, params object[] parameters)
		{
			// This hides the base Find to return a typed list, and relies on the base result
			// actually being an AuditFinancials list.
			return (Neo.Core.IEntityObjectList<AuditFinancials>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion AuditFinancialsRelation

	#region AuditFinancialsFactory
	[ExcludeFromCodeCoverage]
	public class AuditFinancialsFactory : ObjectFactoryTable<AuditFinancials>
	{
		public AuditFinancialsFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates a new <see name="AuditFinancials"/> Object based on the given object context
		/// </summary>
		/// <param name="pkvalue"> for column: AuditFinancialsUid </param>
		public AuditFinancials CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <param name="arg0"> for cloumn:AuditFinancialsUid </param>
		public new AuditFinancials ReplaceObject(System.Guid arg0)
		{
			// Despite the method name, this delegates to ReloadObject for the given key.
			return base.ReloadObject(arg0);
		}

		/// <param name="arg0"> for cloumn:AuditFinancialsUid </param>
		public new AuditFinancials FindObject(System.Guid arg0)
		{
			// The base lookup is untyped, so the result is cast to AuditFinancials.
			return (AuditFinancials)(base.FindObject(arg0));
		}

		/// <summary>
		/// Finds a list of <see name="AuditFinancials"/> objects based on the given qualification.
		/// </summary>
		/// <param name="q">
		/// The qualification to use.
		/// </param>
		/// <returns>
		/// A list of <see name="AuditFinancials"/> objects that matched the qualification.
		/// </returns>
		public new Neo.Core.IEntityObjectList<AuditFinancials> Find(Neo.Core.Qualifier q)
		{	
			return base.Find(q);
		}
	
		/// <summary>
		/// Finds a list of objects in this TABLE (see table definition in DataMap).
		/// </summary>
		/// <returns>
		/// The objects that matched the qualification.  May return empty, but not null.
		/// </returns>
		/// <param name="qualifierFormat">
		/// Should a formattable expression that is used to construct a <see cref="Qualifier"/>.
		/// </param>
		/// <param name="parameters">
		/// Parameters to use in constructing the query.
		/// </param>
		/// <seealso cref="Neo.Core.Qualifier.Format"/>
		/// <example>
		/// Get a list of <see name="AuditFinancials"/> objects matching the first name passed to the method.
		/// <code>
		/// IEntityObjectList result = EntityManager.AuditFinancials.Find("FirstName = {0}", firstname);
		/// </code>
		/// </example>
		/// <exception cref="Neo.Core.EntityException">
		/// Throws exception if anything went wrong during the query.
		/// </exception>
		public new Neo.Core.IEntityObjectList<AuditFinancials> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is turned into a Qualifier before querying, using the same
			// placeholder syntax as the example above, such as "ObjectType = {0}".
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
    /// <summary>
    /// Description : Fetch AuditFinancials  based on criteria passing to stroedprocedure
    /// </summary>
    /// <param name="sSPName">StoredProcdure Name</param>
    /// <param name="args">Criteria values to Pass to StroedProcedure</param>
	public Neo.Core.IEntityObjectList<AuditFinancials> FetchEntityList(string sSPName, params object[] args)
	{	
		// The stored procedure's result is cast to the typed list, so the procedure must return
		// rows shaped like this table.
		return (Neo.Core.IEntityObjectList<AuditFinancials>) base.FindStoredProcedure(sSPName, args);
	}
	
		public new Neo.Core.IEntityObjectList<AuditFinancials> FindAllObjects()
		{	
			return (Neo.Core.IEntityObjectList<AuditFinancials>) base.FindAllObjects();
		}
	
		public Neo.Core.IEntityObjectList<AuditFinancials> ReplaceEntityList(string sSPName, params object[] args)
		{	
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the factory's stored-procedure lookup. The same cast applies to its result.
			return (Neo.Core.IEntityObjectList<AuditFinancials>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of <see name="AuditFinancials"/> objects based on the given qualification with result limit.
		/// </summary>
		/// <param name="limit">
		/// The resultset limit.
		/// </param>
		/// <returns>
		/// <see name="AuditFinancials"/> Entity list.
		/// </returns>
		public new Neo.Core.IEntityObjectList<AuditFinancials> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find, and the limit is then passed through
			// unchanged with it.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<AuditFinancials>) base.FindWithLimit(limit, q);
		}
}
	#endregion AuditFinancialsFactory

	#region AuditFinancialsMap
	[ExcludeFromCodeCoverage]
	public class AuditFinancialsMap : EntityMap
	{
		#region Private Members
		/// <summary>
		/// This single-column key must match the CreateObject, FindObject and ReplaceObject
		/// signatures, which all take one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"AuditFinancialsUid"};
		/// <summary>
		/// HasColumn scans this array, so a name missing from it is reported as not a column even
		/// if the schema adds it.
		/// </summary>
		private static readonly string[] columns = new string[]{"AuditFinancialsUid", "ObjectUid", "ObjectType", "ErrorTag", "WorkflowLogXml", "LastModifiedDate"};
		private static readonly string[] attributes =  new string[] {"AuditFinancialsUid", "ObjectUid", "ObjectType", "ErrorTag", "WorkflowLogXml", "LastModifiedDate"};
		/// <summary>
		/// There are no relations, which is why GetRelationInfos returns an empty table and
		/// GetPropertyRelationInfo always returns null.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This is null rather than empty, so callers reading ClassMaps must handle null.
		/// ClassMapColumn is null for the same reason.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion Private Members

		#region NEO derived methods

		/// <remarks>
		/// NEO calls this method to create entity list which helps NEO map a recordset into a list of DataObject.
		/// This method is necessary because it allows NEO to determine what is the real type of the list to create.
		/// Without this method, NEO would have to create the list at runtime using the refection mechanism,
		/// which would take up too much processing power.
		/// </remarks>
		/// <seealso cref="Neo.Core.EntityMap.CreateEntityList"/>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<AuditFinancials> eol = new EntityObjectList<AuditFinancials>();
			// A null source yields an empty list rather than null. Any other source is copied
			// element by element into a new list.
			if(list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// Supplies the corresponding entity object type.
		/// </summary>
		/// <value>
		/// Entity object type that corresponds to this entity map type.
		/// </value>
		public override System.Type ObjectType
		{
			get {return typeof(AuditFinancials);}
		}
		
		/// <summary>
		/// Supplies the corresponding entity object list type.
		/// </summary>
		/// <value>
		/// Entity object list type that corresponds to this entity map type.
		/// </value>
		public override System.Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<AuditFinancials>);}
		}
		
		/// <summary>
		/// Provides the name of table this entity map corresponds to.
		/// </summary>
		/// <value>
		/// Name of database table used.  User must ensure that appropriate permissions 
		/// are provided for the table.
		/// </value>
		public override string TableName
		{
			get {return "AuditFinancials";}
		}
		
		/// <summary>
		/// Provides the primary key columns of the database table.
		/// </summary>
		/// <value>
		/// Primary key columns of the table used.
		/// </value>
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Provides the columns of the database columns covered in this entity map.
		/// </summary>
		/// <value>
		/// Columns of the table used.
		/// </value>
		public override string[] Columns
		{
			get {return columns;}
		}
		
		/// <summary>
		/// Provides list of attributes to establish which properties are exposed in this object.
		/// </summary>
		/// <value>
		/// Attribute columns of the table used.
		/// </value>
		public override string[] Attributes
		{
			get { return attributes; }
		}	
	
		/// <summary>
		/// Provides list of relation properties to establish which relation property are exposed in this object.
		/// </summary>
		/// <value>
		/// Relation properties available for this table.
		/// </value>
		public override string[] Relations
		{
			get {return relations;}
		}
		
		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}	
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Determines if an entity map is built using database table or view.
		/// </summary>
		/// <remarks>
		/// A view is referred to data source that contains fields but does not have key field defined. After a view is built into an entity map, each field in the view will automatically become the equivalent of a (primary) key field, meaning that NEO will always use all the fields in the "WHERE" clause when it composes "UPDATE" and "DELETE" statement.
		/// 
		/// <para>
		/// You should only use view on read-only queries and not allow data changes. However if your view is built from query on a single table, this warning can be ignored as NEO will assume the original key field is still being used, this applies to indexed view as well.
		/// </para>
		/// </remarks>
		public override bool IsView
		{
			// This is a table, so only AuditFinancialsUid is used as the key in UPDATE and DELETE
			// statements, not every column.
			get {return false;}
		}
		
		/// <summary>
		/// Determines if an entity map is marked as a valid UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get {return false;}
		}
		
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}

		public override bool CustomInsertCommand
		{
			get {return false;}
		}

		public override bool CustomDeleteCommand
		{
			get {return false;}
		}

		/// <summary>
		/// Defines the list of extra properties to identify the correct entity map to use at runtime when BaseTable Mapping is in place.
		/// </summary>
		/// <value>
		/// Database suffix to use.
		/// </value>
		public override string DatabaseSuffix
		{
			// An empty suffix means no database suffix is applied.
			get {return "";}
		}
		
		/// <summary>
		/// Defines the list of extra properties to identify the correct entity map to use at runtime when BaseTable Mapping is in place.
		/// </summary>
		/// <value>
		/// Classmap column to use.
		/// </value>
		public override string ClassMapColumn
		{
			get {return null;}
		}
		
		/// <summary>
		/// Provides the list of unique indexes defined that is currently applicable to this entity.
		/// </summary>
		/// <value>
		/// List of unique index names that is applicable to this entity.
		/// </value>
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Provides the list of unique indexes defined given its unique index name.
		/// </summary>
		/// <value>
		/// List of unique index columns identified by its unique index name.
		/// </value>
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			// No unique indexes are declared, so this returns null rather than an empty array for
			// any name.
			return null;
		}
	
		/// <summary>
		/// Provides a dictionary of extended properties specified on the table itself (depends on the underlying database platform).
		/// </summary>
		/// <value>
		/// Dictionary of extended properties in case extended table properties are available.
		/// </value>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion NEO derived methods
		
		#region internal methods

		/// <summary>
		/// Generates all the neccesary relation info at runtime to build up relation properties.
		/// </summary>
		/// <remarks>
		/// 
		/// <para>
		/// This method is an internal hook fired by NEO and should not be used in normal web application.
		/// </para>
		/// </remarks>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationMaps = new System.Collections.Hashtable(0);	
			return relationMaps;
		}
		
		/// <summary>
		/// Provides the PK Initializer instance used by NEO to initialize PK Change listener.
		/// </summary>
		/// <returns>
		/// NOTE: Return null if you do not want the framework to manage the PK.
		/// </returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Every new record receives a fresh Guid for AuditFinancialsUid from this initializer.
			// Returning null here would leave key assignment to the caller.
			return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Provides the basic schema of the table upon which the entitymap works upon.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add(@"AuditFinancialsUid", typeof(System.Guid));
			// This must match pkcolumns and the PrimaryKey set just below. The DataTable then
			// rejects a second row with the same AuditFinancialsUid.
			column.Unique = true;
			column = table.Columns.Add(@"ObjectUid", typeof(System.Guid));
			column = table.Columns.Add(@"ObjectType", typeof(System.String));
			column = table.Columns.Add(@"ErrorTag", typeof(System.Boolean));
			column = table.Columns.Add(@"WorkflowLogXml", typeof(System.String));
			// The column order here follows the columns and attributes arrays. Adding a column
			// means updating those arrays, HasColumn, IsRequired, GetPropertyTypeName and
			// GetPropertyType together.
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
		
		
			//PK
			table.PrimaryKey = new System.Data.DataColumn[]{
				table.Columns["AuditFinancialsUid"]};
		
		}

		public override bool HasColumn(string propName)
		{
			//Columns
			foreach(string column in columns)
			{
				// Property names are matched with ordinal, case-sensitive string equality, so
				// "objectuid" is not found even though "ObjectUid" is. A null or empty name never
				// matches and returns false.
				if (column == propName)
				{
					return true;
				}
			}
			//not found
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// All six mapped columns are required, including ErrorTag and WorkflowLogXml. Any
				// other name is reported as not required instead of raising an error.
				case "AuditFinancialsUid":
					return true;
				case "ObjectUid":
					return true;
				case "ObjectType":
					return true;
				case "ErrorTag":
					return true;
				case "WorkflowLogXml":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
	
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
	
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
	
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ObjectType":
					// ObjectType is the only column with a size limit: a string longer than 2
					// characters exceeds what this map declares for the VARCHAR column. Every
					// other column returns -1, meaning no declared limit.
					return 2;
				default:
					// Returning -1 means no declared limit. Scale and precision below use the same
					// convention for every property.
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is the only property marked AutoSet. Every other property,
					// including the key, is reported as Unspecified.
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AuditFinancialsUid":
					return "UNIQUEIDENTIFIER";
				case "ObjectUid":
					return "UNIQUEIDENTIFIER";
				case "ObjectType":
					return "VARCHAR";
				case "ErrorTag":
					return "BIT";
				case "WorkflowLogXml":
					return "XML";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// An unknown name throws here instead of falling back to the base class as
					// GetPropertyType does. Callers that probe arbitrary names should check
					// HasColumn first.
					throw new ApplicationException("Unable to find property "+ propName);
			}
		}
	
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AuditFinancialsUid":
					return typeof(System.Guid);
				case "ObjectUid":
					return typeof(System.Guid);
				case "ObjectType":
					return typeof(System.String);
				case "ErrorTag":
					return typeof(System.Boolean);
				case "WorkflowLogXml":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					// Unknown names are passed to the base map, so the outcome for them is decided
					// there rather than in this switch.
					return base.GetPropertyType(propName);
			}
		}
	
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every property name, including the six mapped ones, so it must not
			// be called for this entity.
			throw new ApplicationException("Unable to find property "+ propName);
		}		
		#endregion internal methods
		
	}
	#endregion AuditFinancialsMap
}
