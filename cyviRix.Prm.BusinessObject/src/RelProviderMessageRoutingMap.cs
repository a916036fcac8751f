#pragma warning disable CS1591
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	
	/// <summary>
	/// Table mapping for RelProviderMessageRouting: columns, key, relation and column rules.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderMessageRoutingMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelProviderMessageRouting> eoList = new EntityObjectList<RelProviderMessageRouting>();
			// A null input gives an empty list rather than an error.
			if (list != null) eoList.AddRange(list);
			return eoList;
		}
		 #pragma warning restore CS1591 
		/// <summary>
		/// Returns with the Type object that describes the <see cref="RelProviderMessageRouting"/> class.
		/// </summary>
		 public override Type ObjectType { get { return typeof (RelProviderMessageRouting); } }
		
		/// <summary>
		/// Returns with the Type object that describes the <see cref="EntityObjectList{RelProviderMessageRouting}"/> class.
		/// </summary>
		 public override Type ObjectTypeList { get { return typeof (EntityObjectList<RelProviderMessageRouting>); } }
		
		/// <summary>
		/// Returns with the name of the database table that the 'RelProviderMessageRouting' class maps to.
		/// </summary>
		 public override string TableName { get { return "RelProviderMessageRouting"; } }
		
		/// <summary>
		/// Returns with an array of names of the columns that make up the primary key for 'RelProviderMessageRouting'.
		/// </summary>
		 public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		private static readonly string[] pkcolumns =  
			new string[] { "ProviderMessageRoutingUid" };

		/// <summary>
		/// Returns with an array of names of the columns that map to database table's columns for 'RelProviderMessageRouting'.
		/// </summary>
		 public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns, attributes, the HasColumn/IsHidden/IsLargeProperty cases and WriteBasicSchema
		/// must all list the same ten names.
		/// </summary>
		private static readonly string[] columns =  
			new string[] { 
				"ProviderMessageRoutingUid", 
				"ExternalID", 
				"Name", 
				"MessageRoutingUid", 
				"ProviderOverrideXML", 
				"Inactive", 
				"Notes", 
				"UserDefined", 
				"LastModifiedDate", 
				"LastModifiedByUid"				
			 };

		/// <summary>
		/// Returns a list of attributes (data columns or XML elements) for the mapped database object.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes =  
			new string[] { 
				"ProviderMessageRoutingUid", 
				"ExternalID", 
				"Name", 
				"MessageRoutingUid", 
				"ProviderOverrideXML", 
				"Inactive", 
				"Notes", 
				"UserDefined", 
				"LastModifiedDate", 
				"LastModifiedByUid"				
			};
		
		/// <summary>
		/// Returns with an array of names of the relations that the this object represents.
		/// </summary>
		 public override string[] Relations { get { return relations; } }
		private static readonly string[] relations = 
			new string[] { "MessageRouting"};

		/// <summary>
		/// Returns with an array of names of the indexes that the this object represents.
		/// </summary>
		 public override string[] UniqueIndexes { get { return uniqueindexes; } }
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// Returns with an array of names of of database columns that make up an indexe
		/// </summary>
		 public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null because the uniqueindexes array is empty and there are no index names
			// to resolve.
			return null;
		}

		/// <summary>
		/// Returns with an array of names of properties in the 'RelProviderMessageRouting' object that are marked as large data properties.
		/// </summary>
		 public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Returns with a dictionary of extended properties.
		/// </summary>
		 public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Returns with an IDictionary of relationship information describing the RelProviderMessageRouting to
		/// the next level object. 
		/// <remarks>
		/// Key is the object name of the object mapped to,
		/// value is an IList of type RelationInfo containing the relationships between the two objects.
		/// </remarks>
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfo = new Hashtable(1);
		    // The key "MessageRouting" is the name that AddRelation in the entity constructor asks
		    // for.
		    relInfo.Add("MessageRouting", new RelationInfo(Factory, typeof(ListMessageRouting), typeof(RelProviderMessageRouting),"MessageRoutingUid", "MessageRoutingUid"));
		    return relInfo;
		}
	
		/// <summary>
		/// Returns with a PkInitializer object that can be used to retrieve pk values on the fly.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
    		 // New keys are Guids made on the client, so a record has its key before it is
    		 // inserted.
    		 return new NewGuidPkInitializer(); 
		}
		
		
		#region WriteSchema methods
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			dataColumn = table.Columns.Add("ProviderMessageRoutingUid");
			dataColumn.DataType = typeof(System.Guid);
			// Unique on top of being the primary key below; a duplicate Guid in the table throws a
			// ConstraintException.
			dataColumn.Unique = true;
			
			dataColumn = table.Columns.Add("ExternalID");
			dataColumn.DataType = typeof(System.String);
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Name");
			dataColumn.DataType = typeof(System.String);
			
			dataColumn = table.Columns.Add("MessageRoutingUid");
			dataColumn.DataType = typeof(System.Guid);
			
			dataColumn = table.Columns.Add("ProviderOverrideXML");
			dataColumn.DataType = typeof(System.String);
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Inactive");
			dataColumn.DataType = typeof(System.Boolean);
			
			dataColumn = table.Columns.Add("Notes");
			dataColumn.DataType = typeof(System.String);
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("UserDefined");
			dataColumn.DataType = typeof(System.Int16);
			
			dataColumn = table.Columns.Add("LastModifiedDate");
			dataColumn.DataType = typeof(System.DateTime);
			
			dataColumn = table.Columns.Add("LastModifiedByUid");
			dataColumn.DataType = typeof(System.Guid);
			dataColumn.AllowDBNull = true;
			
			// Create the primary key.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["ProviderMessageRoutingUid"]
				};

		}
		
		protected override void WriteRelations(DataTable table)
		{
			// Added only once, and only when the parent table is already in the DataSet; if
			// ListMessageRouting is loaded later, this relation is not built by this call.
			if (table.DataSet.Relations["ListMessageRouting*RelProviderMessageRouting.MessageRoutingUid"] == null && table.DataSet.Tables.Contains("ListMessageRouting"))
			{
				DataRelation relation = table.DataSet.Relations.Add(
					"ListMessageRouting*RelProviderMessageRouting.MessageRoutingUid",
					table.DataSet.Tables["ListMessageRouting"].Columns["MessageRoutingUid"],
					table.DataSet.Tables["RelProviderMessageRouting"].Columns["MessageRoutingUid"]);

				// With Rule.None, parent key changes and deletes are not cascaded to these child
				// rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#region Convenience methods
		public override bool HasColumn(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
				case "ExternalID":
				case "Name":
				case "MessageRoutingUid":
				case "ProviderOverrideXML":
				case "Inactive":
				case "Notes":
				case "UserDefined":
				case "LastModifiedDate":
				case "LastModifiedByUid":
					return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// LastModifiedDate counts as required even though IsComplete leaves it out.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
				case "Name":
				case "MessageRoutingUid":
				case "Inactive":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
				case "ExternalID":
				case "Name":
				case "MessageRoutingUid":
				case "ProviderOverrideXML":
				case "Inactive":
				case "Notes":
				case "UserDefined":
				case "LastModifiedDate":
				case "LastModifiedByUid":
					return false;
				default: return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
				case "ExternalID":
				case "Name":
				case "MessageRoutingUid":
				case "ProviderOverrideXML":
				case "Inactive":
				case "Notes":
				case "UserDefined":
				case "LastModifiedDate":
				case "LastModifiedByUid":
					return false;
				default: return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{

				case "ExternalID":
					// ExternalID holds at most 25 characters and Name at most 50; -1 means no
					// declared limit.
					return 25;

				case "Name":
					return 50;

				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				case "UserDefined":
					// Precision 3 matches the TINYINT column type; the .NET type is short.
					return 3;
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// Marks the date as UTC with "now" as its default, which agrees with the
					// constructor setting DateTime.UtcNow.
					return DateTimeBehavior.Utc;
				default: return default(DateTimeBehavior);
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "MessageRoutingUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderOverrideXML":
					return "XML";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				// Throws for unknown names, whereas HasColumn returns false for them; call
				// HasColumn first.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProviderMessageRoutingUid":
					return typeof (System.Guid);
				case "ExternalID":
					return typeof (string);
				case "Name":
					return typeof (string);
				case "MessageRoutingUid":
					return typeof (System.Guid);
				case "ProviderOverrideXML":
					return typeof (string);
				case "Inactive":
					return typeof (bool);
				case "Notes":
					return typeof (string);
				case "UserDefined":
					return typeof (short);
				case "LastModifiedDate":
					return typeof (System.DateTime);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}


		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "MessageRoutingUid":
					return new RelationInfo(Factory, typeof (ListMessageRouting), typeof(RelProviderMessageRouting), "MessageRoutingUid", "MessageRoutingUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property here is stored as XML elements, so every name throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#region implement IObjectMap.ClassMaps property.
		/// <summary> 
		///		This is a dictionary of maps to associate class names to types.
		///	</summary> 

		static IDictionary<object,Type> classMaps = null;
		/// <summary>
		/// Stays null because the static field is never assigned; this table has no class-map
		/// column.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
		#endregion

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		public override string ClassMapColumn
		{ 
			get
			{
				return null;
			}
		}
		#endregion
	}
}
#pragma warning restore CS1591
