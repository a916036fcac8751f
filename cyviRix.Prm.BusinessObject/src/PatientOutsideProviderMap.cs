/*
 * Describes the PatientOutsideProvider entity to the Neo mapping framework, which links a patient
 * to a provider with a display order and last-modified stamp. It supplies the table name, column
 * and key lists, relation metadata, per-property types and constraints, and code that builds a
 * matching ADO.NET DataTable schema and its DataSet relations. The column arrays, the relation
 * names, the schema columns and the per-property switches all use the same six property names, so
 * adding or renaming a column means editing every one of them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientOutsideProviderMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientOutsideProvider> outList = new EntityObjectList<PatientOutsideProvider>();
			if (list != null)
				outList.AddRange(list);

			return outList;
		}

		public override Type ObjectType
		{
			get { return typeof(PatientOutsideProvider); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientOutsideProvider>); }
		}
		public override string TableName
		{
			get { return "PatientOutsideProvider"; }
		}

		/// <summary>
		/// These static arrays are shared by every map instance and returned directly by the
		/// properties, so a caller that writes into one changes it for all users.
		/// </summary>
		private static readonly String[] pkcolumns = new string[] { "PatientOutsideProviderUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		private static readonly String[] columns = new string[] { "PatientOutsideProviderUid","PatientUid","ProviderUid","DisplayOrder","LastModifiedDate","LastModifiedByUid" };
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly String[] attributes = new string[] { "PatientOutsideProviderUid","PatientUid","ProviderUid","DisplayOrder","LastModifiedDate","LastModifiedByUid" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names must match the keys added in GetRelationInfos, which are the same three
		/// strings.
		/// </summary>
		private static readonly String[] relations = new string[] { "Patient","Provider","ViewOutsideProviderPatientOutsideProvider" };
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly String[] uniqueindexes = new string[] { };
		private static readonly String[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null class maps together with a null ClassMapColumn mean no subtype is chosen per row;
		/// every row maps to PatientOutsideProvider.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override String DatabaseSuffix { get { return ""; } }
		public override String ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No unique indexes are declared, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Patient and Provider both join through their PersonUid column: Patient.PersonUid matches
		/// this entity's PatientUid, and Provider.PersonUid matches ProviderUid. The third entry
		/// makes this entity the parent of ViewOutsideProvider on PatientOutsideProviderUid, with
		/// Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(3);
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientOutsideProvider), "PersonUid", "PatientUid"));
			relations.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientOutsideProvider), "PersonUid", "ProviderUid"));
			relations.Add("ViewOutsideProviderPatientOutsideProvider", new RelationInfo(Factory, typeof(PatientOutsideProvider), typeof(ViewOutsideProvider), "PatientOutsideProviderUid", "PatientOutsideProviderUid", Rule.None, Rule.None));

			return relations;
		}

		/// <summary>
		/// A new initializer is returned on each call; it matches the Guid type of the single key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// The key column is marked unique and later becomes the table's primary key, so
			// duplicate Guids are rejected when rows are added.
			col = table.Columns.Add("PatientOutsideProviderUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));

			// At this point col refers to LastModifiedByUid, the last column added, which is also
			// the one property IsRequired reports as optional.
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["PatientOutsideProviderUid"] };
		}  // END:  WriteBasicSchema


		/// <summary>
		/// Each relation is added only if no relation with that name exists yet and the other table
		/// is already in the DataSet. Calling this again, or loading tables in any order, therefore
		/// never adds a duplicate relation. It also assumes this table is registered in the DataSet
		/// under the name PatientOutsideProvider.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["Patient*PatientOutsideProvider.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*PatientOutsideProvider.PatientUid",
					 table.DataSet.Tables["Patient"].Columns["PersonUid"],
					 table.DataSet.Tables["PatientOutsideProvider"].Columns["PatientUid"]);

				// With Rule.None, changing or deleting a parent row does not cascade to
				// PatientOutsideProvider rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*PatientOutsideProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*PatientOutsideProvider.ProviderUid",
					 table.DataSet.Tables["Provider"].Columns["PersonUid"],
					 table.DataSet.Tables["PatientOutsideProvider"].Columns["ProviderUid"]);

				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here this table is the parent, so the view's rows are the children of
			// PatientOutsideProvider rows.
			if (table.DataSet.Relations["PatientOutsideProvider*ViewOutsideProvider.PatientOutsideProviderUid"] == null && table.DataSet.Tables.Contains("ViewOutsideProvider"))
			{
				relation = table.DataSet.Relations.Add("PatientOutsideProvider*ViewOutsideProvider.PatientOutsideProviderUid",
					 table.DataSet.Tables["PatientOutsideProvider"].Columns["PatientOutsideProviderUid"],
					 table.DataSet.Tables["ViewOutsideProvider"].Columns["PatientOutsideProviderUid"]);

				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}  // END:  WriteRelations

		/// <summary>
		/// The linear, case-sensitive scan means "patientuid" is not found; a null name returns
		/// false.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String prop in Columns)
			{
				if (prop == propName)
					return true;
			}
			return false;
		}  // END:  HasColumn

		/// <summary>
		/// Every column except LastModifiedByUid is required; unknown names report false rather
		/// than throwing.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch (propName)
			{
				case "PatientOutsideProviderUid": return true;
				case "PatientUid": return true;
				case "ProviderUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}  // END:  IsRequired

		/// <summary>
		/// No property is hidden, large, size-limited or scaled, so these switches hold only their
		/// default branch.
		/// </summary>
		public override Boolean IsHidden(String propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}  // END:  IsHidden

		public override Boolean IsLargeProperty(String propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}  // END:  IsLargeProperty

        public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}  // END:  GetPropertyMaxSize

		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}  // END: GetPropertyScale

		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				// DisplayOrder is an Int32, and 10 is the count of decimal digits in its largest
				// value, 2147483647.
				case "DisplayOrder": return 10;
				default: return -1;
			}
		}  // END: GetPropertyPrecision

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				// Both branches return None, so every property, dated or not, gets the same
				// behavior.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}  // END:  GetPropertyDateTimeBehavior

		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "PatientOutsideProviderUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Unknown names throw here, whereas GetPropertyType below defers them to the base
				// class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}  // END:  GetPropertyTypeName

		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "PatientOutsideProviderUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}  // END:  GetPropertyType

        /// <summary>
        /// Only the two foreign-key properties get relation info, and a new RelationInfo is built
        /// on each call. The view relation is keyed on the primary key, so asking for
        /// PatientOutsideProviderUid returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
                case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(PatientOutsideProvider), "PersonUid", "PatientUid");
                case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(PatientOutsideProvider), "PersonUid", "ProviderUid");
                default: return null;
            }
        }

		/// <summary>
		/// This throws ApplicationException for every name, including the six known columns.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	} // END:  class PatientOutsideProviderMap
} // END:  namespace cyviRix.Prm.BusinessObject
