/*
 * Describes how ListCVXCode maps onto its table. Static name arrays list the key, the ten columns,
 * the attributes and the relation names. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then links this table to related tables already present in the same DataSet.
 * Per-property lookups switch on the property name, so each column has to be handled consistently
 * in the arrays and in the switches. The relation names in the relations array match the keys that
 * GetRelationInfos builds.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCVXCodeMap : EntityMap
	{
		/// <summary>
		/// One key column; WriteBasicSchema makes it the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 
			{
				"CVXCodeUid",
			};

		/// <summary>
		/// Holds the same ten names in the same order as attributes. HasColumn searches only this
		/// array.
		/// </summary>
		private static readonly string[] columns = 
			{
				"CVXCodeUid",
				"ExternalID",
				"Name",
				"CVXShortDesc",
				"CVXFullVaccineName",
				"Notes",
				"UserDefined",
				"Inactive",
				"LastModifiedByUid",
				"LastModifiedDate",
			};

		private static readonly string[] attributes =
			{
				"CVXCodeUid",
				"ExternalID",
				"Name",
				"CVXShortDesc",
				"CVXFullVaccineName",
				"Notes",
				"UserDefined",
				"Inactive",
				"LastModifiedByUid",
				"LastModifiedDate",
			};

		/// <summary>
		/// Each name is a key built in GetRelationInfos. Two of them target ListTypeofVaccine, so
		/// the name tells them apart, not the type.
		/// </summary>
		private static readonly string[] relations = 
			{
				"ImmzForecastDetailCVXCode",
				"ListTypeofVaccineCVXCodeUnspecified",
				"ListTypeofVaccineCVXCode",
			};

		/// <summary>
		/// Empty, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
			{
			};

		private static readonly string[] largeProperties = 
			{
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary()
		{
			{"CanTranslate", "false" },
		};

		/// <summary>
		/// Null, like ClassMapColumn, so no class-map column is set for this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null. For example, passing three
		/// objects yields a list of those three.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCVXCode> eolist = new EntityObjectList<ListCVXCode>();
			if (list != null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}
		
		public override Type ObjectType => typeof(ListCVXCode);
		public override Type ObjectTypeList => typeof(EntityObjectList<ListCVXCode>);
		public override string TableName => "ListCVXCode";
		public override string[] PrimaryKeyColumns => pkcolumns;
		public override string[] Columns => columns;
		public override string[] Attributes => attributes;
		public override string[] Relations => relations;
		public override string[] LargeProperties => largeProperties;
		public override IDictionary<object, Type> ClassMaps => classMaps;
		public override bool IsView => false;
		public override bool IsUDFView => false;
		public override bool CustomUpdateCommand => false;
		public override bool CustomInsertCommand => false;
		public override bool CustomDeleteCommand => false;
		public override string DatabaseSuffix => "";
		public override string ClassMapColumn => null;

		public override string[] UniqueIndexes => uniqueindexes;
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties => extendedProperties;

		
		/// <summary>
		/// Returns three relation entries, each keyed from ListCVXCode.CVXCodeUid with Rule.None
		/// for both update and delete. Two entries point at ListTypeofVaccine through different
		/// child columns: CVXCodeUnspecifiedUid and CVXCodeUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(3);
			relations.Add("ImmzForecastDetailCVXCode", new RelationInfo(Factory, typeof(ListCVXCode), typeof(ImmzForecastDetail), "CVXCodeUid", "CVXCodeUid", Rule.None, Rule.None));
			relations.Add("ListTypeofVaccineCVXCodeUnspecified", new RelationInfo(Factory, typeof(ListCVXCode), typeof(ListTypeofVaccine), "CVXCodeUid", "CVXCodeUnspecifiedUid", Rule.None, Rule.None));
			relations.Add("ListTypeofVaccineCVXCode", new RelationInfo(Factory, typeof(ListCVXCode), typeof(ListTypeofVaccine), "CVXCodeUid", "CVXCodeUid", Rule.None, Rule.None));
			return relations;
		}


		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. CLR types match
		/// GetPropertyType, for example Int16 for the TINYINT UserDefined.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add(
				"CVXCodeUid",
				typeof(Guid));
			dc.Unique = true;

			dc = table.Columns.Add(
				"ExternalID",
				typeof(string));
			// Only ExternalID, Notes and LastModifiedByUid set AllowDBNull explicitly. These are
			// exactly the three names for which IsRequired returns false.
			dc.AllowDBNull = true;

			dc = table.Columns.Add(
				"Name",
				typeof(string));

			dc = table.Columns.Add(
				"CVXShortDesc",
				typeof(string));

			dc = table.Columns.Add(
				"CVXFullVaccineName",
				typeof(string));

			dc = table.Columns.Add(
				"Notes",
				typeof(string));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(
				"UserDefined",
				typeof(Int16));

			dc = table.Columns.Add(
				"Inactive",
				typeof(bool));

			dc = table.Columns.Add(
				"LastModifiedByUid",
				typeof(Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(
				"LastModifiedDate",
				typeof(DateTime));

			// Set after all columns exist, since the key column is looked up by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["CVXCodeUid"]};
		}

		/// <summary>
		/// Needs the table to sit in a DataSet that holds a table named ListCVXCode, since the
		/// parent column is found by that name. Each relation is added only if no relation of that
		/// name exists and the child table is present. A repeat call adds no duplicate, and a
		/// missing child table skips that relation on this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;

			if(table.DataSet.Relations["ListCVXCode*ImmzForecastDetail.CVXCodeUid"] == null
				&& (table.DataSet.Tables.Contains("ImmzForecastDetail")))
			{
				dr = table.DataSet.Relations.Add("ListCVXCode*ImmzForecastDetail.CVXCodeUid", 
					table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"],
					table.DataSet.Tables["ImmzForecastDetail"].Columns["CVXCodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Two relations reach ListTypeofVaccine and differ only by child column. Their names
			// therefore end with that column.
			if(table.DataSet.Relations["ListCVXCode*ListTypeofVaccine.CVXCodeUnspecifiedUid"] == null
				&& (table.DataSet.Tables.Contains("ListTypeofVaccine")))
			{
				dr = table.DataSet.Relations.Add("ListCVXCode*ListTypeofVaccine.CVXCodeUnspecifiedUid", 
					table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"],
					table.DataSet.Tables["ListTypeofVaccine"].Columns["CVXCodeUnspecifiedUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if(table.DataSet.Relations["ListCVXCode*ListTypeofVaccine.CVXCodeUid"] == null
				&& (table.DataSet.Tables.Contains("ListTypeofVaccine")))
			{
				dr = table.DataSet.Relations.Add("ListCVXCode*ListTypeofVaccine.CVXCodeUid", 
					table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"],
					table.DataSet.Tables["ListTypeofVaccine"].Columns["CVXCodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Uses a linear, case-sensitive match against columns. An unknown name or null gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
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
				case "CVXCodeUid":
				return true;
				case "Name":
				return true;
				case "CVXShortDesc":
				return true;
				case "CVXFullVaccineName":
				return true;
				case "UserDefined":
				return true;
				case "Inactive":
				return true;
				case "LastModifiedDate":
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
		/// Only ExternalID (25) and Name (50) have sizes. Every other name gives -1, including the
		/// TEXT columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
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

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
		default:
			return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision, 3, matching its TINYINT type name. All others give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
		default:
			return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is Local. Every other name gives Utc, even non-date properties.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
		default:
			return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType falls back to the base for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CVXCodeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "CVXShortDesc":
					return "TEXT";
				case "CVXFullVaccineName":
					return "TEXT";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
		default:
		throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CVXCodeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "CVXShortDesc":
					return typeof(string);
				case "CVXFullVaccineName":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(Int16);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
		default:
		return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name; relation data is built in GetRelationInfos.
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
		/// Throws for every name, mapped properties included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
