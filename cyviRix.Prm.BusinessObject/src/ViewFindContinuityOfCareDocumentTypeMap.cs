/*
 * Describes to the Neo mapping layer how the ViewFindContinuityOfCareDocumentType view maps to
 * ViewFindContinuityOfCareDocumentType objects: its seven columns, key, .NET and database types,
 * sizes and required flags. Static arrays hold the column lists, and the overrides hand them out,
 * while the per-property methods answer by a switch on the property name. The map reports itself
 * as a view with no relations, unique indexes, large properties or class-map column.
 * WriteBasicSchema builds the matching DataTable shape with ViewUid as the primary key.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindContinuityOfCareDocumentTypeMap : EntityMap
	{
		/// <summary>
		/// The properties below return these same static array instances rather than copies, so
		/// every caller and every instance of the map share them.
		/// </summary>
		private static readonly string [] pkcolumns = {"ViewUid"};
		/// <summary>
		/// Columns and attributes list the same seven names in the same order, and HasColumn
		/// searches this list.
		/// </summary>
		private static readonly string [] columns = {"ViewUid", "Name", "InternalName", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Inactive"};
		private static readonly string [] attributes = {"ViewUid", "Name", "InternalName", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Inactive"};
		private static readonly string [] relations = {};
		private static readonly string [] uniqueindexes = {};
		private static readonly string [] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Stays null, matching ClassMapColumn returning null, so no subtype mapping is declared
		/// for this view.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewFindContinuityOfCareDocumentType> created = new Neo.Framework.EntityObjectList<ViewFindContinuityOfCareDocumentType>();
			if (list != null)
				created.AddRange(list);
			return created;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ViewFindContinuityOfCareDocumentType); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewFindContinuityOfCareDocumentType>); }
		}
		
		public override string TableName
		{
			get { return "ViewFindContinuityOfCareDocumentType"; }
		}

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
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView
		{
			get { return true; }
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}		
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new empty table on every call, consistent with the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rels = new System.Collections.Hashtable(0);
			return rels;
		}
		
		/// <summary>
		/// Hands out a new NewGuidPkInitializer on each call, in line with ViewUid being a Guid
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{return new NewGuidPkInitializer();}
		
		/// <summary>
		/// Column order and types mirror the columns array and GetPropertyType. Only
		/// LastModifiedByUid and Inactive are set to accept DBNull, and they are the same two
		/// columns that IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col = table.Columns.Add("ViewUid", typeof(System.Guid));
			// ViewUid is marked unique before it becomes the primary key at the end of this
			// method.
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("InternalName", typeof(System.String));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn [] {table.Columns["ViewUid"]};
		}
		
		/// <summary>
		/// Does a linear, case-sensitive scan of the column list, so "Name" matches and "name" does
		/// not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string propNameCheck in Columns)
			{
				if (propNameCheck == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five of the seven columns are required; LastModifiedByUid, Inactive and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ViewUid":
					return true;
				case "Name":
					return true;
				case "InternalName":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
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
		/// Only the two string columns have a size limit, 50. Every other name, including an
		/// unknown one, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
					return 50;
				case "InternalName":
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
		
		/// <summary>
		/// UserDefined is the only property with a precision, 3; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property, known or not, gets the same behaviour.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Gives the database type name. Unlike GetPropertyType, an unknown name throws an
		/// ApplicationException here instead of falling back, so "Inactive" gives "BIT" while "Foo"
		/// throws.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "InternalName":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gives the .NET type used in the DataTable, so UserDefined maps to Int16 even though its
		/// database type name is TINYINT. Unknown names are passed on to the base class.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ViewUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "InternalName":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
