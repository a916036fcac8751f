using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region EmailStatusMap
	///<summary>
	/// The EmailStatusMap class maintains meta-data about the EmailStatus entity object. 
	/// Attributes that apply to EmailStatus EntityObject can be found in this class. This includes 
	/// schema information about EmailStatus, column name to property mappings, and column style classMap settings.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailStatusMap : EntityMap
	{

		/// <summary>
		/// Constructs an EntityObjectList of EmailStatus instances from the EmailStatus items contained in the list parameter.
		/// </summary>
		/// <param name="list">Enumerable collection of any IEntityObject items.</param>
		/// <returns>New EntityObjectList of EmailStatus instances.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<EmailStatus> newList = new EntityObjectList<EmailStatus>();
			// A null input gives an empty list, never null.
			if (list!=null)
				newList.AddRange(list);
			return newList;
		}
		/// <summary>
		/// Type of the EntityObject instance.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(EmailStatus); }
		}
		/// <summary>
		/// The type of a collection of EmailStatus instances.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<EmailStatus>); }
		}

		/// <summary>
		/// Name of database table where the data persists.
		/// </summary>
		public override System.String TableName
		{
			get { return "EmailStatus";}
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
		/// A hash table of column name to classmap attribute value. To override, derive from the EmailStatus object and return your own hashtable.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether the EmailStatus class should be treated as a view.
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
			// An empty string, so no suffix is added to the table name.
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
		  // Null for every name, in line with the empty uniqueindexes array.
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
			// One slot for the single EmailTracking relation; keep it in step with the relations
			// array.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
			relations.Add("EmailTracking", new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailStatus), "EmailTrackingUid", "EmailTrackingUid"));
			return relations;
		}

		/// <summary>
		/// This method returns the default primary key initializer implementation of <see cref="Neo.Core.IPkInitializer"/> to use
		/// for pre-initialzing new EmailStatus instances. Override this method to return a different
		/// implementation if you need to modify the default implementation of <see cref="Neo.Framework.NewGuidPkInitializer"/> 
		/// which would give any new instance of EmailStatus a unique key as soon as a new instance was created.
		/// </summary>
		/// <returns>A new IPkInitializer instance.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New instances get a fresh Guid key as soon as they are created.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Called when schema is being created in memory. The base implementation adds the columns to the table.
		/// The derived class can override this member to specify additional meta-data or columns.
		/// </summary>
		/// <param name="table">EmailStatus table object created in memory.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			 DataColumn c;
			c = table.Columns.Add("EmailStatusUid", typeof(System.Guid));
			// The in-memory table rejects a duplicate EmailStatusUid before anything is saved.
			c.Unique = true;
			c = table.Columns.Add("EmailTrackingUid", typeof(System.Guid));
			c = table.Columns.Add("EmailAddress", typeof(System.String));
			c = table.Columns.Add("Status", typeof(System.String));
			// StatusExtension, Note and LastModifiedByUid are the columns that allow null,
			// matching IsRequired.
			c = table.Columns.Add("StatusExtension", typeof(System.String)); c.AllowDBNull = true;
			c = table.Columns.Add("Note", typeof(System.String)); c.AllowDBNull = true;
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["EmailStatusUid"]};
		}

		/// <summary>
		/// Called when the relations are to be created on the in-memory schema. The derived class override this method to define relational
		/// integrity on the schema.
		/// </summary>
		/// <param name="table">EmailStatus table.</param>
		protected override void WriteRelations(DataTable table)
		{

			// Added once, and only when the EmailTracking table is already in the DataSet.
			if (table.DataSet.Relations["EmailTracking*EmailStatus.EmailTrackingUid"]==null && table.DataSet.Tables.Contains("EmailTracking"))
			{
				 DataRelation r = table.DataSet.Relations.Add("EmailTracking*EmailStatus.EmailTrackingUid",
					 table.DataSet.Tables["EmailTracking"].Columns["EmailTrackingUid"],
					 table.DataSet.Tables["EmailStatus"].Columns["EmailTrackingUid"]
				 );
				// Deleting an EmailTracking row deletes its EmailStatus rows in memory; key
				// changes are not pushed to them.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Determines if the EmailStatus table has the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailStatus table is known to have the column.</returns>
		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear search over the nine column names.
			foreach(string col in columns)
				if (col==propName) return true;
			return false;
		}
		/// <summary>
		/// Determines if the EmailStatus column is required to have a non-null value.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailStatus table has the specific property is required to contain data.</returns>
		public override bool IsRequired(string propName)
		{
			// EmailTrackingUid and LastModifiedDate are not required here, though EmailResponse
			// requires both.
			switch(propName)
			{
				case "EmailStatusUid":
					return true;
				case "EmailAddress":
					return true;
				case "Status":
					return true;
				case "CreatedDateTime":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the column for the specified property is optionally hidden from queries.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailStatus table has the specific property is hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Determines if the column for the specified property is optionally excluded from queries because the data is large.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if the EmailStatus table has the specific property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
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
			switch (propName)
			{
				default:
					// No string column has a size limit set, so every property reports -1,
					// including the NVARCHAR ones.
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
		/// Determines if the EmailStatus property is a date/time value and if it is the table's notion of "now". 
		/// </summary>
		/// <param name="propName">Name of property to check.</param>
		/// <returns>The DateTimeBehavior for the specified property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDateTime":
					// Both timestamp columns act as the table's "now" and are stamped with the
					// current time.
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
				case "EmailStatusUid":
					return "UNIQUEIDENTIFIER";
				case "EmailTrackingUid":
					return "UNIQUEIDENTIFIER";
				case "EmailAddress":
					return "NVARCHAR";
				case "Status":
					return "NVARCHAR";
				case "StatusExtension":
					return "NVARCHAR";
				case "Note":
					return "NVARCHAR";
				case "CreatedDateTime":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw, whereas GetPropertyType falls back to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the .NET type of the specified object attribute.
		/// </summary>
		/// <param name="propName">Property name on the EmailStatus instance.</param>
		/// <returns>.NET type of the specified property name.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EmailStatusUid":
					return typeof(System.Guid);
				case "EmailTrackingUid":
					return typeof(System.Guid);
				case "EmailAddress":
					return typeof(System.String);
				case "Status":
					return typeof(System.String);
				case "StatusExtension":
					return typeof(System.String);
				case "Note":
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
		/// <param name="propName">Property name on the EmailStatus instance.</param>
		/// <returns>.EntityRelationInfo</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column returns relation info; all others return null.
			if (propName=="EmailTrackingUid")
				return new RelationInfo(Factory, typeof(EmailTracking), typeof(EmailStatus), "EmailTrackingUid", "EmailTrackingUid");
			return null;
		}

		/// <summary>
		/// Returns the XML Root name of the EmailStatus object's property.
		/// </summary>
		/// <param name="propName">Property name on the EmailStatus instance.</param>
		/// <returns>The XML root name of the specified property name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = {"EmailStatusUid"};
		/// <summary>
		/// Columns and attributes must hold the same names in the same order.
		/// </summary>
		private static readonly string[] columns = {"EmailStatusUid", "EmailTrackingUid", "EmailAddress", "Status", "StatusExtension", "Note", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"EmailStatusUid", "EmailTrackingUid", "EmailAddress", "Status", "StatusExtension", "Note", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = {"EmailTracking"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null since ClassMapColumn is null; derived types are not chosen per row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
