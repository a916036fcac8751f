/*
 * Describes to the Neo entity framework how ImmzCPII objects map onto the ImmzCPII table: its
 * columns, key, types, nullability and links to five parent tables. Static arrays hold the column,
 * attribute and relation names that the property getters return. Per-property switch methods
 * answer type, precision, requirement and relation questions by name. WriteBasicSchema builds the
 * DataTable columns and key, and WriteRelations then adds DataRelations to the table's DataSet, so
 * the table must already belong to a DataSet and have its foreign key columns when WriteRelations
 * runs. GetRelationInfos and GetPropertyRelationInfo describe the same five links and must be kept
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	//
	// MAP : ImmzCPII
	//
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ImmzCPIIMap : Neo.Framework.EntityMap
	{

		/// <summary>
		/// Single-column key. GetPkInitializer fills it with a new Guid, and WriteBasicSchema makes
		/// the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = {"ImmzCPIIUid"};
		/// <summary>
		/// HasColumn scans this array with an exact, case-sensitive comparison, so a name missing
		/// here reports false even when the switch methods below know it.
		/// </summary>
		private static readonly string[] columns = {"ImmzCPIIUid", "ImmunizationHistoryUid", "EffectiveDate", "ExpirationDate", "ImmzContraindicationUid", "ImmzReactionUid", "ImmzEvidenceOfImmunityUid", "ImmzSpecialIndicationsUid", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Holds the same names as columns but is a separate array, so a column added to one list
		/// must also be added to the other.
		/// </summary>
		private static readonly string[] attributes = { "ImmzCPIIUid","ImmunizationHistoryUid","EffectiveDate","ExpirationDate","ImmzContraindicationUid","ImmzReactionUid","ImmzEvidenceOfImmunityUid","ImmzSpecialIndicationsUid","DisplayOrder","Notes","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate" }; 
		/// <summary>
		/// Each name here matches a key added in GetRelationInfos; renaming one without the other
		/// leaves a relation name with no RelationInfo.
		/// </summary>
		private static readonly string[] relations = {"ImmunizationHistory", "ImmzContraindication", "ImmzEvidenceOfImmunity", "ImmzReaction", "ImmzSpecialIndications"};		
		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		/// <summary>
		/// No entries are added to it in this class, and being static it is shared by every
		/// instance of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary(); 
		// Use caution! Objects referenced by ClassMaps and entity lists will not be garbage collected.
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps any sequence of entity objects in a typed ImmzCPII list. A null input yields an
		/// empty list rather than null, so callers can iterate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ImmzCPII> rc = new Neo.Framework.EntityObjectList<ImmzCPII>();
			if (list != null)
				rc.AddRange(list);
			return rc;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ImmzCPII);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<ImmzCPII>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ImmzCPII";
			}
		}

		/// <summary>
		/// These getters return the shared static arrays themselves, so a caller that writes into a
		/// returned array changes it for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// The flags from here down report a plain table with default insert, update and delete
		/// commands, no database suffix and no class map column.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}


		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh Hashtable on each call, keyed by the names in relations. Each
		/// RelationInfo gives the parent type, this child type and the key column on both sides,
		/// which here share one name. Hashtable.Add throws on a duplicate key, so each relation
		/// name may appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rc = new Hashtable(5);
			rc.Add("ImmunizationHistory", new RelationInfo(this.Factory, typeof(ImmunizationHistory), typeof(ImmzCPII), "ImmunizationHistoryUid", "ImmunizationHistoryUid")); 
			rc.Add("ImmzContraindication", new RelationInfo(this.Factory, typeof(ListImmzContraindication), typeof(ImmzCPII), "ImmzContraindicationUid", "ImmzContraindicationUid")); 
			rc.Add("ImmzEvidenceOfImmunity", new RelationInfo(this.Factory, typeof(ListImmzEvidenceOfImmunity), typeof(ImmzCPII), "ImmzEvidenceOfImmunityUid", "ImmzEvidenceOfImmunityUid")); 
			rc.Add("ImmzReaction", new RelationInfo(this.Factory, typeof(ListImmzReaction), typeof(ImmzCPII), "ImmzReactionUid", "ImmzReactionUid")); 
			rc.Add("ImmzSpecialIndications", new RelationInfo(this.Factory, typeof(ListImmzSpecialIndications), typeof(ImmzCPII), "ImmzSpecialIndicationsUid", "ImmzSpecialIndicationsUid")); 
			return rc;
		}

		/// <summary>
		/// Keys come from new Guids, matching the Guid type of ImmzCPIIUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. The five columns that
		/// IsRequired reports as required are exactly the ones added without an AllowDBNull line.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Unique rejects duplicate keys in memory before any save; the PrimaryKey set at the
			// end enforces the same rule.
			c = table.Columns.Add("ImmzCPIIUid", typeof(Guid));
				 c.Unique = true;
			c = table.Columns.Add("ImmunizationHistoryUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("EffectiveDate", typeof(DateTime));
			 c.AllowDBNull = true;
			c = table.Columns.Add("ExpirationDate", typeof(DateTime));
			 c.AllowDBNull = true;
			c = table.Columns.Add("ImmzContraindicationUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("ImmzReactionUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("ImmzEvidenceOfImmunityUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("ImmzSpecialIndicationsUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("Notes", typeof(string));
			 c.AllowDBNull = true;
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			 c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Set only after every column exists. From then on the DataTable rejects rows whose
			// ImmzCPIIUid is null or repeated.
			table.PrimaryKey = new DataColumn[] {table.Columns["ImmzCPIIUid"]};
		}

		/// <summary>
		/// Adds one DataRelation for each parent table present in the same DataSet and skips any
		/// whose relation name is already registered, so a second call adds no duplicates. A parent
		/// table that is not present is skipped. Rule.None on both update and delete means changing
		/// or deleting a parent row does not cascade into ImmzCPII rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ImmunizationHistory*ImmzCPII.ImmunizationHistoryUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				// The child column is looked up through the DataSet by the name ImmzCPII rather
				// than through table, so the table must carry that name. Relations.Add creates a
				// foreign key constraint by default, which is why ChildKeyConstraint can be set on
				// the next lines.
				rel = table.DataSet.Relations.Add("ImmunizationHistory*ImmzCPII.ImmunizationHistoryUid", table.DataSet.Tables["ImmunizationHistory"].Columns["ImmunizationHistoryUid"] , table.DataSet.Tables["ImmzCPII"].Columns["ImmunizationHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListImmzContraindication*ImmzCPII.ImmzContraindicationUid"] == null && table.DataSet.Tables.Contains("ListImmzContraindication"))
			{
				rel = table.DataSet.Relations.Add("ListImmzContraindication*ImmzCPII.ImmzContraindicationUid", table.DataSet.Tables["ListImmzContraindication"].Columns["ImmzContraindicationUid"] , table.DataSet.Tables["ImmzCPII"].Columns["ImmzContraindicationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListImmzEvidenceOfImmunity*ImmzCPII.ImmzEvidenceOfImmunityUid"] == null && table.DataSet.Tables.Contains("ListImmzEvidenceOfImmunity"))
			{
				rel = table.DataSet.Relations.Add("ListImmzEvidenceOfImmunity*ImmzCPII.ImmzEvidenceOfImmunityUid", table.DataSet.Tables["ListImmzEvidenceOfImmunity"].Columns["ImmzEvidenceOfImmunityUid"] , table.DataSet.Tables["ImmzCPII"].Columns["ImmzEvidenceOfImmunityUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListImmzReaction*ImmzCPII.ImmzReactionUid"] == null && table.DataSet.Tables.Contains("ListImmzReaction"))
			{
				rel = table.DataSet.Relations.Add("ListImmzReaction*ImmzCPII.ImmzReactionUid", table.DataSet.Tables["ListImmzReaction"].Columns["ImmzReactionUid"] , table.DataSet.Tables["ImmzCPII"].Columns["ImmzReactionUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListImmzSpecialIndications*ImmzCPII.ImmzSpecialIndicationsUid"] == null && table.DataSet.Tables.Contains("ListImmzSpecialIndications"))
			{
				rel = table.DataSet.Relations.Add("ListImmzSpecialIndications*ImmzCPII.ImmzSpecialIndicationsUid", table.DataSet.Tables["ListImmzSpecialIndications"].Columns["ImmzSpecialIndicationsUid"] , table.DataSet.Tables["ImmzCPII"].Columns["ImmzSpecialIndicationsUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear search over the fourteen column names; an attribute name not in columns returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Names the five properties that must have a value. Any other name, including an unknown
		/// one, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ImmzCPIIUid":
					 return true;
				case "DisplayOrder":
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

		/// <summary>
		/// Returns false for every name.
		/// </summary>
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
		/// Returns -1 for every name, Notes included; the scale method below does the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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
		/// Only the two integer columns report a precision: 10 for DisplayOrder and 3 for
		/// UserDefined. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					 return 10;
				case "UserDefined":
					 return 3;
				default:
					 return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate keeps its time part with DateTimeBehavior.None. Every other name gets
		/// DateOnly, whether or not it is a date, and this covers EffectiveDate and ExpirationDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					 return DateTimeBehavior.None;
				default:
					 return DateTimeBehavior.DateOnly;
			}
		}

		/// <summary>
		/// Returns each column's database type name. An unknown name throws ApplicationException
		/// here, whereas GetPropertyType passes it on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ImmzCPIIUid":
					 return "UNIQUEIDENTIFIER";
				case "ImmunizationHistoryUid":
					 return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					 return "DATE";
				case "ExpirationDate":
					 return "DATE";
				case "ImmzContraindicationUid":
					 return "UNIQUEIDENTIFIER";
				case "ImmzReactionUid":
					 return "UNIQUEIDENTIFIER";
				case "ImmzEvidenceOfImmunityUid":
					 return "UNIQUEIDENTIFIER";
				case "ImmzSpecialIndicationsUid":
					 return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					 return "INTEGER";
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

		/// <summary>
		/// EffectiveDate and ExpirationDate are exposed as NeoDate even though their DataTable
		/// columns are DateTime, while LastModifiedDate stays DateTime. Names not listed fall
		/// through to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ImmzCPIIUid":
					 return typeof(System.Guid);
				case "ImmunizationHistoryUid":
					 return typeof(System.Guid);
				case "EffectiveDate":
					 return typeof(Neo.Core.NeoDate);
				case "ExpirationDate":
					 return typeof(Neo.Core.NeoDate);
				case "ImmzContraindicationUid":
					 return typeof(System.Guid);
				case "ImmzReactionUid":
					 return typeof(System.Guid);
				case "ImmzEvidenceOfImmunityUid":
					 return typeof(System.Guid);
				case "ImmzSpecialIndicationsUid":
					 return typeof(System.Guid);
				case "DisplayOrder":
					 return typeof(int);
				case "Notes":
					 return typeof(string);
				case "UserDefined":
					 return typeof(System.Int16);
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
		/// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses,
		/// for the five foreign key properties only. Any other name, including the key ImmzCPIIUid,
		/// gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ImmunizationHistoryUid":
					 return new RelationInfo(this.Factory, typeof(ImmunizationHistory), typeof(ImmzCPII), "ImmunizationHistoryUid", "ImmunizationHistoryUid");
				case "ImmzContraindicationUid":
					 return new RelationInfo(this.Factory, typeof(ListImmzContraindication), typeof(ImmzCPII), "ImmzContraindicationUid", "ImmzContraindicationUid");
				case "ImmzEvidenceOfImmunityUid":
					 return new RelationInfo(this.Factory, typeof(ListImmzEvidenceOfImmunity), typeof(ImmzCPII), "ImmzEvidenceOfImmunityUid", "ImmzEvidenceOfImmunityUid");
				case "ImmzReactionUid":
					 return new RelationInfo(this.Factory, typeof(ListImmzReaction), typeof(ImmzCPII), "ImmzReactionUid", "ImmzReactionUid");
				case "ImmzSpecialIndicationsUid":
					 return new RelationInfo(this.Factory, typeof(ListImmzSpecialIndications), typeof(ImmzCPII), "ImmzSpecialIndicationsUid", "ImmzSpecialIndicationsUid");
				default:
					 return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
