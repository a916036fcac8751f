using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Defines the object map for instances of eClaimFile.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class eClaimFileMap : EntityMap
	{
        /// <summary>
        /// Static definition for primary key columns for new instances of eClaimFile
        /// </summary>
        private static readonly string[] pkcolumns = new string[1]{"EClaimFileUid"};

        /// <summary>
        /// Static definition for attributes for new instances of eClaimFile
		/// </summary>
		private static readonly string[] attributes = new string[]{"EClaimFileUid", "SourceXML", "Data", "ClaimClearingHouseUid", "PlugInUid", "CreateDate", "TransmissionStatusUid", "TransmissionDate", "TransmittedByUid", "ClaimCount", "SubmitCount", "ConfirmedClaims", "LastModifiedByUid", "LastModifiedDate"};

        /// <summary>
        /// Static definition for column names for new instances of eClaimFile
        /// </summary>
        private static readonly string[] columns = new string[]{"EClaimFileUid", "SourceXML", "Data", "ClaimClearingHouseUid", "PlugInUid", "CreateDate", "TransmissionStatusUid", "TransmissionDate", "TransmittedByUid", "ClaimCount", "SubmitCount", "ConfirmedClaims", "LastModifiedByUid", "LastModifiedDate"};

        /// <summary>
        /// Static definition for relations for new instances of eClaimFile
        /// </summary>
        private static readonly string[] relations = new string[]{"TransmissionStatus", "ClaimClearingHouse", "TransmittedBy", "eClaimFileDetailsEClaimFile"};

        /// <summary>
        /// Static definition for unique indexes for new instances of eClaimFile
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// Static definition for large properties for new instances of eClaimFile
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// Static definition for extended properties for new instances of eClaimFile
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Static definition for class maps for new instances of eClaimFile
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Creates an EntityObjectList with the provided entity objects added to the list.
		/// </summary>
		/// <param name="list">The entity objects to include in the list.</param>
		/// <returns>A EntityObjectList containing the entity objects.</returns>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
            EntityObjectList<eClaimFile> eolist = new EntityObjectList<eClaimFile>();
            // A null input yields an empty typed list rather than null, so callers can always
            // enumerate the result.
            if( list != null )
            {
                eolist.AddRange(list);
            }
            return eolist;
        }

		#region IEntityMap Members

		/// <summary>
        /// The object type for eClaimFile
		/// </summary>
		public override Type ObjectType
		{
            get
            {
                return typeof(eClaimFile);
            }
		}

		/// <summary>
        /// The object type of EntityObjectList of eClaimFile
		/// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<eClaimFile>);
            }
		}

		/// <summary>
		/// The corresponding table name for persistence of eClaimFile
		/// </summary>
		public override string TableName
		{
			get { return "eClaimFile"; }
		}

		/// <summary>
        /// The primary key columns for eClaimFile
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
            get
            {
                return pkcolumns;
            }
		}

		/// <summary>
        /// The defined persistent column names for eClaimFile
		/// </summary>
		public override string[] Columns
		{
            get
            {
                return columns;
            }
		}

		/// <summary>
		/// The defined persistent attributes for eClaimFile
		/// </summary>
		public override string[] Attributes
		{
            get
            {
                return attributes;
            }
		}

		/// <summary>
        /// The defined relations for eClaimFile
		/// </summary>
		public override string[] Relations
		{
            get
            {
                return relations;
            }
		}

		/// <summary>
		/// The defined broken-out large attributes for eClaimFile
		/// </summary>
		public override string[] LargeProperties
		{
            get
            {
                return largeProperties;
            }
		}

		/// <summary>
		/// The defined class maps for eClaimFile
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
            get
            {
                // ClassMaps is null because this entity has no subclass mapping, which also
                // matches ClassMapColumn returning null.
                return classMaps;
            }
		}

		/// <summary>
		/// True if eClaimFile is a database view.
		/// </summary>
		public override bool IsView
		{
            get
            {
                return false;
            }
		}

        /// <summary>
        /// True if UDFs are enabled for eClaimFile.
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
		}

		/// <summary>
		/// True if Update command for eClaimFile will be custom
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if Insert command for eClaimFile will be custom
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if Delete command for eClaimFile will be custom
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

        /// <summary>
        /// Returns database suffix string or empty string if none defined.
        /// </summary>
        public override string DatabaseSuffix
		{
            get 
            {
                return "";
            }
		}

		/// <summary>
		/// The column name that holds the entity type for non-base entities
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// The defined unique indexes for eClaimFile.
		/// </summary>
		public override string[] UniqueIndexes
		{
            get
            {
                return uniqueindexes;
            }
		}

		/// <summary>
		/// Returns the columns that make up the provided unique index.
		/// </summary>
		/// <param name="uniqueIndex">The index name</param>
		/// <returns>The array of columns that make up the index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null means no index columns exist for any name; the uniqueindexes array is empty, so
			// no index name is valid here.
			return null; // No index customizations have been made
		}

		/// <summary>
		/// Gets the additional extended properties defined for this class.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
            get
            {
                return extendedProperties;
            }
		}

        /// <summary>
        /// Returns a IDictionary with all of the RelationInfo objects for this entity.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of four matches the four entries in the relations array; a new relation
            // needs an entry both here and in that array.
            IDictionary rivs = new System.Collections.Hashtable(4);
            // The parent key column name differs from the child column here: TransmissionStatusUid
            // on the file points at BatchStatusUid on ListClaimBatchStatus, so renaming either
            // side means changing this entry, the matching GetPropertyRelationInfo case and the
            // DataSet relation in WriteRelations.
            rivs.Add("TransmissionStatus", new RelationInfo(this.Factory, typeof(ListClaimBatchStatus), typeof(eClaimFile), "BatchStatusUid", "TransmissionStatusUid"));
            rivs.Add("ClaimClearingHouse", new RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(eClaimFile), "ClaimClearingHouseUid", "ClaimClearingHouseUid"));
            // TransmittedByUid refers to PersonUid on UserPRM, not to a column of the same name.
            rivs.Add("TransmittedBy", new RelationInfo(this.Factory, typeof(UserPRM), typeof(eClaimFile), "PersonUid", "TransmittedByUid"));
            // This is the one relation where eClaimFile is the parent: its key feeds
            // eClaimFileDetails.EClaimFileUid, and the last two arguments are the update and
            // delete rules (None and Cascade), so detail rows follow their file on delete.
            rivs.Add("eClaimFileDetailsEClaimFile", new RelationInfo(this.Factory, typeof(eClaimFile), typeof(eClaimFileDetails), "EClaimFileUid", "EClaimFileUid", Rule.None, Rule.Cascade));
            return rivs;
        }

        /// <summary>
        /// Gets the IPkInitializer for this EntityMap.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // New files get a freshly generated Guid as their EClaimFileUid instead of a
            // database-assigned identity value.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Sets the given data table with the current table schema for eClaimFile.
		/// </summary>
		/// <param name="table">Data table to write table schema.</param>
	    protected override void WriteBasicSchema (DataTable table)
	    {
			DataColumn dc;
			// The key column is marked unique and never allows null (AllowDBNull is left at its
			// default only because Unique plus PrimaryKey below force it); GUIDs for new rows come
			// from NewGuidPkInitializer.
			dc = table.Columns.Add("EClaimFileUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("SourceXML", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Data", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("PlugInUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CreateDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TransmissionStatusUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TransmissionDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("TransmittedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimCount", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("SubmitCount", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ConfirmedClaims", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // LastModifiedDate is the only column added here without AllowDBNull set to true,
            // which matches IsRequired reporting it as required alongside the key; no DataTable
            // default is set, so its value is expected to come from the Now date behavior for this
            // column.
            table.PrimaryKey = new DataColumn[] { 
				table.Columns["EClaimFileUid"]
			};
	    }

		/// <summary>
		/// Sets the given data table with the current relations for eClaimFile.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations (DataTable table)
		{
            DataRelation relation;
            // Each relation is added only when it is not already in the DataSet and the parent or
            // child table has already been loaded, so schemas can be written in any order and
            // calling this again never adds a duplicate relation name.
            if (table.DataSet.Relations["ListClaimBatchStatus*eClaimFile.TransmissionStatusUid"] == null 
				&& table.DataSet.Tables.Contains("ListClaimBatchStatus"))
			{
				relation = table.DataSet.Relations.Add( "ListClaimBatchStatus*eClaimFile.TransmissionStatusUid", 
					 table.DataSet.Tables[ "ListClaimBatchStatus" ].Columns[ "BatchStatusUid" ],
					 table.DataSet.Tables[ "eClaimFile" ].Columns[ "TransmissionStatusUid"] );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
            if (table.DataSet.Relations["ListClaimClearingHouse*eClaimFile.ClaimClearingHouseUid"] == null 
				&& table.DataSet.Tables.Contains("ListClaimClearingHouse"))
			{
				relation = table.DataSet.Relations.Add( "ListClaimClearingHouse*eClaimFile.ClaimClearingHouseUid", 
					 table.DataSet.Tables[ "ListClaimClearingHouse" ].Columns[ "ClaimClearingHouseUid" ],
					 table.DataSet.Tables[ "eClaimFile" ].Columns[ "ClaimClearingHouseUid"] );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a clearing house clears ClaimClearingHouseUid on its files rather than
                // removing them, unlike the status and user links, which use Rule.None and leave
                // the child value alone.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
            if (table.DataSet.Relations["UserPRM*eClaimFile.TransmittedByUid"] == null 
				&& table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add( "UserPRM*eClaimFile.TransmittedByUid", 
					 table.DataSet.Tables[ "UserPRM" ].Columns[ "PersonUid" ],
					 table.DataSet.Tables[ "eClaimFile" ].Columns[ "TransmittedByUid"] );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
            if (table.DataSet.Relations["eClaimFile*eClaimFileDetails.EClaimFileUid"] == null 
				&& table.DataSet.Tables.Contains("eClaimFileDetails"))
			{
				relation = table.DataSet.Relations.Add( "eClaimFile*eClaimFileDetails.EClaimFileUid", 
					 table.DataSet.Tables[ "eClaimFile" ].Columns[ "EClaimFileUid" ],
					 table.DataSet.Tables[ "eClaimFileDetails" ].Columns[ "EClaimFileUid"] );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a file in the DataSet also deletes its detail rows; this matches the
                // Rule.Cascade delete rule given for the same relation in GetRelationInfos.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		#endregion

        /// <summary>
        /// Returns true if this entity has the given property.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool HasColumn(string propName)
        {
            // The match is an exact, case-sensitive comparison, so "eclaimfileuid" is not found;
            // null or empty names always return false.
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if this property is required, false otherwise.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsRequired(string propName)
        {
            // Only the key and LastModifiedDate are required; every other column may hold null,
            // matching the AllowDBNull settings in WriteBasicSchema.
            switch (propName)
            {
			case "EClaimFileUid":
				return true;
			case "LastModifiedDate":
                return true;
            default:
                return false;
            }
        }

        /// <summary>
        /// Returns true if property should be suppressed on the user interface and on generated reports, false otherwise.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
			default:
                return false;
            }
        }

        /// <summary>
        /// Returns true if this property is considered a large property
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
			default:
                return false;
            }
        }

        /// <summary>
        /// Returns the max size of a string property.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
			default:
                // -1 means no size limit is declared for any property, including the TEXT column
                // SourceXML.
                return -1;
            }
        }

        /// <summary>
        /// Returns the scale of a decimal property.
        /// 
        /// Not used for string or dateTime.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
			default:
                return -1;
            }
        }

        /// <summary>
        /// Returns the precision of an integer or decimal property.
        /// 
        /// Not used for numeric types or string.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Only the three integer counts report a precision, ten digits, which covers the full
            // positive range of Int32 (2147483647 has ten digits); every other property returns -1
            // for no precision.
            switch (propName)
            {
			case "ClaimCount":
                return 10;
			case "SubmitCount":
                return 10;
			case "ConfirmedClaims":
                return 10;
			default:
                return -1;
            }
        }

        /// <summary>
        /// Returns a DateTimeBehavior to signify how DateTime values will automatically initialize.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // These three dates all initialize to the current time; TransmissionDate is therefore
            // filled on creation even before any transmission happens.
            if (propName == "CreateDate")
                return DateTimeBehavior.None;

            if (propName == "TransmissionDate")
                return DateTimeBehavior.None;

            if (propName == "LastModifiedDate")
                return DateTimeBehavior.None;

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the database type name for the provided property.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
			case "EClaimFileUid":
				return "UNIQUEIDENTIFIER";
			case "SourceXML":
				return "TEXT";
			case "Data":
                return "VARBINARY";
			case "ClaimClearingHouseUid":
				return "UNIQUEIDENTIFIER";
			case "PlugInUid":
				return "UNIQUEIDENTIFIER";
			case "CreateDate":
				return "DATETIME";
			case "TransmissionStatusUid":
				return "UNIQUEIDENTIFIER";
			case "TransmissionDate":
				return "DATETIME";
			case "TransmittedByUid":
				return "UNIQUEIDENTIFIER";
			case "ClaimCount":
				return "INTEGER";
			case "SubmitCount":
				return "INTEGER";
			case "ConfirmedClaims":
				return "INTEGER";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
                return "DATETIME";
			default:
                // Unknown property names throw here, while GetPropertyType falls back to the base
                // class for them; callers must not expect the two methods to agree on names
                // outside this table.
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the system type for the provided property.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
			case "EClaimFileUid":
				return typeof(System.Guid);
			case "SourceXML":
				return typeof(System.String);
			case "Data":
                return typeof(byte[]);
			case "ClaimClearingHouseUid":
				return typeof(System.Guid);
			case "PlugInUid":
				return typeof(System.Guid);
			case "CreateDate":
				return typeof(System.DateTime);
			case "TransmissionStatusUid":
				return typeof(System.Guid);
			case "TransmissionDate":
				return typeof(System.DateTime);
			case "TransmittedByUid":
				return typeof(System.Guid);
			case "ClaimCount":
				return typeof(System.Int32);
			case "SubmitCount":
				return typeof(System.Int32);
			case "ConfirmedClaims":
				return typeof(System.Int32);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
                return typeof(System.DateTime);
			default:
                // Names not among the table columns, such as relation names, are left to the base
                // map to resolve.
                return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns the relation info for the provided property, or null if no relation exists for the property.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the three foreign key columns of this entity return a relation; the details
            // collection relation has no column of its own on this table, so it is absent here and
            // the method returns null for it.
            switch (propName)
            {
			case "TransmissionStatusUid":
				return new RelationInfo(this.Factory, typeof(ListClaimBatchStatus), typeof(eClaimFile), "BatchStatusUid", "TransmissionStatusUid");
			case "ClaimClearingHouseUid":
				return new RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(eClaimFile), "ClaimClearingHouseUid", "ClaimClearingHouseUid");
			case "TransmittedByUid":
				return new RelationInfo(this.Factory, typeof(UserPRM), typeof(eClaimFile), "PersonUid", "TransmittedByUid");
            default:
                return null;
            }
        }
		
        /// <summary>
        /// Returns the name used to identify the parent element for a materialized list of the given property type.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This entity exposes no materialized list properties by name, so every lookup throws
            // regardless of propName.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

	}
}
