/*
 * Describes to the Neo mapping layer how ListElectronicPayer objects sit in the
 * ListElectronicPayer table. It covers the fourteen columns with their CLR and SQL types, sizes
 * and required flags, a single GUID primary key, and three relations. The static name arrays feed
 * the property getters and HasColumn. WriteBasicSchema and WriteRelations build the matching
 * DataTable and DataRelations in a DataSet. GetRelationInfos and GetPropertyRelationInfo describe
 * the same links as RelationInfo objects. Column names are repeated as literals across the arrays,
 * the switch statements and the schema code, so adding or renaming a column means changing every
 * one of them together.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Table Map class for ElectronicPayer.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListElectronicPayerMap : EntityMap
	{
		/// <summary>
		/// The key is the single column ElectronicPayerUid, which WriteBasicSchema also marks
		/// unique and sets as the DataTable's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 
			new string[] {"ElectronicPayerUid"};
		/// <summary>
		/// Wraps the given objects in a typed list for this entity; a null sequence gives an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListElectronicPayer> newList = new EntityObjectList<ListElectronicPayer>();
	
			if (list != null)
			{
				newList.AddRange(list);
			}
	
			return newList;
		}
		/// <summary>
		/// Same names in the same order as the columns added in WriteBasicSchema; HasColumn
		/// searches this array, so a column missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = 
			new string[] {"ElectronicPayerUid", "ClaimClearingHouseUid", "ClearingHousePayerID", "PayerOrgID", "ExternalID", "Inactive", "Name", "Notes", "RegistrationRequired", "UserDefined", "LastModifiedDate", "EligibilityID", "EligibilityRegistrationRequired", "Version"};
		/// <summary>
		/// Holds the same fourteen names as columns, so each attribute maps to a column of the same
		/// name.
		/// </summary>
		private static readonly string[] attributes = 
			new string[] {"ElectronicPayerUid", "ClaimClearingHouseUid", "ClearingHousePayerID", "PayerOrgID", "ExternalID", "Inactive", "Name", "Notes", "RegistrationRequired", "UserDefined", "LastModifiedDate", "EligibilityID", "EligibilityRegistrationRequired", "Version"};
		/// <summary>
		/// Each name here is a key added in GetRelationInfos, and the two lists must stay in step.
		/// </summary>
		private static readonly string[] relations = 
			new string[] {"ClaimClearingHouse", "InsuranceCarrierElectronicPayer", "InsuranceCarrierEligibilityPayer"};
		/// <summary>
		/// Both arrays are empty, so UniqueIndexes and LargeProperties report none, and
		/// GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
			new string[] {};
		private static readonly string[] largeProperties = 
			new string[] {};
		/// <summary>
		/// One entry, CanTranslate, whose value is the string "false"; StringDictionary stores
		/// strings, not booleans.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary
(){{"CanTranslate", 
			"false"}};
		/// <summary>
		/// ClassMaps returns this null field and ClassMapColumn returns null as well, so callers of
		/// either get null rather than an empty map.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Type ObjectType
		{
			get { return typeof(ListElectronicPayer); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListElectronicPayer>); }
		}
		/// <summary>
		/// Must match the literal "ListElectronicPayer" that WriteRelations uses to find this table
		/// inside the DataSet.
		/// </summary>
		public override string TableName
		{
			get { return "ListElectronicPayer"; }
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
		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds a new three-entry Hashtable on each call, keyed by the names in relations. The
		/// first entry makes ListClaimClearingHouse the parent, joined on ClaimClearingHouseUid on
		/// both sides. The other two make this entity the parent of InsuranceCarrier, once through
		/// InsuranceCarrier.ElectronicPayerUid and once through
		/// InsuranceCarrier.EligibilityPayerUid, both with update and delete rule None.
		/// Hashtable.Add throws on a repeated key, so each name may appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(3);
			dict.Add("ClaimClearingHouse", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListClaimClearingHouse), typeof(ListElectronicPayer), "ClaimClearingHouseUid", "ClaimClearingHouseUid"));
			dict.Add("InsuranceCarrierElectronicPayer", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "ElectronicPayerUid", System.Data.Rule.None, System.Data.Rule.None));
			dict.Add("InsuranceCarrierEligibilityPayer", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "EligibilityPayerUid", System.Data.Rule.None, System.Data.Rule.None));
			return dict;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#region Schema
		/// <summary>
		/// Columns are added in the same order as the columns array. The string columns are marked
		/// nullable, while the Guid, bool, short and DateTime columns are exactly the ones
		/// IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("ElectronicPayerUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			col = table.Columns.Add("ClearingHousePayerID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerOrgID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RegistrationRequired", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("EligibilityID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EligibilityRegistrationRequired", typeof(bool));
			col = table.Columns.Add("Version", typeof(string));
			col.AllowDBNull = true;
			// Assigning PrimaryKey also makes ADO.NET treat the column as non-nullable and unique.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["ElectronicPayerUid"]};
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the other table
		/// is already in the DataSet. Repeated calls, or calls made before the other table exists,
		/// therefore add nothing and never hit the duplicate-name exception of
		/// DataRelationCollection.Add. Names follow the pattern Parent*Child.ChildColumn. Columns
		/// are looked up through the literal table names; the table argument only supplies the
		/// DataSet.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if (table.DataSet.Relations["ListClaimClearingHouse*ListElectronicPayer.ClaimClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add(
					"ListClaimClearingHouse*ListElectronicPayer.ClaimClearingHouseUid", 
					table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"],
					table.DataSet.Tables["ListElectronicPayer"].Columns["ClaimClearingHouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade means deleting a ListClaimClearingHouse row in the DataSet also deletes
				// its ListElectronicPayer rows; the matching RelationInfo in GetRelationInfos is
				// built without explicit rules.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// The two InsuranceCarrier relations share the parent column ElectronicPayerUid but
			// use different child columns, so each needs its own name.
			if (table.DataSet.Relations["ListElectronicPayer*InsuranceCarrier.ElectronicPayerUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add(
					"ListElectronicPayer*InsuranceCarrier.ElectronicPayerUid", 
					table.DataSet.Tables["ListElectronicPayer"].Columns["ElectronicPayerUid"],
					table.DataSet.Tables["InsuranceCarrier"].Columns["ElectronicPayerUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With rule None, no InsuranceCarrier row is changed when a payer row is deleted
				// or its key is updated.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListElectronicPayer*InsuranceCarrier.EligibilityPayerUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add(
					"ListElectronicPayer*InsuranceCarrier.EligibilityPayerUid", 
					table.DataSet.Tables["ListElectronicPayer"].Columns["ElectronicPayerUid"],
					table.DataSet.Tables["InsuranceCarrier"].Columns["EligibilityPayerUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion Schema
		#region Properties
		/// <summary>
		/// Uses an exact, case-sensitive comparison against columns, so "name" returns false while
		/// "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// True only for the seven columns added without AllowDBNull in WriteBasicSchema; false for
		/// every other name, including unknown ones.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ElectronicPayerUid":
					return true;
				case "ClaimClearingHouseUid":
					return true;
				case "Inactive":
					return true;
				case "RegistrationRequired":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "EligibilityRegistrationRequired":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name, known or not; IsLargeProperty below does the same,
		/// matching the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Limits apply only to string columns, for example Name up to 100 and Version up to 10.
		/// Notes, the non-string columns and unknown names all return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ClearingHousePayerID":
					return 25;
				case "PayerOrgID":
					return 25;
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "EligibilityID":
					return 25;
				case "Version":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Scale is -1 for every name; precision below is set only for UserDefined, as 3.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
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
		/// Both branches return Utc, so every name, known or not, gets Utc, and the
		/// LastModifiedDate case changes nothing.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.Utc;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "ElectronicPayerUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "ClearingHousePayerID":
					return "VARCHAR";
				case "PayerOrgID":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "RegistrationRequired":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "EligibilityID":
					return "VARCHAR";
				case "EligibilityRegistrationRequired":
					return "BIT";
				case "Version":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Types match the DataColumn types in WriteBasicSchema; unknown names fall through to the
		/// base map.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "ElectronicPayerUid":
					return typeof(System.Guid);
				case "ClaimClearingHouseUid":
					return typeof(System.Guid);
				case "ClearingHousePayerID":
					return typeof(string);
				case "PayerOrgID":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "RegistrationRequired":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "EligibilityID":
					return typeof(string);
				case "EligibilityRegistrationRequired":
					return typeof(bool);
				case "Version":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only ClaimClearingHouseUid yields a relation, built with the same arguments as the
		/// ClaimClearingHouse entry in GetRelationInfos. A new RelationInfo is created on each
		/// call, and every other name gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ClaimClearingHouseUid":
					return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListClaimClearingHouse), typeof(ListElectronicPayer), "ClaimClearingHouseUid", "ClaimClearingHouseUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, known or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion Properties
	}
}
