/*
 * Describes the VisitDiet table to the Neo mapping layer: its name, ten columns, Guid primary key,
 * two parent relations and per-property metadata such as required flags, SQL type names, CLR types
 * and size limits. The static arrays at the bottom back the array-valued properties, while the
 * switch-based lookups repeat the same column names by hand. Adding or renaming a column therefore
 * means updating the columns and attributes arrays, WriteBasicSchema, IsRequired,
 * GetPropertyTypeName and GetPropertyType together. WriteBasicSchema builds the DataTable shape,
 * and WriteRelations links it to ListDiet and VisitPlan tables when they exist in the same
 * DataSet.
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
	public class VisitDietMap : EntityMap
	{
		#region constructors

		public VisitDietMap()
		{
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Wraps the given entities in a typed VisitDiet list; a null input gives an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitDiet> eo = new EntityObjectList<VisitDiet>();

			if (list != null)
			{
				eo.AddRange(list);
			}
			return eo;
		}

		public override System.Type ObjectType
		{
			get { return typeof(VisitDiet); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitDiet>); }
		}

		public override string TableName
		{
			get { return "VisitDiet"; }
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

		public override IDictionary<object, System.Type> ClassMaps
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

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations added below, whose names "Diet" and "Visit" are
			// the same as the relations array.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(2);
			infos.Add("Diet", new RelationInfo(Factory, typeof(ListDiet), typeof(VisitDiet), @"DietUid", "DietUid"));
			infos.Add("Visit", new RelationInfo(Factory, typeof(VisitPlan), typeof(VisitDiet), @"VisitUid", "VisitUid"));
			return infos;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Keys come from a fresh Guid for each new entity rather than from the database.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#region GenerateSchema methods

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("VisitDietUid", typeof(System.Guid));
			// Uniqueness is set here, and the same column becomes the primary key at the end of
			// this method.
			dc.Unique = true;
			
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc = table.Columns.Add("DietUid", typeof(System.Guid));
			dc = table.Columns.Add("Name", typeof(string));
			// Name, Notes and LastModifiedByUid are the three columns marked nullable, and they
			// are the same three that IsRequired reports as optional.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder", System.Type.GetType("System.Int32"));
			dc = table.Columns.Add("IsDelete", System.Type.GetType("System.Boolean"));
			dc = table.Columns.Add("IsAddendum", System.Type.GetType("System.Boolean"));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", System.Type.GetType("System.DateTime"));
			// Making VisitDietUid the primary key also stops the DataTable from accepting null in
			// that column.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitDietUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Checking the relation name first keeps a repeated call on the same DataSet from
			// adding a duplicate relation, and checking for the parent table avoids reading
			// columns of a table that is not loaded. The child side is read as the VisitDiet table
			// of the DataSet, so this table must already be in it.
			if (table.DataSet.Relations["ListDiet*VisitDiet.DietUid"] == null && table.DataSet.Tables.Contains("ListDiet"))
			{
				rel = table.DataSet.Relations.Add("ListDiet*VisitDiet.DietUid", table.DataSet.Tables["ListDiet"].Columns["DietUid"], table.DataSet.Tables["VisitDiet"].Columns["DietUid"]);
				// With Rule.None, changing or deleting a ListDiet row does not touch VisitDiet
				// rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["VisitPlan*VisitDiet.VisitUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
			{
				rel = table.DataSet.Relations.Add("VisitPlan*VisitDiet.VisitUid", table.DataSet.Tables["VisitPlan"].Columns["VisitUid"], table.DataSet.Tables["VisitDiet"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the ListDiet link, deleting a VisitPlan row also deletes its VisitDiet
				// rows in the DataSet.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		#endregion

		//HasColumn
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive comparison against the columns array; a name that differs only
			// in case, or null, returns false.
			foreach( string s in columns )
			{
				if( s == propName )
				{
					return true;
				}
			}
			return false;
		}

		//IsRequired
		public override bool IsRequired(string propName)
		{
			// Reports as required the key, both foreign keys, DisplayOrder, both flags and
			// LastModifiedDate; every other name, including unknown ones, returns false.
			switch (propName)
			{
				case "VisitDietUid":
				{
					return true;
				}
				case "VisitUid":
				{
					return true;
				}
				case "DietUid":
				{
					return true;
				}
				case "DisplayOrder":
				{
					return true;
				}
				case "IsDelete":
				{
					return true;
				}
				case "IsAddendum":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
			}
			return false;
		}

		//IsHidden
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		//IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		//GetPropertyMaxSize
		public override int GetPropertyMaxSize(string propName)
		{
			// Only Name has a size, 100, matching its VARCHAR type; every other name returns -1.
			switch (propName)
			{
				case "Name":
				{
					return 100;
				}
			}
			return -1;
		}

		//GetPropertyScale
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		//GetPropertyPrecision
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// DisplayOrder reports precision 10, the number of digits in the largest Int32
				// value, 2147483647.
				case "DisplayOrder":
				{
					return 10;
				}
			}
			return -1;
		}

		//GetPropertyDateTimeBehavior
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Both paths return None, so every property, named or not, gets
				// DateTimeBehavior.None.
				case "LastModifiedDate":
				{
					return DateTimeBehavior.None;
				}
			}
			return DateTimeBehavior.None;
		}

		//GetPropertyTypeName
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitDietUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "VisitUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DietUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Name":
				{
					return "VARCHAR";
				}
				case "Notes":
				{
					return "TEXT";
				}
				case "DisplayOrder":
				{
					return "INTEGER";
				}
				case "IsDelete":
				{
					return "BIT";
				}
				case "IsAddendum":
				{
					return "BIT";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
			}
			// Unlike GetPropertyType, which falls back to the base class, an unknown name here
			// throws ApplicationException.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		//GetPropertyType
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitDietUid":
				{
					return typeof(System.Guid);
				}
				case "VisitUid":
				{
					return typeof(System.Guid);
				}
				case "DietUid":
				{
					return typeof(System.Guid);
				}
				case "Name":
				{
					return typeof(string);
				}
				case "Notes":
				{
					return typeof(string);
				}
				case "DisplayOrder":
				{
					return typeof(int);
				}
				case "IsDelete":
				{
					return typeof(bool);
				}
				case "IsAddendum":
				{
					return typeof(bool);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				case "LastModifiedDate":
				{
					return typeof(DateTime);
				}
			}
			// Names outside the ten columns are handed to the base EntityMap.
			return base.GetPropertyType(propName);
		}

		//GetPropertyRelationInfo
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Gives the same parent and key pairs as GetRelationInfos but looks them up by
			// foreign-key column instead of relation name; each call builds a new RelationInfo,
			// and non-key properties return null.
			switch (propName)
			{
				case "DietUid":
				{
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListDiet), typeof(VisitDiet), @"DietUid", "DietUid");
				}
				case "VisitUid":
				{
					return new Neo.Core.Util.RelationInfo(Factory, typeof(VisitPlan), typeof(VisitDiet), @"VisitUid", "VisitUid");
				}
			}
			return null;
		}

		//GetXmlPropertyRootName
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			// The switch has no cases, so every name reaches this throw.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region Constants


		private static readonly string[] pkcolumns = {"VisitDietUid" };

		/// <summary>
		/// Holds the same ten names in the same order as the columns built in WriteBasicSchema;
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = {"VisitDietUid" , "VisitUid" , "DietUid" , "Name" , "Notes" , "DisplayOrder" , "IsDelete" , "IsAddendum" , "LastModifiedByUid" , "LastModifiedDate" };
		
		private static readonly string[] attributes = {"VisitDietUid" , "VisitUid" , "DietUid" , "Name" , "Notes" , "DisplayOrder" , "IsDelete" , "IsAddendum" , "LastModifiedByUid" , "LastModifiedDate" };
		
		private static readonly string[] relations = {"Diet" , "Visit" };
		
		/// <summary>
		/// No unique indexes are listed, which agrees with GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null here goes with ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}
