using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatientEligibilityDatesMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientEligibilityDatesMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Same as the history map: a null source yields an empty typed list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewPatientEligibilityDates> l = new EntityObjectList<ViewPatientEligibilityDates>();
			if (list != null)
			{
				l.AddRange(list);
			}

			return l;
		}

		/// <summary>
		/// The ObjectType associated with this mapping.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewPatientEligibilityDates); }}

		/// <summary>
		/// The list ObjectType associated with this mapping.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewPatientEligibilityDates>); }}

		/// <summary>
		/// The name of the data table associated with this mapping.
		/// </summary>
		public override string TableName { get { return "ViewPatientEligibilityDates"; }}

		/// <summary>
		/// Key column for this view; new keys come from GetPkInitializer as GUIDs.
		/// </summary>
		private static readonly string[] pkcolumns = new String[] {"ViewPatientEligibilityDatesUid"};
		/// <summary>
		/// The primary key columns for this mapping.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}

		/// <summary>
		/// Must stay in step with the attributes array and WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new String[] {"ViewPatientEligibilityDatesUid", "PersonUid", "AccountUid", "Name", "IsMain", "RequestDateTime"};
		/// <summary>
		/// The columns associated with this mapping.
		/// </summary>
		public override string[] Columns { get { return columns; }}

		private static readonly string[] attributes = new String[] {"ViewPatientEligibilityDatesUid", "PersonUid", "AccountUid", "Name", "IsMain", "RequestDateTime"};
		/// <summary>
		/// The object attributes associated with this mapping.
		/// </summary>
		public override string[] Attributes { get { return attributes; }}

		private static readonly string[] relations = new string[] {};
		/// <summary>
		/// The relation names associated with this mapping.
		/// </summary>
		public override string[] Relations { get { return relations; }}

		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// The large property names associated with this mapping.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties;}}


		/// <summary>
		/// Shared by every instance because it is static; changes made through ExtendedProperties
		/// affect all users of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Represents the class type map if used. 
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps ; } }
		
		/// <summary>
		/// Indicates if the data table is read only.
		/// </summary>
		public override bool IsView { get { return true; } }
		
		/// <summary>
		/// Indicates if the data table is udf view.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		
		/// <summary>
		/// Indicates if the entity uses a custom stored procedure for updates.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		/// <summary>
		/// Indicates if the entity uses a custom stored procedure for inserts.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		/// <summary>
		/// Indicates if the entity uses a custom stored procedure for deletes.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }  
				
		/// <summary>
		/// The database suffix used to find the database connection string.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		
		/// <summary>
		/// The column used as the class type discriminator, or null if not using ClassMaps.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Returns an array of unique indexes for this table.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns an array of columns for the specified unique index.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes exist, so this is always null.
			return null;
		}

		/// <summary>
		/// Extended properties for the data table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns the Hashtable of relation infos.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationinfos = new Hashtable(0);
			return relationinfos;
		}

		/// <summary>
		/// Returns an instance to generate new primary key values.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the data table with the appropriate schema for the entity.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Unique but nullable; nulls are allowed again after the primary key is set below,
			// because setting it clears AllowDBNull.
			column = table.Columns.Add("ViewPatientEligibilityDatesUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;

			// No AllowDBNull line here, so the DataColumn default of allowing nulls applies;
			// IsComplete and IsRequired carry the rule instead.
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("IsMain", typeof(System.Boolean));
			column = table.Columns.Add("RequestDateTime", typeof(System.DateTime));
			// The order matters: the primary key must be set before nulls are allowed again on the
			// next line.
			table.PrimaryKey = new DataColumn[] {table.Columns["ViewPatientEligibilityDatesUid"]};
			table.Columns["ViewPatientEligibilityDatesUid"].AllowDBNull = true;
		}
		
		public override bool HasColumn(string propName)
		{
			foreach (var cname in columns)
				if (cname == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Matches the four checks in IsComplete on the entity.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return true;
				case "AccountUid":
					return true;
				case "IsMain":
					return true;
				case "RequestDateTime":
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
		/// Only Name has a length limit; -1 means none applies.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
					return 255;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only RequestDateTime is time-zone adjusted, matching the ToLocalTime call in the entity
		/// getter.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "RequestDateTime":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, unlike GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewPatientEligibilityDatesUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "IsMain":
					return "BIT";
				case "RequestDateTime":
					return "DATETIME";
				default:
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ViewPatientEligibilityDatesUid":
					return typeof(System.Guid);
				case "PersonUid":
					return typeof(System.Guid);
				case "AccountUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "IsMain":
					return typeof(System.Boolean);
				case "RequestDateTime":
					return typeof(System.DateTime);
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

		public override string GetXmlPropertyRootName(string propName)
		{
            throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
