using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region EmailResponseRelation
	/// <summary>
	/// This class provides specialized functionality for managing the relationship of EmailResponse instances to 
	/// a parent business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailResponseRelation : ObjectRelationBase<EmailResponse>
	{
		/// <summary>
		/// Constructs an instance of EmailResponseRelation by calling the <see cref="Neo.Framework.ObjectRelationBase`1"/> base class constructor.
		/// </summary>
		/// <param name="eo">The owning instance of EmailResponse.</param>
		/// <param name="aRelation">The name of relation.</param>
		public EmailResponseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Constructs an instance of EmailResponseRelation by calling the <see cref="Neo.Framework.ObjectRelationBase`1"/> base class constructor.
		/// </summary>
		/// <param name="eo">The owning instance of EmailResponse.</param>
		/// <param name="aRelation">The name of relation.</param>
		/// <param name="updateRule">Underlying update rule specified.</param>
		/// <param name="deleteRule">Underlying delete rule specified.</param>
		public EmailResponseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Constructs a collection containing EmailResponse data and cannot be edited, however each item in the collection
		/// can be edited.
		/// </summary>
		/// <returns>Collection of EmailResponse data that cannot be changed.</returns>
		public IEntityObjectList<EmailResponse> GetReadOnlyList()
		{
			// A fresh list is built for each call, so making it read-only never locks the
			// relation's own collection; only list membership is frozen, the items stay editable.
			IEntityObjectList<EmailResponse> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailResponse>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		/// <summary>
		/// Constructs a sorted collection of EmailResponse data. The collection is sorted based on the specified property name 
		/// and sort direction.
		/// </summary>
		/// <param name="propName">Name of EmailResponse object's property by which to sort.</param>
		/// <param name="dir">Direction in which to sort property given by <i>propName</i>(ascending or descending).</param>
		/// <returns>Sorted collection of EmailResponse data.</returns>
		public IEntityObjectList<EmailResponse> GetSortedList(string propName, SortDirection dir)
		{
			// The sort is applied to a copy, so the relation's own order is unchanged and repeated
			// calls each return a new list.
			IEntityObjectList<EmailResponse> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailResponse>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Constructs a sorted collection of EmailResponse data. The collection is sorted using a series
		/// of propertyNames specified by the <i>propertyNames</i> array.
		/// </summary>
		/// <param name="propertyNames">An array of EmailResponse object properties to sequentially sort by.</param>
		/// <param name="dir">Direction in which to sort properties specified by <i>propertyNames</i>(ascending or descending).</param>
		/// <returns>Sorted collection of EmailResponse data according to multiple EmailResponse properties.</returns>
		public IEntityObjectList<EmailResponse> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Properties are applied in array order, so the first name is the primary key of the
			// sort and later names only break ties; one direction applies to every property.
			IEntityObjectList<EmailResponse> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailResponse>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Constructs a sorted collection of EmailResponse data. The order of items in the collection is determined by
		/// an implementation of the <see cref="System.Collections.IComparer"/> interface specified by
		/// <i>comparer</i>.
		/// </summary>
		/// <param name="comparer">Specified implementation of <see cref="System.Collections.IComparer"/>.</param>
		/// <returns>Sorted collection of EmailResponse data.</returns>
		public IEntityObjectList<EmailResponse> GetSortedList(IComparer comparer)
		{
			// The comparer receives untyped objects, so it must cast to EmailResponse itself; the
			// relation's own order is left as it was.
			IEntityObjectList<EmailResponse> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailResponse>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list provide a dynamic LINQ "Where" expression that filter
		/// the objects in the underlying collection.
		/// </summary>
		/// <param name="qualifierFormat">A C# where expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessible as "@0" in the C# where expression.</param>
		/// <returns>A collection of all items satisfying the qualification.</returns>
		public IEntityObjectList<EmailResponse> Find(string qualifierFormat, params object[] parameters)
		{
			// The filter runs over the items already held by this relation, not over the whole
			// table; the cast relies on the base returning a typed EmailResponse list.
			return (IEntityObjectList<EmailResponse>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	#region EmailResponseFactory
	/// <summary>
	/// This class provides functionality for creating EmailResponse instances and object retrieval.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailResponseFactory : ObjectFactoryTable<EmailResponse>
	{
		/// <summary>
		/// Constructs an instance of EmailResponseFactory by calling the base class constructor.
		/// </summary>
		/// <param name="context">Instance of Neo.Framework.ObjectContext to be passed to the <see cref="Neo.Framework.ObjectFactoryTable`1"/>  base class constructor.</param>
		public EmailResponseFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new EmailResponse instance.
		/// </summary>
		/// <param name="pkvalue">Guid to be used as the primary key for this EmailResponse instance.</param>
		/// <returns>The EmailResponse instance.</returns>
		public new EmailResponse CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys; EmailResponse has a single Guid key column.
			return (EmailResponse)base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Creates a EmailResponse instance from an existing row in the database.
		/// </summary>
		/// <param name="arg0">Guid of EmailResponse primary key.</param>
		/// <returns>The EmailResponse instance.</returns>
		public new EmailResponse ReplaceObject(Guid arg0)
		{
			// This calls ReloadObject, so any in-memory copy with this key is refreshed from the
			// database rather than a new row being built.
			return (EmailResponse)base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Finds a specific EmailResponse instance.
		/// </summary>
		/// <param name="arg0">Guid of the EmailResponse primary key.</param>
		/// <returns>The EmailResponse instance.</returns>
		public new EmailResponse FindObject(Guid arg0)
		{
			// The single Guid is wrapped in an array to match the base signature, which serves
			// both single and composite keys.
			return (EmailResponse)base.FindObject(new object[]{arg0});
		}
		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the specified <see cref="Neo.Core.Qualifier"/> instance, .
		/// </summary>
		/// <param name="q"><see cref="Neo.Core.Qualifier"/> object that determines which items are included in the list.</param>
		/// <returns>A collection of all objects satisfying the specified <see cref="Neo.Core.Qualifier"/>.</returns>
		public new IEntityObjectList<EmailResponse> Find(Qualifier q)
		{
			return (IEntityObjectList<EmailResponse>)base.Find(q);
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list provide a dynamic LINQ "Where" expression that filter
		/// the objects in the underlying collection.
		/// </summary>
		/// <param name="qualifierFormat">A C# where expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessible as "@0" in the C# where expression.</param>
		/// <returns>A collection of all items satisfying the qualification.</returns>
		public new IEntityObjectList<EmailResponse> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is parsed into a Qualifier before searching, so "@0", "@1" and so
			// on must match the positions in parameters; with two parameters only "@0" and "@1"
			// are valid.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<EmailResponse>)base.Find(q);
		}		
		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances. This version of FetchEntityList uses the name of a stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to execute.</param>
		/// <param name="args">Arguments of the stored procedure</param>
		/// <returns>A list of EmailResponse objects.</returns>
		public IEntityObjectList<EmailResponse> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the EmailResponse
			// table; other columns would not map onto this entity.
			return (IEntityObjectList<EmailResponse>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns a list of all objects in the table.
		/// </summary>
		/// <returns>A collection of all the table items.</returns>
		public new IEntityObjectList<EmailResponse> FindAllObjects()
		{
			return (IEntityObjectList<EmailResponse>)base.FindAllObjects();
		}

		/// <summary>
		/// Constructs an updated list of <see cref="Neo.Core.IEntityObject"/> instances. The items in the replaced list are from stored procedure results.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to execute</param>
		/// <param name="args">Arguments of the stored procedure.</param>
		/// <returns>The updated list of EmailResponse objects.</returns>
		public IEntityObjectList<EmailResponse> ReplaceEntityList(String sSPName, params object[] args)
		{
			// This goes through the context rather than the base factory, so rows from the
			// procedure replace matching objects already held in the context.
			return (IEntityObjectList<EmailResponse>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>. However, the number of EmailResponse instances returned is limited to the <i>limit</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list are used to provide a LINQ like expression
		/// to filter the list. 
		/// </summary>
		/// <param name="limit">Maximum number of items to return.</param>
		/// <param name="qualifierFormat">A LINQ expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessable as "@0" in the LINQ expression.</param>
		/// <returns>A collection of EmailResponse objects.</returns>
		public new IEntityObjectList<EmailResponse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows are returned; the qualifier is built the same way as in
			// Find, so parameter numbering starts at "@0".
			return (IEntityObjectList<EmailResponse>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
	#region EmailResponseMap
	///<summary>
	/// The EmailResponseMap class maintains meta-data about the EmailResponse entity object. 
	/// Attributes that apply to EmailResponse EntityObject can be found in this class. This includes 
	/// schema information about EmailResponse, column name to property mappings, and column style classMap settings.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailResponseMap : EntityMap
	{

		/// <summary>
		/// Constructs an EntityObjectList of EmailResponse instances from the EmailResponse items contained in the list parameter.
		/// </summary>
		/// <param name="list">Enumerable collection of any IEntityObject items.</param>
		/// <returns>New EntityObjectList of EmailResponse instances.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null, so callers can always enumerate
			// the result.
			EntityObjectList<EmailResponse> newList = new EntityObjectList<EmailResponse>();
			if (list!=null)
				newList.AddRange(list);
			return newList;
		}
		/// <summary>
		/// Type of the EntityObject instance.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(EmailResponse); }
		}
		/// <summary>
		/// The type of a collection of EmailResponse instances.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<EmailResponse>); }
		}

		/// <summary>
		/// Name of database table where the data persists.
		/// </summary>
		public override System.String TableName
		{
			get { return "EmailResponse";}
		}
		/// <summary>
		/// The columns comprising the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// The columns in the physical table.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// A column name == attribute name.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// The relations on the object.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// An array of column names that are large. Large columns will not be selected by default when the object is
		/// retrieved/serialized.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A hash table of column name to classmap attribute value. To override, derive from the EmailResponse object and return your own hashtable.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether the EmailResponse class should be treated as a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		/// <summary>
		/// View created to represent a "WHERE" clause qualifier for a UDF.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		/// <summary>
		/// True if there is a custom update command associated with this object (set in a derived class).
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		/// <summary>
		/// True if there is a custom insert command associated with this object (set in a derived class).
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// True if there is a custom delete command associated with this object (set in a derived class).
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>
		/// The editable suffix from <see cref="Neo.Core.IDatabase.EditableSuffix" />, null if not applicable.
		/// </summary>
		public override System.String DatabaseSuffix
		{
			// An empty string, not null, is returned, so no suffix is added to the table name.
			get { return "";}
		}

		/// <summary>
		/// The columns that contains a class name for user defined EntityObject derived types. Null if not applicable.
		/// </summary>
		public override string ClassMapColumn
		{
			get {return null;}
		}
		/// <summary>
		/// Unique index names.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Returns a list of columns (in physical order) that are associated with a given unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index.</param>
		/// <returns>An array of column names that comprise the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		  // Returns null for any index name, which matches the empty uniqueindexes array below.
		  return null;
		}
		/// <summary>
		/// Returns the extended properties from schema.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// The hashtable of EntityRelationInfo objects by relation name. This hashtable is used instead of metadata because MapRelations() is
		/// called on the EntityFactory constructor and CreateSchema() has obviously not yet been called.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Sized for one entry because EmailTracking is the only relation; add a relation here
			// and in the relations array together.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
			// Both the parent and child key column are EmailTrackingUid, so the join is on equal
			// column names in the two tables.
			relations.Add("EmailTracking", new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailResponse), "EmailTrackingUid", "EmailTrackingUid"));
			return relations;
		}

		/// <summary>
		/// This method returns the default primary key initializer implementation of <see cref="Neo.Core.IPkInitializer"/> to use
		/// for pre-initialzing new EmailResponse instances. Override this method to return a different
		/// implementation if you need to modify the default implementation of <see cref="Neo.Framework.NewGuidPkInitializer"/> 
		/// which would give any new instance of EmailResponse a unique key as soon as a new instance was created.
		/// </summary>
		/// <returns>A new IPkInitializer instance.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A new Guid key is assigned as soon as an instance is created, so CreateObject
			// callers need not supply a fresh one.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Called when schema is being created in memory. The base implementation adds the columns to the table.
		/// The derived class can override this member to specify additional meta-data or columns.
		/// </summary>
		/// <param name="table">EmailResponse table object created in memory.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			 DataColumn c;
			// Marking the key column unique makes the in-memory table reject a second row with the
			// same EmailResponseUid before anything is saved.
			c = table.Columns.Add("EmailResponseUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("EmailTrackingUid", typeof(System.Guid));
			c = table.Columns.Add("ResponseContent", typeof(System.String));
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			// Only LastModifiedByUid explicitly allows null here, matching IsRequired, which omits
			// only that column.
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is set after all columns are added, since it refers to a column by
			// name in the table.
			table.PrimaryKey = new DataColumn[]{table.Columns["EmailResponseUid"]};
		}

		/// <summary>
		/// Called when the relations are to be created on the in-memory schema. The derived class override this method to define relational
		/// integrity on the schema.
		/// </summary>
		/// <param name="table">EmailResponse table.</param>
		protected override void WriteRelations(DataTable table)
		{

			// The relation is only added once, and only if the EmailTracking table is already in
			// the DataSet; if that table is loaded later, no constraint exists until this runs
			// again.
			if (table.DataSet.Relations["EmailTracking*EmailResponse.EmailTrackingUid"]==null && table.DataSet.Tables.Contains("EmailTracking"))
			{
				 DataRelation r = table.DataSet.Relations.Add("EmailTracking*EmailResponse.EmailTrackingUid",
					 table.DataSet.Tables["EmailTracking"].Columns["EmailTrackingUid"],
					 table.DataSet.Tables["EmailResponse"].Columns["EmailTrackingUid"]
				 );
				// Changing a parent key is not pushed to child rows, but deleting an EmailTracking
				// row deletes its EmailResponse rows in memory.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Determines if the EmailResponse table has the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailResponse table is known to have the column.</returns>
		public override bool HasColumn(string propName)
		{
			// Linear search over six names; the comparison is case-sensitive, so
			// "emailtrackinguid" is not found.
			foreach(string col in columns)
				if (col==propName) return true;
			return false;
		}
		/// <summary>
		/// Determines if the EmailResponse column is required to have a non-null value.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailResponse table has the specific property is required to contain data.</returns>
		public override bool IsRequired(string propName)
		{
			// Keep this list in step with WriteBasicSchema: LastModifiedByUid is the only column
			// left optional.
			switch(propName)
			{
				case "EmailResponseUid":
					return true;
				case "EmailTrackingUid":
					return true;
				case "ResponseContent":
					return true;
				case "CreatedDateTime":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the column for the specified property is optionally hidden from queries.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailResponse table has the specific property is hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Determines if the column for the specified property is optionally excluded from queries because the data is large.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailResponse table has the specific property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			// Returns false even for ResponseContent, which is TEXT, so that column is loaded with
			// the rest; this matches the empty largeProperties array.
			return false;
		}
		
		/// <summary>
		/// Defines the maximum field width of the string property.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Returns -1 unless the target property is a string and has a max character limit - which will
		/// then return the value defined in the database schema.
		/// </returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// No string column here has a size limit, so every property reports -1.
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Defines the scale of the database column (i.e. the number of digits after the decimal)
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Returns -1 unless the target property is numeric and has the target property is an XML defined scale.
		/// </returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Defines the precision of the database column (i.e. the number of digits after the decimal)
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>Returns -1 unless the target property is numeric and has a precision defined in the schema.
		/// </returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Determines if the EmailResponse property is a date/time value and if it is the table's notion of "now". 
		/// </summary>
		/// <param name="propName">Name of property to check.</param>
		/// <returns>The DateTimeBehavior for the specified property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDateTime":
					// Both timestamp columns are treated as the table's "now", so they are stamped
					// with the current time rather than taken as ordinary values.
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the original database column type name for the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to check</param>
		/// <returns>The column type, i.e. an <see cref="System.Int32"/> property may have a database column type of "Int"/Double</returns>
		/// <remarks>
		/// Please use the GetPropertyType method to retrieve the .NET type of an attribute, the GetPropertyTypeName method can
		/// be used to find the original database column type the attribute is mapped to.
		/// </remarks>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EmailResponseUid":
					return "UNIQUEIDENTIFIER";
				case "EmailTrackingUid":
					return "UNIQUEIDENTIFIER";
				case "ResponseContent":
					return "TEXT";
				case "CreatedDateTime":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw instead of returning null, unlike GetPropertyType, which
					// falls back to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the .NET type of the specified object attribute.
		/// </summary>
		/// <param name="propName">Property name on the EmailResponse instance.</param>
		/// <returns>.NET type of the specified property name.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EmailResponseUid":
					return typeof(System.Guid);
				case "EmailTrackingUid":
					return typeof(System.Guid);
				case "ResponseContent":
					return typeof(System.String);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns the relationship metadata for a specific propertyName of <see cref="Neo.Framework.RelationInfo"/>.
		/// </summary>
		/// <param name="propName">Property name on the EmailResponse instance.</param>
		/// <returns>.EntityRelationInfo</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column carries relation info; every other property, including
			// the key, returns null.
			if (propName=="EmailTrackingUid")
				return new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailResponse), "EmailTrackingUid", "EmailTrackingUid");
			return null;
		}

		/// <summary>
		/// Returns the XML Root name of the EmailResponse object's property.
		/// </summary>
		/// <param name="propName">Property name on the EmailResponse instance.</param>
		/// <returns>The XML root name of the specified property name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = {"EmailResponseUid"};
		/// <summary>
		/// Columns and attributes must list the same names in the same order, since a column name
		/// is its attribute name.
		/// </summary>
		private static readonly string[] columns = {"EmailResponseUid", "EmailTrackingUid", "ResponseContent", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"EmailResponseUid", "EmailTrackingUid", "ResponseContent", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = {"EmailTracking"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null because ClassMapColumn is null, so no derived types are chosen per row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
