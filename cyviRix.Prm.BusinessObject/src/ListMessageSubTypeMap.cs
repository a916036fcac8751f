/*
 * Describes how the ListMessageSubType entity maps to its table. It covers column and attribute
 * names, the Guid primary key, and the SQL type, CLR type, size, precision and required flag of
 * each property, plus six named links to other entities. The static arrays are handed out through
 * overridden properties. GetRelationInfos and WriteRelations describe the same six links twice:
 * once as RelationInfo objects and once as DataSet relations, with matching update and delete
 * rules. WriteBasicSchema builds the columns and key of a DataTable. WriteRelations only links
 * tables already present in that table's DataSet, and every per-property lookup matches names
 * exactly.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    #endregion // Using Directives
    
    
	/// <summary>
	/// Map for ListMessageSubType business object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMessageSubTypeMap : EntityMap
	{
	    /// <summary>
	    /// The single key column; WriteBasicSchema makes the same column the DataTable primary key
	    /// and GetPkInitializer fills it with a new Guid.
	    /// </summary>
	    private static readonly string[] pkcolumns = new string[] {"MessageSubTypeUid"};
		/// <summary>
		/// Holds the same eleven names in the same order as attributes; a new property must be
		/// added to both arrays, to WriteBasicSchema and to each per-property switch below, since
		/// HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"MessageSubTypeUid", "ExternalID", "Name", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "MessageTypeUid", "Color", "ConfigurationXML"};
		private static readonly string[] attributes = new string[] {"MessageSubTypeUid", "ExternalID", "Name", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "MessageTypeUid", "Color", "ConfigurationXML"};
		/// <summary>
		/// These six names are also the keys of the table built in GetRelationInfos, so the two
		/// lists must stay in step.
		/// </summary>
		private static readonly string[] relations = new string[] {"MessageType", "ListAttachmentTypeMessageSubType", "MessageMessageSubType", "RelDpnGroupOrderActionMessageSubType", "RelMessageTypeMessageSubTypeMessageSubType", "UserMessageDefaultMessageSubType"};
		

	    /// <summary>
	    /// Empty, and GetUniqueIndexColumns answers null for any name, so no unique index beyond
	    /// the primary key is described.
	    /// </summary>
	    private static readonly string[] uniqueindexes = new string[] {};

	    private static readonly string[] largeProperties = new string[] {};

	    /// <summary>
	    /// One shared, empty instance is returned by reference, so a change made through
	    /// ExtendedProperties is seen by every caller.
	    /// </summary>
	    private static readonly StringDictionary extendedProperties = new StringDictionary();

	    /// <summary>
	    /// Left null, like ClassMapColumn, so no row column selects a subclass type.
	    /// </summary>
	    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		
		/// <inheritdoc />
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
		    // A null input gives an empty typed list rather than null.
		    EntityObjectList<ListMessageSubType> result = new EntityObjectList<ListMessageSubType>();
			if (list != null)
			{
			    result.AddRange(list);
			}
			return result;
		}
        
		/// <inheritdoc />
		public override Type ObjectType
		{
			get { return typeof(ListMessageSubType); }
		}
        
		/// <inheritdoc />
		public override Type ObjectTypeList
		{
            get { return typeof(EntityObjectList<ListMessageSubType>); }
		}
        
		/// <inheritdoc />
		public override string TableName
		{
			// WriteRelations looks this table up by the literal "ListMessageSubType" rather than
			// through its parameter, so the name here and there must match.
			get { return "ListMessageSubType"; }
		}
        
		/// <inheritdoc />
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
        
		/// <inheritdoc />
		public override string[] Columns
		{
			get { return columns; }
		}
        
		/// <inheritdoc />
		public override string[] Attributes
		{
			get { return attributes; }
		}
        
		/// <inheritdoc />
		public override string[] Relations
		{
			get { return relations; }
		}
        
		/// <inheritdoc />
		public override string[] LargeProperties
		{
		     get { return largeProperties; }
		}
		
		/// <inheritdoc />
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
		
		/// <inheritdoc />
		public override bool IsView
		{
			get { return false; }
		}

		/// <inheritdoc />
		public override bool IsUDFView 
		{
			get { return false; }
		}

        /// <inheritdoc />
		public override bool CustomUpdateCommand 
		{
			get { return false; }
		}

        /// <inheritdoc />
		public override bool CustomInsertCommand 
		{
			get { return false; }
		}

        /// <inheritdoc />
		public override bool CustomDeleteCommand 
		{
			get { return false; }
		}

        /// <inheritdoc />
		public override string DatabaseSuffix 
		{
			get { return ""; }
		}

		/// <inheritdoc />
		public override string ClassMapColumn 
		{
			get { return null; }
		}
		
		/// <inheritdoc />
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <inheritdoc />
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		    // Null for every name, including names not listed in UniqueIndexes.
		    return null;
		}
		
		/// <inheritdoc />
		public override StringDictionary ExtendedProperties
		{
		    get { return extendedProperties; }
		}

		/// <inheritdoc />
		protected override IDictionary GetRelationInfos()
		{
		    // Capacity six matches the six entries; Hashtable.Add throws on a duplicate key, so
		    // each relation name may appear only once.
		    IDictionary result = new Hashtable(6);	            
			// This entity is the child side here: ListMessageType comes first, and the join is on
			// MessageTypeUid, which WriteBasicSchema leaves nullable, so a subtype may have no
			// message type.
			result.Add("MessageType", new RelationInfo(Factory, typeof(ListMessageType), typeof(ListMessageSubType), "MessageTypeUid", "MessageTypeUid"));
			result.Add("ListAttachmentTypeMessageSubType", new RelationInfo(Factory, typeof(ListMessageSubType), typeof(ListAttachmentType), "MessageSubTypeUid", "MessageSubTypeUid", Rule.None, Rule.None));
			result.Add("MessageMessageSubType", new RelationInfo(Factory, typeof(ListMessageSubType), typeof(Message), "MessageSubTypeUid", "MessageSubTypeUid", Rule.None, Rule.None));
			result.Add("RelDpnGroupOrderActionMessageSubType", new RelationInfo(Factory, typeof(ListMessageSubType), typeof(RelDpnGroupOrderAction), "MessageSubTypeUid", "MessageSubTypeUid", Rule.None, Rule.None));
			result.Add("RelMessageTypeMessageSubTypeMessageSubType", new RelationInfo(Factory, typeof(ListMessageSubType), typeof(RelMessageTypeMessageSubType), "MessageSubTypeUid", "MessageSubTypeUid", Rule.None, Rule.None));
			// The only link whose delete rule is Cascade rather than None, matching the DataSet
			// relation added for UserMessageDefault.
			result.Add("UserMessageDefaultMessageSubType", new RelationInfo(Factory, typeof(ListMessageSubType), typeof(UserMessageDefault), "MessageSubTypeUid", "MessageSubTypeUid", Rule.None, Rule.Cascade));
			return result;
		}
		
		/// <inheritdoc />
		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets a fresh Guid for MessageSubTypeUid, matching the Guid key
			// column.
			return new NewGuidPkInitializer();
		}

		/// <inheritdoc />
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			// DataColumn.AllowDBNull defaults to true, so columns such as Name still accept DBNull
			// in the DataTable; whether a value is needed is reported by IsRequired instead.
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Inactive", typeof(bool));
			// UserDefined is held as short although GetPropertyTypeName reports TINYINT; a TINYINT
			// range of 0 to 255 fits in a short.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Color", typeof(int));
			column = table.Columns.Add("ConfigurationXML", typeof(string));
			column.AllowDBNull = true;
			// Setting the primary key also makes MessageSubTypeUid non-nullable in the DataTable,
			// on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageSubTypeUid"] };
		}

		/// <inheritdoc />
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is named "Parent*Child.Column". The name check skips a relation
			// already in the DataSet, since adding a duplicate name throws. The Contains check
			// skips it when the other table is absent, since its Columns lookup would otherwise
			// fail.
			if (table.DataSet.Relations["ListMessageType*ListMessageSubType.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageType"))
			{
				// Here this table is the child; the other five relations make it the parent on
				// MessageSubTypeUid.
				relation = table.DataSet.Relations.Add("ListMessageType*ListMessageSubType.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["ListMessageSubType"].Columns["MessageTypeUid"]);
				// Rule.None on both rules means changing or deleting a ListMessageType row takes
				// no action on its ListMessageSubType rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageSubType*ListAttachmentType.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*ListAttachmentType.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["ListAttachmentType"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageSubType*Message.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*Message.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["Message"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageSubType*RelDpnGroupOrderAction.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*RelDpnGroupOrderAction.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageSubType*RelMessageTypeMessageSubType.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("RelMessageTypeMessageSubType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*RelMessageTypeMessageSubType.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["RelMessageTypeMessageSubType"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageSubType*UserMessageDefault.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("UserMessageDefault"))
			{
				relation = table.DataSet.Relations.Add("ListMessageSubType*UserMessageDefault.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["UserMessageDefault"].Columns["MessageSubTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means deleting a ListMessageSubType row in the DataSet also deletes its
				// UserMessageDefault rows, unlike the other relations.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <inheritdoc />		
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against columns: "Name" gives true, "name" and relation
			// names such as "MessageType" give false.
			foreach (string column in columns)
			{
			    if (column == propName)
			    {
					return true;
			    }
			}
			return false;
		}
		
		/// <inheritdoc />		
		public override bool IsRequired(string propName)
		{
			// The six required names are the six columns WriteBasicSchema does not mark
			// AllowDBNull; any other or unknown name gives false.
			switch (propName)
			{
			    case "MessageSubTypeUid":
			        return true;
			    case "Name":
			        return true;
			    case "Inactive":
			        return true;
			    case "UserDefined":
			        return true;
			    case "LastModifiedDate":
			        return true;
			    case "Color":
			        return true;
                default:
			        return false;
			}
		}

		/// <inheritdoc />
		public override bool IsHidden(string propName)
		{
			// No property is hidden, for any name.
			return false;
		}

		/// <inheritdoc />
		public override bool IsLargeProperty(string propName)
		{
			// Every name gives false, in line with the empty largeProperties array, although Notes
			// is TEXT and ConfigurationXML is XML.
			switch (propName)
			{
                default:
			        return false;
			    
			}
		}

		/// <inheritdoc />		
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns have a size, 25 and 50; every other name, known or not,
			// gives -1.
			switch (propName)
			{
			    case "ExternalID":
			        return 25;
			    case "Name":
			        return 50;
                default:
			        return -1;
			}
		}

		/// <inheritdoc />		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
                default:
			        return -1;
			}
		}

		/// <inheritdoc />		
		public override int GetPropertyPrecision(string propName)
		{
			// Digit counts: TINYINT holds at most 255, which is 3 digits, and INTEGER at most
			// 2147483647, which is 10 digits; other names give -1.
			switch (propName)
			{
			    case "UserDefined":
			        return 3;
			    case "Color":
			        return 10;
                default:
			        return -1;
			}
		}

		/// <inheritdoc />		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches give None, so every name, LastModifiedDate included, gets the same
			// behaviour.
			switch (propName)
			{
			    case "LastModifiedDate":
			        return DateTimeBehavior.None;
                default:
			        return DateTimeBehavior.None;
			}
		}
		
		/// <inheritdoc />		
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike the other lookups, an unknown name here, such as the relation name
			// "MessageType", throws ApplicationException rather than falling back to a default.
			switch (propName)
			{
			    case "MessageSubTypeUid":
			        return "UNIQUEIDENTIFIER";
			    case "ExternalID":
			        return "VARCHAR";
			    case "Name":
			        return "VARCHAR";
			    case "Inactive":
			        return "BIT";
			    case "UserDefined":
			        return "TINYINT";
			    case "LastModifiedDate":
			        return "DATETIME";
			    case "LastModifiedByUid":
			        return "UNIQUEIDENTIFIER";
			    case "Notes":
			        return "TEXT";
			    case "MessageTypeUid":
			        return "UNIQUEIDENTIFIER";
			    case "Color":
			        return "INTEGER";
			    case "ConfigurationXML":
			        return "XML";
                default:
                	throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <inheritdoc />		
		public override Type GetPropertyType(string propName)
		{
			// The types match those used in WriteBasicSchema; TEXT and XML both map to string, and
			// TINYINT maps to short.
			switch (propName)
			{
			    case "MessageSubTypeUid":
			        return typeof(System.Guid);
			    case "ExternalID":
			        return typeof(string);
			    case "Name":
			        return typeof(string);
			    case "Inactive":
			        return typeof(bool);
			    case "UserDefined":
			        return typeof(short);
			    case "LastModifiedDate":
			        return typeof(System.DateTime);
			    case "LastModifiedByUid":
			        return typeof(System.Guid);
			    case "Notes":
			        return typeof(string);
			    case "MessageTypeUid":
			        return typeof(System.Guid);
			    case "Color":
			        return typeof(int);
			    case "ConfigurationXML":
			        return typeof(string);
                default:
			        // Names outside the eleven columns, such as relation names, are passed on to
			        // the base map.
			        return base.GetPropertyType(propName);
			}
		}

		/// <inheritdoc />		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key property has a relation. Each call builds a new RelationInfo
			// with the same arguments as the "MessageType" entry in GetRelationInfos.
			switch (propName)
			{
                case "MessageTypeUid":
					return new RelationInfo(Factory, typeof(ListMessageType), typeof(ListMessageSubType), "MessageTypeUid", "MessageTypeUid");
                default:
			        return null;
			}
		}

		/// <inheritdoc />		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name passed in, ConfigurationXML included, since no property here
			// has an XML root name defined.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
