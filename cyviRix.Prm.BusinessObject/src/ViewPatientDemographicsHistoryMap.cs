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
	/// ViewPatientDemographicsHistoryMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientDemographicsHistoryMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list for this view; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewPatientDemographicsHistory> l = new EntityObjectList<ViewPatientDemographicsHistory>();
			if (list != null)
			{
				l.AddRange(list);
			}

			return l;
		}

		/// <summary>
		/// The ObjectType associated with this mapping.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewPatientDemographicsHistory); }}

		/// <summary>
		/// The list ObjectType associated with this mapping.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewPatientDemographicsHistory>); }}

		/// <summary>
		/// The name of the data table associated with this mapping.
		/// </summary>
		public override string TableName { get { return "ViewPatientDemographicsHistory"; }}

		/// <summary>
		/// TempUid is the only key column, so row identity within the loaded table rests on it
		/// alone.
		/// </summary>
		private static readonly string[] pkcolumns = new String[] {"TempUid"};
		/// <summary>
		/// The primary key columns for this mapping.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}

		/// <summary>
		/// Order and spelling must match the attributes array and the schema written below; lookups
		/// by name use exact, case-sensitive comparison.
		/// </summary>
		private static readonly string[] columns = new String[] {"TempUid", "PatientDemographicsHistoryUid", "Patient", "Date", "Item", "OldValue", "NewValue", "Table", "PK", "PatientUid", "LastModifiedByUid", "LastModifiedByName"};
		/// <summary>
		/// The columns associated with this mapping.
		/// </summary>
		public override string[] Columns { get { return columns; }}

		/// <summary>
		/// Kept identical to the column list, so each attribute maps to a column of the same name.
		/// </summary>
		private static readonly string[] attributes = new String[] {"TempUid", "PatientDemographicsHistoryUid", "Patient", "Date", "Item", "OldValue", "NewValue", "Table", "PK", "PatientUid", "LastModifiedByUid", "LastModifiedByName"};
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


		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here pairs with ClassMapColumn returning null: every row becomes the same object
		/// type.
		/// </summary>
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
			// No unique indexes are declared, so there are never index columns to return.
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
			// The view has no relations, so an empty table of relation infos is returned.
			System.Collections.IDictionary relationinfos = new Hashtable(0);
			return relationinfos;
		}

		/// <summary>
		/// Returns an instance to generate new primary key values.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh GUIDs, matching the GUID type of TempUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the data table with the appropriate schema for the entity.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// TempUid is unique yet allows nulls; the DataTable primary key set below would
			// otherwise force it non-null, which is why nulls are allowed again afterwards.
			column = table.Columns.Add("TempUid", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;

			// Columns with no AllowDBNull line keep the DataColumn default, which allows nulls;
			// required-ness is reported by IsRequired instead.
			column = table.Columns.Add("PatientDemographicsHistoryUid", typeof(System.Guid));
			column = table.Columns.Add("Patient", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Date", typeof(System.DateTime));
			column = table.Columns.Add("Item", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("OldValue", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("NewValue", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Table", typeof(System.String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PK", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedByName", typeof(System.String));
			column.AllowDBNull = true;

			// Setting the primary key makes the column non-nullable, so the next line has to come
			// after it to allow nulls again.
			table.PrimaryKey = new DataColumn[] {table.Columns["TempUid"]};
			table.Columns["TempUid"].AllowDBNull = true;
		}
		
		public override bool HasColumn(string propName)
		{
			// A linear scan over twelve names; exact match only, so "date" does not match "Date".
			foreach (var cname in columns)
				if (cname == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These three are the columns the view treats as mandatory; everything else may be null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientDemographicsHistoryUid":
					return true;
				case "Date":
					return true;
				case "PatientUid":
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
		/// Sizes are character limits for the VARCHAR columns; -1 means no limit applies, as for
		/// GUID and date columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Patient":
					return 225;
				case "Item":
					return 30;
				case "OldValue":
					return 255;
				case "NewValue":
					return 255;
				case "Table":
					return 150;
				case "LastModifiedByName":
					return 225;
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
		/// Only Date is adjusted for time zone; the other columns are read as stored.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "Date":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "TempUid":
					return "UNIQUEIDENTIFIER";
				case "PatientDemographicsHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "Patient":
					return "VARCHAR";
				case "Date":
					return "DATETIME";
				case "Item":
					return "VARCHAR";
				case "OldValue":
					return "VARCHAR";
				case "NewValue":
					return "VARCHAR";
				case "Table":
					return "VARCHAR";
				case "PK":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByName":
					return "VARCHAR";
				default:
                    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TempUid":
					return typeof(System.Guid);
				case "PatientDemographicsHistoryUid":
					return typeof(System.Guid);
				case "Patient":
					return typeof(System.String);
				case "Date":
					return typeof(System.DateTime);
				case "Item":
					return typeof(System.String);
				case "OldValue":
					return typeof(System.String);
				case "NewValue":
					return typeof(System.String);
				case "Table":
					return typeof(System.String);
				case "PK":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedByName":
					return typeof(System.String);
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
		/// No property has an XML root name, so every request throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
