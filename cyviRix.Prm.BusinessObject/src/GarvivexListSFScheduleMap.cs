/*
 * Describes the GarvivexListSFSchedule table to the framework: its columns, key, requiredness,
 * sizes, SQL type names and its one-to-many link to GarvivexListSFScheduleDetail on SFScheduleUid.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations adds the DataSet
 * relation to the detail table once both tables exist. The static arrays are shared by every
 * instance and are returned directly by the properties, so a caller that modifies one affects
 * every map. New keys come from NewGuidPkInitializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the GarvivexListSFSchedule entity onto its table: column lists, requiredness, sizes, SQL
	/// types and the one relation to detail rows.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListSFScheduleMap : EntityMap
	{
		/// <summary>
		/// SFScheduleUid is the only key column and also the only column marked Unique in the
		/// schema.
		/// </summary>
		private readonly static string[] pkcolumns = { 
        "SFScheduleUid"};
		/// <summary>
		/// The columns and attributes lists hold the same eight names, in the same order. HasColumn
		/// searches only this array.
		/// </summary>
		private readonly static string[] columns = { 
        "SFScheduleUid", 
        "ExternalID", 
        "Inactive", 
        "Name", 
        "Notes", 
        "UserDefined", 
        "LastModifiedByUid", 
        "LastModifiedDate"};
		private readonly static string[] attributes = { 
        "SFScheduleUid", 
        "ExternalID", 
        "Inactive", 
        "Name", 
        "Notes", 
        "UserDefined", 
        "LastModifiedByUid", 
        "LastModifiedDate"};
		/// <summary>
		/// This relation name must match the key built in GetRelationInfos, where the relation is
		/// resolved.
		/// </summary>
		private readonly static string[] relations = { 
        "GarvivexListSFScheduleDetailSFSchedule"};
		private readonly static string[] uniqueindexes = { 
        };

		private readonly static string[] largeProperties = { };

		private readonly static StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// No class-map column is used, so ClassMaps stays null and every row maps to
		/// GarvivexListSFSchedule.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListSFSchedule> eo = new EntityObjectList<GarvivexListSFSchedule>();
			if (list != null) {
				eo.AddRange(list);
			}
			return eo;
		}

		public override Type ObjectType
		{
			get { return typeof(GarvivexListSFSchedule); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListSFSchedule>); }
		}

		public override string TableName { get { return ("GarvivexListSFSchedule"); } }

		public override string[] PrimaryKeyColumns { get { return (pkcolumns); } }

		public override string[] Columns { get { return (columns); } }

		public override string[] Attributes { get { return (attributes); } }

		public override string[] Relations { get { return (relations); } }

		public override string[] LargeProperties { get { return (largeProperties); } }
		
		public override IDictionary<object, Type> ClassMaps { get { return (classMaps); } }
		
		public override bool IsView { get { return (false); } }

		public override bool IsUDFView { get { return (false); } }
		
		public override bool CustomUpdateCommand { get { return (false); } }
		
		public override bool CustomInsertCommand { get { return (false); } }
		
		public override bool CustomDeleteCommand { get { return (false); } }
		
		public override string DatabaseSuffix { get { return (""); } }

		public override string ClassMapColumn { get { return (null); } }

		public override string[] UniqueIndexes { get { return (uniqueindexes); } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)  { return(null); }
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// This builds a single RelationInfo with GarvivexListSFSchedule as parent and
		/// GarvivexListSFScheduleDetail as child, joined on SFScheduleUid on both sides. Rule.None
		/// is used for both update and delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary temp = new System.Collections.Hashtable(1);

			temp.Add("GarvivexListSFScheduleDetailSFSchedule","");
			temp["GarvivexListSFScheduleDetailSFSchedule"] = new RelationInfo(Factory, 
                                                                   typeof(GarvivexListSFSchedule),
                                                                   typeof(GarvivexListSFScheduleDetail),
                                                                   "SFScheduleUid",
                                                                   "SFScheduleUid",
                                                                   System.Data.Rule.None,
                                                                   System.Data.Rule.None);
			return temp;
		}

		
		/// <summary>
		/// Each new entity key is a newly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique is set on the key column before the other columns are added, and the column
			// is made the table's PrimaryKey at the end.
			DataColumn col = table.Columns.Add("SFScheduleUid",typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive",typeof(System.Boolean));
			col = table.Columns.Add("Name",typeof(System.String));
			col = table.Columns.Add("Notes",typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined",typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{ table.Columns["SFScheduleUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is created only if it is not already present and the detail table is
			// already in the DataSet. If the detail table is added later, this call creates
			// nothing.
			if(table.DataSet.Relations["GarvivexListSFSchedule*GarvivexListSFScheduleDetail.SFScheduleUid"] == null &&
			   table.DataSet.Tables.Contains("GarvivexListSFScheduleDetail") == true)
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add("GarvivexListSFSchedule*GarvivexListSFScheduleDetail.SFScheduleUid",
				                            table.DataSet.Tables["GarvivexListSFSchedule"].Columns["SFScheduleUid"],
				                            table.DataSet.Tables["GarvivexListSFScheduleDetail"].Columns["SFScheduleUid"]);
				// Rule.None means that changing or deleting a parent key leaves the child detail
				// rows unchanged in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		public override bool HasColumn(String propName)
		{
			foreach (string col in columns)
				if(col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Five columns are required: the key, Inactive, Name, UserDefined and LastModifiedDate;
		/// every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch(propName) 
			{
				case "SFScheduleUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(String propName)
		{
			switch(propName) 
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(String propName)
		{
			switch(propName) 
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have sizes: ExternalID at 25 and Name at 50. Every other
		/// name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch(propName) 
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch(propName) 
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined reports a precision, 3; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch(propName) 
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch(propName) 
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch(propName) 
			{
				case "SFScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(String propName)
		{
			switch(propName) 
			{
				case "SFScheduleUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property of this map carries relation info, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Every name throws, because this map defines no XML root names.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch(propName) 
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
