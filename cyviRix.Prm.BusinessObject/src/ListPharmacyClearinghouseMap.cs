/*
 * Describes to the Neo EntityMap base how ListPharmacyClearinghouse entities map onto the
 * ListPharmacyClearinghouse table: a Guid key, fifteen columns with their CLR and SQL types, sizes
 * and required flags, and eight parent-to-child links keyed on PharmacyClearinghouseUid. The
 * static name arrays, WriteBasicSchema, the per-property switch methods and the relation lists all
 * describe the same columns and relations. A column or relation added in one of them must
 * therefore be added to the others. WriteBasicSchema builds the in-memory DataTable columns and
 * key, and WriteRelations and GetRelationInfos then link that table to each child table.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no per-instance state: every getter returns a constant or one of the static arrays
	/// below, so all instances describe the table identically.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPharmacyClearinghouseMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// The single key column; it must match the key set in WriteBasicSchema and the Guid type
		/// that GetPkInitializer produces.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PharmacyClearinghouseUid"};
		/// <summary>
		/// Column names in the order WriteBasicSchema adds them; HasColumn searches this array, so
		/// a column missing here reports false even if the schema has it.
		/// </summary>
		private static readonly string[] columns = new string[] {"PharmacyClearinghouseUid", "ExternalID", "Inactive", 
			"Name", "SenderID", "SenderType", "InactivateFaxOnly", "Notes", 
			"InterfaceDetails", "AssemblyQualifiedName", "UIAQN", "ClinicName", "LastModifiedDate", 
			"LastModifiedByUid", "UserDefined"};
		/// <summary>
		/// Same names in the same order as the column array, so each property name is also its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PharmacyClearinghouseUid", "ExternalID", "Inactive", 
			"Name", "SenderID", "SenderType", "InactivateFaxOnly", "Notes", 
			"InterfaceDetails", "AssemblyQualifiedName", "UIAQN", "ClinicName", "LastModifiedDate", 
			"LastModifiedByUid", "UserDefined"};
		// Relations
		private static readonly string[] relations = new string[] {"eRxEligibilityOutboundPharmacyClearinghouse", 
																	"eRxInboundPharmacyClearinghouse", 
																	"eRxMedicationHistoryOutboundPharmacyClearinghouse", 
																	"eRxOutboundPharmacyClearinghouse", 
																	"eRxPRVBRDOutboundPharmacyClearinghouse", 
																	"MasterPharmacyPharmacyClearinghouse", 
																	"ProviderDirectoryPharmacyClearinghouse", 
																	"RelProviderPharmacyClearinghousePharmacyClearinghouse"};
		/// <summary>
		/// No unique indexes are declared, which is why GetUniqueIndexColumns can return null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		/// <summary>
		/// Empty, in step with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Nothing here adds entries, and the one static instance is returned to every caller, so a
		/// change made through ExtendedProperties is seen by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Not assigned in this class, so it stays null and ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps;

		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListPharmacyClearinghouse> eolist = new EntityObjectList<ListPharmacyClearinghouse>();
			if (list!= null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}

		public override Type ObjectType
		{
			get {  return typeof(ListPharmacyClearinghouse); }
		}

		public override Type ObjectTypeList
		{
			get {  return typeof(EntityObjectList<ListPharmacyClearinghouse>); }
		}

		/// <summary>
		/// WriteRelations looks up the DataSet table by this same literal name, so the two must
		/// stay equal.
		/// </summary>
		public override string TableName
		{
			get  {return "ListPharmacyClearinghouse";}
		}

		public override string[] PrimaryKeyColumns
		{
			get {  return pkcolumns;  }
		}

		public override string[] Columns
		{
			get {  return columns;  }
		}
		public override string[] Attributes
		{
			get {  return attributes; }
		}

		public override string[] Relations
		{
			get {  return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get {  return classMaps;  }
		}

		/// <summary>
		/// Together with the three Custom*Command flags below, reports a plain table with no custom
		/// insert, update or delete command.
		/// </summary>
		public override bool IsView
		{
			get {  return false;  }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get {  return false;  }
		}

		public override bool CustomInsertCommand
		{
			get {  return false;  }
		}

		public override bool CustomDeleteCommand
		{
			get {  return false;  }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get  { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, consistent with the empty unique index list; callers get
		/// null, not an empty array.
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
		/// Builds a new Hashtable on each call with one entry per name in the relations array, each
		/// joining PharmacyClearinghouseUid here to the same-named column of the child type.
		/// Rule.None for update and delete means key changes and deletes are not cascaded.
		/// Hashtable.Add throws on a duplicate key, so each new relation needs a distinct name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable();

			infos.Add("eRxEligibilityOutboundPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxEligibilityOutbound), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("eRxInboundPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxInbound), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("eRxMedicationHistoryOutboundPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxMedicationHistoryOutbound), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("eRxOutboundPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxOutbound), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("eRxPRVBRDOutboundPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxPRVBRDOutbound), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("MasterPharmacyPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(MasterPharmacy), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("ProviderDirectoryPharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(ProviderDirectory), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));
			infos.Add("RelProviderPharmacyClearinghousePharmacyClearinghouse", 
						new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(RelProviderPharmacyClearinghouse), 
									"PharmacyClearinghouseUid", "PharmacyClearinghouseUid", Rule.None, Rule.None));

			return infos;
		}

		/// <summary>
		/// Each new entity gets a fresh Guid key, matching the Guid type of
		/// PharmacyClearinghouseUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order and with the same CLR types that GetPropertyType
		/// reports; a type changed here must be changed there too.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{		
			DataColumn col;

			// Unique keeps two rows in the table from sharing a key before the primary key is set
			// below.
			col = table.Columns.Add("PharmacyClearinghouseUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("SenderID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SenderType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InactivateFaxOnly", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InterfaceDetails", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AssemblyQualifiedName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UIAQN", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClinicName", typeof(System.String));
			col.AllowDBNull = true;
			// Holds the value that GetPropertyDateTimeBehavior marks as UTC.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// Int16 is wide enough for the TINYINT range of 0 to 255 that GetPropertyTypeName
			// reports.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			// Setting the primary key makes ADO.NET treat this column as unique and non-null, and
			// lets Rows.Find locate a row by its Guid.
			table.PrimaryKey = new DataColumn[] {table.Columns["PharmacyClearinghouseUid"]};

		}

		/// <summary>
		/// For each of the eight child tables, adds a DataRelation only when no relation of that
		/// name exists yet and the child table is already in the DataSet. A relation is therefore
		/// created only if its child table is present when this runs. Calling again after adding a
		/// child table creates just the missing ones and skips those already there. Names follow
		/// the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps a second call from adding the same relation twice, which
			// Relations.Add would reject.
			if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxEligibilityOutbound.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				// Adding the relation also creates a foreign key constraint, so while constraints
				// are enforced a child row with a non-null PharmacyClearinghouseUid must match a
				// row in this table.
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxEligibilityOutbound.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["eRxEligibilityOutbound"].Columns["PharmacyClearinghouseUid"]);
				// A new ForeignKeyConstraint defaults to Cascade for both rules; setting None
				// stops a changed or deleted parent key from rewriting or removing
				// eRxEligibilityOutbound rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxInbound.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("eRxInbound"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxInbound.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["eRxInbound"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxMedicationHistoryOutbound.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxMedicationHistoryOutbound.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxOutbound.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("eRxOutbound"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxOutbound.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["eRxOutbound"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxPRVBRDOutbound.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("eRxPRVBRDOutbound"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxPRVBRDOutbound.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same pattern as above: MasterPharmacy rows are not rewritten or removed when the
			// parent key changes or the parent row is deleted.
			if (table.DataSet.Relations["ListPharmacyClearinghouse*MasterPharmacy.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("MasterPharmacy"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*MasterPharmacy.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["MasterPharmacy"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*ProviderDirectory.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("ProviderDirectory"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*ProviderDirectory.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["ProviderDirectory"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacyClearinghouse*RelProviderPharmacyClearinghouse.PharmacyClearinghouseUid"] == null &&
				table.DataSet.Tables.Contains("RelProviderPharmacyClearinghouse"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPharmacyClearinghouse*RelProviderPharmacyClearinghouse.PharmacyClearinghouseUid",
																table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
																table.DataSet.Tables["RelProviderPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the column names: "Name" matches, "name" does not, and
		/// null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Case-sensitive; six properties are required, and any other or unknown name returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PharmacyClearinghouseUid":
				{
					return true;
				}
				case "Inactive":
				{
					return true;
				}
				case "Name":
				{
					return true;
				}
				case "InactivateFaxOnly":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
				case "UserDefined":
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
		/// False for every name, known or not.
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
		/// Gives a size only for the seven bounded VARCHAR columns, for example 25 for ExternalID.
		/// Every other name returns -1, including the TEXT Notes and XML InterfaceDetails columns
		/// and all non-string columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
				{
					return 25;
				}
				case "Name":
				{
					return 50;
				}
				case "SenderID":
				{
					return 50;
				}
				case "SenderType":
				{
					return 5;
				}
				case "AssemblyQualifiedName":
				{
					return 512;
				}
				case "UIAQN":
				{
					return 512;
				}
				case "ClinicName":
				{
					return 35;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// The switch has only a default, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Precision 3 matches the three digits of the TINYINT maximum of 255; every other name
		/// returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
				{
					return 3;
				}
				default:
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC; all other properties, the nullable Guid included,
		/// get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
				{
					return DateTimeBehavior.Utc;
				}
				default:
				{
					return DateTimeBehavior.None;
				}
			}
		}

		/// <summary>
		/// Returns SQL Server type names for the same fifteen properties. Unlike GetPropertyType,
		/// which falls back to the base, an unknown name throws ApplicationException here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PharmacyClearinghouseUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ExternalID":
				{
					return "VARCHAR";
				}
				case "Inactive":
				{
					return "BIT";
				}
				case "Name":
				{
					return "VARCHAR";
				}
				case "SenderID":
				{
					return "VARCHAR";
				}
				case "SenderType":
				{
					return "VARCHAR";
				}
				case "InactivateFaxOnly":
				{
					return "BIT";
				}
				case "Notes":
				{
					return "TEXT";
				}
				// InterfaceDetails is XML in the database but a plain string in the DataTable and
				// in GetPropertyType.
				case "InterfaceDetails":
				{
					return "XML";
				}
				case "AssemblyQualifiedName":
				{
					return "VARCHAR";
				}
				case "UIAQN":
				{
					return "VARCHAR";
				}
				case "ClinicName":
				{
					return "VARCHAR";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "UserDefined":
				{
					return "TINYINT";
				}
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}

		/// <summary>
		/// Mirrors the column types in WriteBasicSchema; names outside this list are passed to the
		/// base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PharmacyClearinghouseUid":
				{
					return typeof(System.Guid);
				}
				case "ExternalID":
				{
					return typeof(System.String);
				}
				case "Inactive":
				{
					return typeof(System.Boolean);
				}
				case "Name":
				{
					return typeof(System.String);
				}
				case "SenderID":
				{
					return typeof(System.String);
				}
				case "SenderType":
				{
					return typeof(System.String);
				}
				case "InactivateFaxOnly":
				{
					return typeof(System.Boolean);
				}
				case "Notes":
				{
					return typeof(System.String);
				}
				case "InterfaceDetails":
				{
					return typeof(System.String);
				}
				case "AssemblyQualifiedName":
				{
					return typeof(System.String);
				}
				case "UIAQN":
				{
					return typeof(System.String);
				}
				case "ClinicName":
				{
					return typeof(System.String);
				}
				case "LastModifiedDate":
				{
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				case "UserDefined":
				{
					return typeof(System.Int16);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}

		/// <summary>
		/// Returns null for every name, so no single property here stands for a relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
				{
					return null;
				}
			}

		}

		/// <summary>
		/// Throws ApplicationException for every name, InterfaceDetails included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}

	}

}
