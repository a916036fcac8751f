/*
 * Describes the ListAttachmentHandler table to the Neo mapping layer: its name, columns, key,
 * column types and sizes, required flags and its one link to ListCompression. The static arrays at
 * the bottom back the list-valued properties, and the per-property lookups switch on the exact
 * column name, with unknown names getting -1, false, null, the base result or an exception
 * depending on the method. WriteBasicSchema builds the columns and primary key of a DataTable.
 * WriteRelations then links that table to a ListCompression table in the same DataSet, but only
 * once both tables are there.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This generated class defines the mapping of the EntityObject for the business object representing the columns of the database table ListAttachmentHandler.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAttachmentHandlerMap : EntityMap
	{
		#region Public Methods
		
		/// <summary>
		/// Copies any sequence of entity objects into a typed list; a null sequence gives an empty
		/// list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListAttachmentHandler> realList = new EntityObjectList<ListAttachmentHandler>();
			if (list != null)
			{
				realList.AddRange(list);
			}
			return realList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListAttachmentHandler); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListAttachmentHandler>); }
		}
		
		public override string TableName
		{
			get { return "ListAttachmentHandler"; }
		}
		
		/// <summary>
		/// The same static array instance is handed out on every call and shared by all instances
		/// of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns null, in step with ClassMapColumn below, which also returns null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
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

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// An empty array, while GetUniqueIndexColumns returns null for whatever index name it is
		/// given.
		/// </summary>
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		#endregion
		#region Protected methods
		
		/// <summary>
		/// Holds a single entry whose key "Compression" matches the only name in the relations
		/// array; it pairs ListCompression.CompressionUid with this type's CompressionUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);
			infos.Add("Compression", new RelationInfo(Factory, typeof(ListCompression), typeof(ListAttachmentHandler), "CompressionUid", "CompressionUid"));
			return infos;
		}

		/// <summary>
		/// New entities get their key from a GUID initializer, fitting the Guid type of
		/// AttachmentHandlerUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. The ones left without an
		/// AllowDBNull line are exactly those IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("AttachmentHandlerUid", typeof (System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof (System.String));
			col = table.Columns.Add("FileNameWildcard", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CompressionUid", typeof (System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ViewerAQN", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PrinterAQN", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalViewerPath", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AutoOpen", typeof (System.Boolean));
			col = table.Columns.Add("Notes", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof (System.Boolean));
			col = table.Columns.Add("Priority", typeof (System.Int16));
			col = table.Columns.Add("BlockUpload", typeof (System.Boolean));
			col = table.Columns.Add("UserDefined", typeof (System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			// Set after every column exists, using the single column listed in pkcolumns.
			table.PrimaryKey = new DataColumn[] 
				{
					table.Columns["AttachmentHandlerUid"]
				};

		}

		/// <summary>
		/// table must belong to a DataSet, otherwise reading table.DataSet.Relations throws a
		/// NullReferenceException.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// The name check stops a second call from adding a duplicate relation. The Contains
			// check means that if ListCompression joins the DataSet after this table, this call
			// creates no link, so it must run again later.
			if ((table.DataSet.Relations["ListCompression*ListAttachmentHandler.CompressionUid"] == null) && (table.DataSet.Tables.Contains("ListCompression")))
			{
				// The child column is looked up by the name "ListAttachmentHandler", not through
				// the table argument, so the table must carry that name.
				rel = table.DataSet.Relations.Add("ListCompression*ListAttachmentHandler.CompressionUid", 
					table.DataSet.Tables["ListCompression"].Columns["CompressionUid"], 
					table.DataSet.Tables["ListAttachmentHandler"].Columns["CompressionUid"]);
				// With Rule.None, changing or deleting a ListCompression row does not cascade to
				// the handler rows that reference it.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}
		/// <summary>
		/// A linear, case-sensitive scan of the columns array; for example "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string a in columns)
			{
				if (a == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Any name not listed, including unknown ones, counts as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AttachmentHandlerUid":
					return true;
				case "Name":
					return true;
				case "AutoOpen":
					return true;
				case "Inactive":
					return true;
				case "Priority":
					return true;
				case "BlockUpload":
					return true;
				case "UserDefined":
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
		
        /// <summary>
        /// Maximum lengths apply only to the VARCHAR columns. Notes (TEXT) and every non-string
        /// column return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "FileNameWildcard":
					return 255;
				case "ViewerAQN":
					return 500;
				case "PrinterAQN":
					return 500;
				case "ExternalViewerPath":
					return 500;
				default:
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
		
		/// <summary>
		/// Gives digit counts for the two integer columns: 5 for SMALLINT Priority and 3 for
		/// TINYINT UserDefined. Everything else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Priority":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc; every other name gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, while GetPropertyType passes unknown names to the base
		/// class.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AttachmentHandlerUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "FileNameWildcard":
					return "VARCHAR";
				case "CompressionUid":
					return "UNIQUEIDENTIFIER";
				case "ViewerAQN":
					return "VARCHAR";
				case "PrinterAQN":
					return "VARCHAR";
				case "ExternalViewerPath":
					return "VARCHAR";
				case "AutoOpen":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "Priority":
					return "SMALLINT";
				case "BlockUpload":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// UserDefined is typed Int16 here and in the schema, although its column type name is
		/// TINYINT.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AttachmentHandlerUid":
					return typeof (System.Guid);
				case "ExternalID":
					return typeof (System.String);
				case "Name":
					return typeof (System.String);
				case "FileNameWildcard":
					return typeof (System.String);
				case "CompressionUid":
					return typeof (System.Guid);
				case "ViewerAQN":
					return typeof (System.String);
				case "PrinterAQN":
					return typeof (System.String);
				case "ExternalViewerPath":
					return typeof (System.String);
				case "AutoOpen":
					return typeof (System.Boolean);
				case "Notes":
					return typeof (System.String);
				case "Inactive":
					return typeof (System.Boolean);
				case "Priority":
					return typeof (System.Int16);
				case "BlockUpload":
					return typeof (System.Boolean);
				case "UserDefined":
					return typeof (System.Int16);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos. This
		/// one is keyed by column name, that one by the relation name "Compression".
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CompressionUid":
					return new RelationInfo(Factory, typeof(ListCompression), typeof(ListAttachmentHandler), "CompressionUid", "CompressionUid");
				default:
					return null;
			}
		}

		
		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

        #endregion
        #region Class Members
		
		private static readonly string[] pkcolumns =
		new string[] { 
			"AttachmentHandlerUid"
		};
		
		/// <summary>
		/// The order here matches the order WriteBasicSchema adds the columns. HasColumn checks
		/// property names against this list.
		/// </summary>
		private static readonly string[] columns =
		new string[] { 
			"AttachmentHandlerUid"
			,
			"ExternalID"
			,
			"Name"
			,
			"FileNameWildcard"
			,
			"CompressionUid"
			,
			"ViewerAQN"
			,
			"PrinterAQN"
			,
			"ExternalViewerPath"
			,
			"AutoOpen"
			,
			"Notes"
			,
			"Inactive"
			,
			"Priority"
			,
			"BlockUpload"
			,
			"UserDefined"
			,
			"LastModifiedByUid"
			,
			"LastModifiedDate"
		};
		
		/// <summary>
		/// The same names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes =
		new string[] { 
			"AttachmentHandlerUid"
			,
			"ExternalID"
			,
			"Name"
			,
			"FileNameWildcard"
			,
			"CompressionUid"
			,
			"ViewerAQN"
			,
			"PrinterAQN"
			,
			"ExternalViewerPath"
			,
			"AutoOpen"
			,
			"Notes"
			,
			"Inactive"
			,
			"Priority"
			,
			"BlockUpload"
			,
			"UserDefined"
			,
			"LastModifiedByUid"
			,
			"LastModifiedDate"
		};
		
		/// <summary>
		/// Each name here must match a key that GetRelationInfos produces.
		/// </summary>
		private static readonly string[] relations =
		new string[] {
			"Compression"
		};

		static readonly private string[] uniqueindexes = new string[] {
			
		};

		private static readonly string[] largeProperties = new string[]
		{
			
		};

		/// <summary>
		/// A single empty dictionary shared by all instances of the map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
		private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;

		#endregion
	}
}
