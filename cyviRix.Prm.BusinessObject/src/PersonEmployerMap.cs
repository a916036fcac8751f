/*
 * Describes how PersonEmployer entities map onto a DataTable for the Neo entity framework. It
 * covers the table name, its fifteen columns, the Guid primary key, five parent relations, and
 * per-column metadata such as required flags, SQL type names, entity types and size limits. Most
 * answers come from static readonly arrays or string switches keyed by column name, so renaming a
 * column means changing it in the arrays, in every switch, in WriteBasicSchema and in the relation
 * code. WriteBasicSchema creates the columns that WriteRelations later looks up by name, and each
 * relation is added only when its parent table is already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Contains the map to the PersonEmployer object
	/// </summary>
	/// 
	[ExcludeFromCodeCoverage]
	public class PersonEmployerMap : EntityMap
	{

		#region IEntityMap Members

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.CreateEntityList(IEnumerable{IEntityObject})" />
		/// </summary>
		/// 
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A typed list is always returned, so a null list yields an empty
			// EntityObjectList<PersonEmployer> rather than null.
			EntityObjectList<PersonEmployer> eos = new EntityObjectList<PersonEmployer>();
            if (list != null)
            {
                eos.AddRange(list);
            }
			return eos;
		}

		/// <summary>
		/// Returns the type of the PersonEmployer.
		/// </summary>
		/// 
		public override Type ObjectType
		{
			get { return typeof(PersonEmployer); }
		}
        /// <summary>
        /// Returns the list type of the <see cref="PersonEmployer"/>.
        /// </summary>
        /// 
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<PersonEmployer>); }
        }
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.TableName" />
		/// </summary>
		/// 
		public override string TableName
		{
			// WriteRelations finds the child table in its DataSet by the same literal
			// "PersonEmployer", so the two strings must stay equal.
			get {return "PersonEmployer"; }
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.PrimaryKeyColumns" />
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Returns the shared static array itself, not a copy, so writing into the result
			// changes the key list for every PersonEmployerMap.
			get {return pkcolumns;}
		}
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.Columns" />
		/// </summary>
		public override string[] Columns
		{
			get {return columns;}
		}
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.Attributes" />
		/// </summary>
		public override string[] Attributes
		{
			get {return attributes;}
		}
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.Relations" />
		/// </summary>
		public override string[] Relations
		{
			get {return relations;}
		}
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.LargeProperties" />
		/// </summary>
		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.ClassMaps" />
		/// </summary>
		public override IDictionary<object,Type> ClassMaps
		{
			get {return classMaps;}
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.IsView" />
		/// </summary>
		public override bool IsView
		{
			get {return false;}
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.IsUDFView" />
		/// </summary>
		public override bool IsUDFView
		{
			get {return false;}
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.CustomUpdateCommand" />
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get {return false; }
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.CustomInsertCommand" />
		/// </summary>
		public override bool CustomInsertCommand
		{
			get {return false; }
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.CustomDeleteCommand" />
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get {return false; }
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.DatabaseSuffix" />
		/// </summary>
		public override string DatabaseSuffix
		{
			get {return ""; }
		}
		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.ClassMapColumn" />
		/// </summary>
		public override string ClassMapColumn
		{
			// Returns null, which matches classMaps also being null: this entity has no column for
			// picking a mapped subtype.
			get {return null; }
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.UniqueIndexes" />
		/// </summary>
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes; }
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.GetUniqueIndexColumns(string)" />
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, and uniqueindexes is empty, so no name has
			// columns to look up.
			return null;
		}

		/// <summary>
		/// <see cref="P:Neo.Core.Util.IEntityMap.ExtendedProperties" />
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetRelationInfos" />
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 5 matches the five entries added below, whose keys are the names in
			// the relations array. Hashtable.Add throws on a duplicate key, so each relation name
			// may appear only once.
			Hashtable lookup = new Hashtable(5);
			// The Employer parent's key column is CorporationUid, not EmployerUid, so the link is
			// Employer.CorporationUid to PersonEmployer.EmployerUid. The same pair is repeated in
			// WriteRelations and GetPropertyRelationInfo, and all three must change together.
			lookup.Add("Employer",new RelationInfo(Factory,typeof(Employer),typeof(PersonEmployer),"CorporationUid","EmployerUid"));
			lookup.Add("EmploymentStatus",new RelationInfo(Factory,typeof(ListEmploymentStatus),typeof(PersonEmployer),"EmploymentStatusUid","EmploymentStatusUid"));
			lookup.Add("Industry",new RelationInfo(Factory,typeof(ListIndustry),typeof(PersonEmployer),"IndustryUid","IndustryUid"));
			lookup.Add("Occupation",new RelationInfo(Factory,typeof(ListOccupation),typeof(PersonEmployer),"OccupationUid","OccupationUid"));
			lookup.Add("Person",new RelationInfo(Factory,typeof(Person),typeof(PersonEmployer),"PersonUid","PersonUid"));
			return lookup;
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.GetPkInitializer" />
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the schema for the basic table.
		/// </summary>
		/// 
		/// <param name="table">The existing table, created by the Factory.</param>
		/// 
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PersonEmployerUid",typeof(System.Guid));
			// Unique makes the DataTable reject a second row with the same PersonEmployerUid even
			// before the primary key is assigned at the end.
			column.Unique = true;
			// PersonUid, DisplayOrder and LastModifiedDate leave AllowDBNull at its DataColumn
			// default. Together with PersonEmployerUid they are the four columns that IsRequired
			// reports as required.
			column = table.Columns.Add("PersonUid",typeof(System.Guid));
			column = table.Columns.Add("EmployerUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("EmploymentStatusUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("IndustryUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccupationUid",typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder",typeof(System.Int32));
			// The table column is DateTime, but GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this property, and the same holds for EndDate.
			column = table.Columns.Add("StartDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			// Fuzzy dates are stored as strings here, while GetPropertyType reports TimeFrame, the
			// type name is XML and GetXmlPropertyRootName supplies the root element.
			column = table.Columns.Add("StartFuzzyDate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndFuzzyDate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Department",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			column.AllowDBNull = true;
			// The key is set only after every column exists. Assigning PrimaryKey makes
			// PersonEmployerUid non-nullable and unique in the DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["PersonEmployerUid"]};
		}

		/// <summary>
		/// Writes relations to tables in a DataSet.
		/// </summary>
		/// 
		/// <param name="table">The table to write relations to.</param>
		/// 
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only if none of that name exists yet and the parent table is
			// in the DataSet. A repeat call, or a call made before the parent table is added,
			// therefore skips that relation instead of throwing. table.DataSet must not be null.
			if (table.DataSet.Relations["Employer*PersonEmployer.EmployerUid"] == null && table.DataSet.Tables.Contains("Employer"))
			{
				// The child column is taken from the DataSet's "PersonEmployer" table, not from
				// the table parameter, so the child table must be in the same DataSet under that
				// name.
				rel = table.DataSet.Relations.Add("Employer*PersonEmployer.EmployerUid",table.DataSet.Tables["Employer"].Columns["CorporationUid"],table.DataSet.Tables["PersonEmployer"].Columns["EmployerUid"]);
				// Rule.None means a change to, or deletion of, an Employer row is not carried to
				// the PersonEmployer rows that point at it. The status, industry and occupation
				// relations below use the same rules.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListEmploymentStatus*PersonEmployer.EmploymentStatusUid"] == null && table.DataSet.Tables.Contains("ListEmploymentStatus"))
			{
				rel = table.DataSet.Relations.Add("ListEmploymentStatus*PersonEmployer.EmploymentStatusUid",table.DataSet.Tables["ListEmploymentStatus"].Columns["EmploymentStatusUid"],table.DataSet.Tables["PersonEmployer"].Columns["EmploymentStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListIndustry*PersonEmployer.IndustryUid"] == null && table.DataSet.Tables.Contains("ListIndustry"))
			{
				rel = table.DataSet.Relations.Add("ListIndustry*PersonEmployer.IndustryUid",table.DataSet.Tables["ListIndustry"].Columns["IndustryUid"],table.DataSet.Tables["PersonEmployer"].Columns["IndustryUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListOccupation*PersonEmployer.OccupationUid"] == null && table.DataSet.Tables.Contains("ListOccupation"))
			{
				rel = table.DataSet.Relations.Add("ListOccupation*PersonEmployer.OccupationUid",table.DataSet.Tables["ListOccupation"].Columns["OccupationUid"],table.DataSet.Tables["PersonEmployer"].Columns["OccupationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Person*PersonEmployer.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				rel = table.DataSet.Relations.Add("Person*PersonEmployer.PersonUid",table.DataSet.Tables["Person"].Columns["PersonUid"],table.DataSet.Tables["PersonEmployer"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Person is the only parent with Cascade delete: removing a Person row from the
				// DataSet also removes its PersonEmployer rows, while a change to PersonUid is not
				// carried over.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_HasColumn(string)" />
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Uses an exact, case-sensitive match against the columns array, so null, a relation
			// name or a differently cased name gives false.
			foreach (string s in columns) if (s==propName) return true;
			return false;
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_IsRequired(string)" />
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// These four are exactly the columns that WriteBasicSchema never marks with
			// AllowDBNull = true. Every other name, including EmployerUid and unknown names, is
			// reported as optional.
			switch (propName)
			{
				case "PersonEmployerUid":
				{
					return true;
				}
				case "PersonUid":
				{
					return true;
				}
				case "DisplayOrder":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
				default:
				{
					return false;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_IsHidden(string)" />
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// The switch has only a default branch, so no column is hidden.
			switch (propName)
			{
				default:
				{
					return false;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_IsLargeProperty(string)" />
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Always false, which agrees with the empty largeProperties array.
			switch (propName)
			{
				default:
				{
					return false;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyMaxSize(string)" />
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only Department reports a size, 50, which goes with its VARCHAR type name. Every
			// other column, Notes included, gets -1.
			switch (propName)
			{
				case "Department":
				{
					return 50;
				}
				default:
				{
					return -1;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyScale(string)" />
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// No column reports a scale, so every name, known or not, gets -1.
			switch (propName)
			{
				default:
				{
					return -1;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyPrecision(string)" />
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// DisplayOrder, the INTEGER column, reports precision 10; all other names get -1.
			switch (propName)
			{
				case "DisplayOrder":
				{
					return 10;
				}
				default:
				{
					return -1;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyDateTimeBehavior(string)" />
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so LastModifiedDate gets the same behavior as every other
			// column.
			switch (propName)
			{
				case "LastModifiedDate":
				{
					return DateTimeBehavior.None;
				}
				default:
				{
					return DateTimeBehavior.None;
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyTypeName(string)" />
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Gives the SQL type name for each of the fifteen columns. Unlike GetPropertyType it
			// has no base fallback: any other name, such as a relation name like Employer, throws
			// ApplicationException.
			switch (propName)
			{
				case "PersonEmployerUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PersonUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "EmployerUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "EmploymentStatusUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "IndustryUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "OccupationUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "DisplayOrder":
				{
					return "INTEGER";
				}
				case "StartDate":
				{
					return "DATE";
				}
				case "StartFuzzyDate":
				{
					return "XML";
				}
				case "EndDate":
				{
					return "DATE";
				}
				case "EndFuzzyDate":
				{
					return "XML";
				}
				case "Department":
				{
					return "VARCHAR";
				}
				case "Notes":
				{
					return "TEXT";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.GetPropertyType(string)" />
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PersonEmployerUid":
				{
					return typeof(System.Guid);
				}
				case "PersonUid":
				{
					return typeof(System.Guid);
				}
				case "EmployerUid":
				{
					return typeof(System.Guid);
				}
				case "EmploymentStatusUid":
				{
					return typeof(System.Guid);
				}
				case "IndustryUid":
				{
					return typeof(System.Guid);
				}
				case "OccupationUid":
				{
					return typeof(System.Guid);
				}
				case "DisplayOrder":
				{
					return typeof(int);
				}
				case "StartDate":
				{
					// The entity type NeoDate differs from the DateTime type of the table column;
					// EndDate below follows the same pattern.
					return typeof(NeoDate);
				}
				case "StartFuzzyDate":
				{
					return typeof(TimeFrame);
				}
				case "EndDate":
				{
					return typeof(NeoDate);
				}
				case "EndFuzzyDate":
				{
					return typeof(TimeFrame);
				}
				case "Department":
				{
					return typeof(string);
				}
				case "Notes":
				{
					return typeof(string);
				}
				case "LastModifiedDate":
				{
					return typeof(DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				default:
				{
					// Names outside the fifteen columns are passed on to EntityMap rather than
					// throwing as GetPropertyTypeName does.
					return base.GetPropertyType(propName);
				}
			}

		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetPropertyRelationInfo(string)" />
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on each call, with the same arguments as the matching
			// entry in GetRelationInfos, and is keyed by the foreign-key column name.
			if (propName=="EmployerUid")
				return new RelationInfo(Factory,typeof(Employer),typeof(PersonEmployer),"CorporationUid","EmployerUid");
			if (propName=="EmploymentStatusUid")
				return new RelationInfo(Factory,typeof(ListEmploymentStatus),typeof(PersonEmployer),"EmploymentStatusUid","EmploymentStatusUid");
			if (propName=="IndustryUid")
				return new RelationInfo(Factory,typeof(ListIndustry),typeof(PersonEmployer),"IndustryUid","IndustryUid");
			if (propName=="OccupationUid")
				return new RelationInfo(Factory,typeof(ListOccupation),typeof(PersonEmployer),"OccupationUid","OccupationUid");
			if (propName=="PersonUid")
				return new RelationInfo(Factory,typeof(Person),typeof(PersonEmployer),"PersonUid","PersonUid");
			// Any other name gets null, including the primary key, the relation names such as
			// Employer, and LastModifiedByUid, which is not mapped to a relation here.
			return null;
		}

		/// <summary>
		/// <see cref="M:Neo.Core.Util.IEntityMap.TableMap_GetXmlPropertyRootName(string)" />
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only the two fuzzy-date columns are XML-typed, and both share
			// TimeFrameBase.RootName; any other column name throws.
			switch (propName)
			{
				case "StartFuzzyDate":
				return TimeFrameBase.RootName;
				case "EndFuzzyDate":
				return TimeFrameBase.RootName;
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}

		}
		#endregion

		#region Arrays

		/// <summary>
		/// A single-column key that must match the PrimaryKey assigned in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PersonEmployerUid" };
		/// <summary>
		/// These fifteen names must match the cases in GetPropertyTypeName and GetPropertyType and
		/// the columns built in WriteBasicSchema. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"PersonEmployerUid","PersonUid","EmployerUid","EmploymentStatusUid","IndustryUid","OccupationUid","DisplayOrder","StartDate","StartFuzzyDate","EndDate","EndFuzzyDate","Department","Notes","LastModifiedDate","LastModifiedByUid" };
		/// <summary>
		/// Lists the same fifteen names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PersonEmployerUid","PersonUid","EmployerUid","EmploymentStatusUid","IndustryUid","OccupationUid","DisplayOrder","StartDate","StartFuzzyDate","EndDate","EndFuzzyDate","Department","Notes","LastModifiedDate","LastModifiedByUid" };
		/// <summary>
		/// These names match the keys that GetRelationInfos adds, one per parent table.
		/// </summary>
		private static readonly string[] relations = new string[]{"Employer","EmploymentStatus","Industry","Occupation","Person" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Empty, and shared by every instance through ExtendedProperties. StringDictionary is
		/// mutable, so anything added through that property is seen by every PersonEmployerMap.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		#endregion

		#region Class Maps

		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps receive null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#endregion
	}
}
