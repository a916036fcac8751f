/*
 * Describes the VisitData table to the Neo framework: five columns keyed by VisitUid, which is
 * also the link to Visit, so a Visit has at most one VisitData row. Data and Comment are XML
 * columns in SQL but strings in .NET. The static arrays feed the override properties.
 * WriteBasicSchema builds the DataTable, WriteRelations ties it to a loaded Visit table, and the
 * per-name switches answer lookups for the five columns.
 */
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
	[ExcludeFromCodeCoverage]
	public class VisitDataMap : EntityMap
	{
		#region Fields
		/// <summary>
		/// The key column is also the foreign key to Visit.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitUid"};
		/// <summary>
		/// Same order as WriteBasicSchema adds the columns. The properties return these arrays
		/// themselves, so every caller shares one instance of each.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitUid", "Data", "Comment", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"VisitUid", "Data", "Comment", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// A single relation; its name is the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"Visit"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Public Methods
		/// <summary>
		/// A null sequence gives an empty VisitData list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitData> eol = new EntityObjectList<VisitData>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		#endregion

		#region Properties
		public override Type ObjectType
		{
			get { return typeof(VisitData); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitData>); }
		}
		
		public override string TableName
		{
			get { return "VisitData"; }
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

		public override IDictionary<object, Type> ClassMaps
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

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		
		protected override IDictionary GetRelationInfos()
		{
			// Unlike VisitCoSignMap, this RelationInfo constructor call also passes the update and
			// delete rules.
			IDictionary map = new Hashtable(1);
			// Here Visit is passed as the parent and VisitData as the child, the same
			// order as in VisitCoSignMap, and delete cascades.
			map.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitData), "VisitUid", "VisitUid", Rule.None, Rule.Cascade ));
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the key and LastModifiedDate are left without an explicit AllowDBNull = true,
		/// matching IsRequired. Setting PrimaryKey below makes VisitUid non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Build table
			DataColumn col;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Data", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Comment", typeof(System.String));
			col.AllowDBNull = true;
			// LastModifiedDate is required. VisitDataBase fills it with the current UTC time when
			// a new object has none.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Set Primary Key
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitUid"]};
		}

		/// <summary>
		/// The table must belong to a DataSet and already have its columns. If the Visit table is
		/// not loaded, no relation is added.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The DataRelation also makes Visit the parent, so deleting a Visit row in the
			// DataSet cascades to the matching VisitData row. It has the name VisitMap gives it,
			// so whichever map writes it first, it is added once.
			if ( table.DataSet.Relations["Visit*VisitData.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				DataRelation rel = table.DataSet.Relations.Add("Visit*VisitData.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitData"].Columns["VisitUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		#region Property Descriptors
		/// <summary>
		/// Case-sensitive check; the relation name Visit is not a column and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					return true;
				#endregion
				#region Data
				case "Data":
					return true;
				#endregion
				#region Comment
				case "Comment":
					return true;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return true;
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return true;
				#endregion
			}
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required. Data, Comment, LastModifiedByUid and
		/// unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					return true;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return true;
				#endregion
			}
			return false;
		}
		
		/// <summary>
		/// This switch and those in the size, scale and precision methods are empty: no name is
		/// hidden, and every name gets -1.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// This method returns true if the <see cref="IDataColumn"/> associated with the on the <see cref="IEntityObject"/> 
		/// fulfills the property <paramref name="propName"/>
		/// is to be stored in the Context's SchemaCache. Large properties
		/// are not stored in the cache because it would consume a lot of memory
		/// to store all the large properties, such as Blob, Images, etc.
		/// </summary>
		/// <param name="propName">
		/// The name of the <see cref="IEntityObject"/> property to test.
		/// </param>
		/// <returns>True if data type is a large property</returns>
		public override bool IsLargeProperty(string propName)
		{
			// No property is large, not even the XML-typed Data and Comment, so none is left out
			// of the cache.
			switch (propName)
			{
			}
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate reports DateOnly; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				#region LastModifiedDate
				case "LastModifiedDate": 
				{
					return DateTimeBehavior.DateOnly;
				}
				#endregion
			}
			return DateTimeBehavior.None;
		}

				
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region Data
				// XML in SQL, while GetPropertyType and WriteBasicSchema both treat it as
				// System.String.
				case "Data":
					return "XML";
				#endregion
				#region Comment
				case "Comment":
					return "XML";
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return "DATETIME";
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
					
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				#region VisitUid
				case "VisitUid":
					return typeof(System.Guid);
				#endregion
				#region Data
				case "Data":
					return typeof(System.String);
				#endregion
				#region Comment
				case "Comment":
					return typeof(System.String);
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return typeof(System.DateTime);
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return typeof(System.Guid);
				#endregion
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name, VisitUid included, so the Visit relation is found only by
		/// name through GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		
	}
}
