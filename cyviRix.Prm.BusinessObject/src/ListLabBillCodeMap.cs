/*
 * Describes the ListLabBillCode table to the Neo entity framework. It supplies the table's key,
 * columns, per-column SQL and CLR types, sizes, precision and required flags, and two foreign-key
 * relations to HL7Partner and InsurancePlan. The static arrays are shared by every instance and
 * returned directly by the overriding properties, so callers get the same array objects.
 * WriteBasicSchema builds the DataTable's columns and primary key; WriteRelations then links that
 * table to parent tables already in the DataSet. Per-property lookups match the exact,
 * case-sensitive column name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListLabBillCodeMap  : EntityMap {
			/// <summary>
			/// The key is the single Guid column LabBillCodeUid; new key values come from the
			/// initializer returned by GetPkInitializer.
			/// </summary>
			private static readonly string[] pkcolumns = new string[] {"LabBillCodeUid"};
			/// <summary>
			/// A null input gives an empty typed list rather than null.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable< IEntityObject> list) {
				EntityObjectList< ListLabBillCode> ret = new Neo.Framework.EntityObjectList<ListLabBillCode>();
				if (list!= null) ret.AddRange(list);
				return ret;
			}

			public override Type ObjectType {
			get { return typeof(ListLabBillCode); } 
			}
			
			public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<ListLabBillCode>); } 
			}

			
			public override string TableName {
			get { return "ListLabBillCode"; } 
			}
			
			public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
			}
			/// <summary>
			/// HasColumn searches this array, so a property is only recognised if its name appears
			/// here.
			/// </summary>
			private static readonly string[] columns = new string[] {"LabBillCodeUid", "ExternalID", "Inactive", "Name", "InsurancePlanUid", "HL7PartnerUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
			
			public override string[] Columns {
			get { return columns; }
			}
			/// <summary>
			/// Holds the same names in the same order as columns, so each attribute maps to the
			/// column of the same name.
			/// </summary>
			private static readonly string[] attributes = new string[] {"LabBillCodeUid", "ExternalID", "Inactive", "Name", "InsurancePlanUid", "HL7PartnerUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
			public override string[] Attributes {
			get { return attributes;}
			}	
			/// <summary>
			/// These names must match the keys added in GetRelationInfos.
			/// </summary>
			private static readonly string[] relations = new string[] {"HL7Partner", "InsurancePlan"};
			public override string[] Relations {
			get {return relations; }
			}	
			/// <summary>
			/// Empty, so no unique index exists beyond the primary key.
			/// </summary>
			private static readonly string[] uniqueindexes = new string[] {};
			public override string[] UniqueIndexes { 
				get { return uniqueindexes; } 
			}

			/// <summary>
			/// Returns null for any name, consistent with the empty UniqueIndexes list.
			/// </summary>
			public override string[] GetUniqueIndexColumns(string uniqueIndex) {
				return null;
			}
			private static readonly string[] largeProperties = new string[0];
			public override string[] LargeProperties {
			get { return largeProperties; }
			}

			private static readonly StringDictionary extendedProperties = new StringDictionary();

			public override StringDictionary ExtendedProperties {
			get {return extendedProperties;}
			}
			/// <summary>
			/// Left null, as is ClassMapColumn below.
			/// </summary>
			private static readonly IDictionary<Object, Type> classMaps = null;
			public override IDictionary<Object, Type> ClassMaps {
			get {return classMaps;}
			}

			public override bool IsView { get { return false; } }
			public override bool IsUDFView  { get { return false; } }


			public override bool CustomUpdateCommand { get { return false; } }
			public override bool CustomInsertCommand { get { return false; } }
			public override bool CustomDeleteCommand { get { return false; } }
			public override string DatabaseSuffix { get { return ""; } }

			public override string ClassMapColumn { get { return null; } }

			/// <summary>
			/// Capacity 2 matches the two relations added. Each RelationInfo pairs the parent type
			/// with ListLabBillCode over a key column of the same name. GetPropertyRelationInfo
			/// builds the same two infos, so a change to one must be mirrored in the other.
			/// </summary>
			protected override IDictionary GetRelationInfos() {
					IDictionary ret = new Hashtable(2);
					ret.Add("HL7Partner", new RelationInfo(this.Factory, typeof(HL7Partner), typeof(ListLabBillCode), "HL7PartnerUid","HL7PartnerUid"));
					ret.Add("InsurancePlan", new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(ListLabBillCode), "InsurancePlanUid","InsurancePlanUid"));
					return ret;
			}
			public override IPkInitializer GetPkInitializer() {
				return new NewGuidPkInitializer();
			}

		/// <summary>
		/// Columns are added in the same order as the columns array.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;

			col = table.Columns.Add("LabBillCodeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("InsurancePlanUid", typeof(Guid));
			col = table.Columns.Add("HL7PartnerUid", typeof(Guid));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Assigning the primary key makes the DataTable treat LabBillCodeUid as unique and
			// non-nullable.
			table.PrimaryKey = new DataColumn[] {table.Columns["LabBillCodeUid"]};

		}

		protected override void WriteRelations(DataTable table) {
			DataRelation rel;

			// Checking the relation name first keeps a second call from adding a duplicate, which
			// DataRelationCollection.Add would reject. If the HL7Partner table is not yet in the
			// DataSet, no relation is made on this call.
			if ( table.DataSet.Relations["HL7Partner*ListLabBillCode.HL7PartnerUid"] == null &&
				table.DataSet.Tables.Contains("HL7Partner")) {
						// The child column is found through the DataSet by the table name
						// ListLabBillCode, not through the table argument.
						rel = table.DataSet.Relations.Add("HL7Partner*ListLabBillCode.HL7PartnerUid",
							table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"],
							table.DataSet.Tables["ListLabBillCode"].Columns["HL7PartnerUid"]
							);
						// With Rule.None, a change to a parent key is not copied to the child
						// rows.
						rel.ChildKeyConstraint.UpdateRule = Rule.None;
						// Deleting an HL7Partner row in the DataSet also deletes its
						// ListLabBillCode rows.
						rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Same guard as above, for the InsurancePlan parent.
			if ( table.DataSet.Relations["InsurancePlan*ListLabBillCode.InsurancePlanUid"] == null &&
				table.DataSet.Tables.Contains("InsurancePlan")) {
						rel = table.DataSet.Relations.Add("InsurancePlan*ListLabBillCode.InsurancePlanUid",
							table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"],
							table.DataSet.Tables["ListLabBillCode"].Columns["InsurancePlanUid"]
							);
						rel.ChildKeyConstraint.UpdateRule = Rule.None;
						rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}
			/// <summary>
			/// Linear, case-sensitive search; "labbillcodeuid" returns false.
			/// </summary>
			public override bool HasColumn(string propName) {
				foreach (string col in columns) {
					if (col== propName) return true;
				}
				return false;
			}

			/// <summary>
			/// Seven of the ten columns are required. ExternalID, Notes, LastModifiedByUid and any
			/// unknown name return false.
			/// </summary>
			public override bool IsRequired(string propName) {
				switch (propName) {
					case "LabBillCodeUid":
						return true;
					case "Inactive":
						return true;
					case "Name":
						return true;
					case "InsurancePlanUid":
						return true;
					case "HL7PartnerUid":
						return true;
					case "UserDefined":
						return true;
					case "LastModifiedDate":
						return true;
					default:
						return false;
				}
			}
			public override bool IsHidden(string propName) {

				return false;			
			}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

			/// <summary>
			/// -1 means no maximum is given. For example, Notes, a TEXT column, returns -1, while
			/// Name returns 100.
			/// </summary>
			public override int GetPropertyMaxSize(string propName) {
				switch (propName) {
					case "ExternalID":
						return 25;
					case "Name":
						return 100;
					default:
						return -1;
				}
			}
			public override int GetPropertyScale(string propName) {
				switch (propName) {
					default:
						return -1; 
				}
			}
			
			/// <summary>
			/// UserDefined is a TINYINT, whose values of up to 255 need three digits. Every other
			/// name returns -1.
			/// </summary>
			public override int GetPropertyPrecision(string propName) {
				switch (propName) {
					case "UserDefined":
						return 3;
					default:
						return -1; 
				}
			}
			/// <summary>
			/// Every name, including unknown ones, gets DateTimeBehavior.None.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
				switch (propName) {
					case "LastModifiedDate":
						return DateTimeBehavior.None;
					default:
						return DateTimeBehavior.None; 
				}
			}
			/// <summary>
			/// Unknown names throw here. GetPropertyType instead defers to the base class, and the
			/// other lookups return defaults.
			/// </summary>
			public override string GetPropertyTypeName(string propName) {
				switch (propName) {
					case "LabBillCodeUid":
						return "UNIQUEIDENTIFIER";
					case "ExternalID":
						return "VARCHAR";
					case "Inactive":
						return "BIT";
					case "Name":
						return "VARCHAR";
					case "InsurancePlanUid":
						return "UNIQUEIDENTIFIER";
					case "HL7PartnerUid":
						return "UNIQUEIDENTIFIER";
					case "UserDefined":
						return "TINYINT";
					case "Notes":
						return "TEXT";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
						return "DATETIME";
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}
			}

			/// <summary>
			/// UserDefined is held as short in memory although its SQL type is TINYINT.
			/// </summary>
			public override Type GetPropertyType(string propName) {
				switch (propName) {
					case "LabBillCodeUid":
						return typeof(Guid) ;
					
					case "ExternalID":
						return typeof(string) ;
					
					case "Inactive":
						return typeof(bool) ;
					
					case "Name":
						return typeof(string) ;
					
					case "InsurancePlanUid":
						return typeof(Guid) ;
					
					case "HL7PartnerUid":
						return typeof(Guid) ;
					
					case "UserDefined":
						return typeof(short) ;
					
					case "Notes":
						return typeof(string) ;
					
					case "LastModifiedByUid":
						return typeof(Guid) ;
					
					case "LastModifiedDate":
						return typeof(DateTime) ;
					
					default:
						return base.GetPropertyType(propName);
				
				}
			}

			/// <summary>
			/// Builds a new RelationInfo on each call. Only the two foreign-key columns have one;
			/// every other name gets null.
			/// </summary>
			public override RelationInfo GetPropertyRelationInfo(string propName) {
				
				switch (propName) {
					case "HL7PartnerUid":
						return new RelationInfo(this.Factory, typeof(HL7Partner), typeof(ListLabBillCode), "HL7PartnerUid","HL7PartnerUid");
					case "InsurancePlanUid":
						return new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(ListLabBillCode), "InsurancePlanUid","InsurancePlanUid");
					default:
						return null;
				}
			}

			/// <summary>
			/// Throws for every name, including the known columns.
			/// </summary>
			public override string GetXmlPropertyRootName(string propName) {
				switch (propName) {
					default:
						throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}
}
