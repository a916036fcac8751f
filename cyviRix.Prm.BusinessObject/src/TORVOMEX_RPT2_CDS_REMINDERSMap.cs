/*
 * Maps a database view of patient reminder rows (patient contact data, a rule name, due and
 * past-due dates, and practice details) onto the TORVOMEX_RPT2_CDS_REMINDERS entity for the Neo
 * framework. The framework reads the static arrays through the overridden properties and asks the
 * per-property methods, which switch on the exact property name, for size, SQL type and CLR type.
 * WriteBasicSchema builds a DataTable whose columns match the names in the columns array. The map
 * declares no relations, unique indexes, large properties or class mapping, and most per-property
 * queries fall to a default answer.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CDS_REMINDERSMap : EntityMap
	{
		#region Methods
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null. The cast exposes AddRange on the collection base so the untyped IEntityObject
		/// sequence can be added in one call.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> retList = new EntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>();
			if (list != null) ((EntityObjectCollection<TORVOMEX_RPT2_CDS_REMINDERS>)retList).AddRange(list);
			return retList;
		}
		#endregion

		#region Properties
		public override Type ObjectType { get { return typeof(TORVOMEX_RPT2_CDS_REMINDERS); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>); } }

		/// <summary>
		/// The name matches both the entity class and the view, because IsView below reports true.
		/// </summary>
		public override string TableName { get { return "TORVOMEX_RPT2_CDS_REMINDERS"; } }

		/// <summary>
		/// The key is the single column RowUid, which WriteBasicSchema also sets as the DataTable
		/// primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.pkcolumns; } }

		/// <summary>
		/// Columns and Attributes return the shared static arrays themselves, not copies, so a
		/// caller writing into a returned array changes it for every user of this map.
		/// </summary>
		public override string[] Columns { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.columns;} }

		public override string[] Attributes { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.attributes; } }

		public override string[] Relations { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.relations; } }

		public override string[] LargeProperties { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.largeProperties; } }

		/// <summary>
		/// Returns null, which agrees with ClassMapColumn returning null.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.classMaps; } }

		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Null means every row maps to TORVOMEX_RPT2_CDS_REMINDERS; classMaps is null for the same
		/// reason.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// The array is empty, and GetUniqueIndexColumns returns null for any index name, so
		/// neither call ever yields index columns.
		/// </summary>
		public override string[] UniqueIndexes { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Every instance shares one empty StringDictionary, because the field is static.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return TORVOMEX_RPT2_CDS_REMINDERSMap.extendedProperties; } }

		/// <summary>
		/// Builds a new empty Hashtable on each call, matching the empty relations array, so a
		/// caller can add to the result without affecting later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(0);
			return map;
		}

		#endregion

		/// <summary>
		/// Returns a NewGuidPkInitializer, which fits the single Guid key column RowUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region Private members
		private static readonly string[] pkcolumns = { "RowUid" };
		/// <summary>
		/// Holds the same names in the same order as the DataTable columns added by
		/// WriteBasicSchema. HasColumn searches this array, so a name missing here is reported as
		/// absent even if another method has a case for it.
		/// </summary>
		private static readonly string[] columns = { "RowUid", "HMRuleUid", "PatientUid", "PatientName", "PatientFirstName", "PatientLastName", "PatientAddressLine1", "PatientAddressLine2", "City", "State", "Zip", "Phone1", "Phone2", "Email1", "Email2", "PreferredContactMethod", "HealthMaintainaceRuleName", "DueDate", "PastDueDate", "PracticeName", "PracticeAddress1", "PracticeAddress2", "PracticeCity", "PracticeState", "PracticeZip", "PracticePhone", "PracticeRoutingGroupUid", "PracticeRoutingGroupName", "Status", "ProviderUid", "PatientHMRuleUid", "IsReportPreventativeFollowup", "PatientWebAccess" };
		/// <summary>
		/// Holds the same names, in the same order, as the columns array.
		/// </summary>
		private static readonly string[] attributes = { "RowUid", "HMRuleUid", "PatientUid", "PatientName", "PatientFirstName", "PatientLastName", "PatientAddressLine1", "PatientAddressLine2", "City", "State", "Zip", "Phone1", "Phone2", "Email1", "Email2", "PreferredContactMethod", "HealthMaintainaceRuleName", "DueDate", "PastDueDate", "PracticeName", "PracticeAddress1", "PracticeAddress2", "PracticeCity", "PracticeState", "PracticeZip", "PracticePhone", "PracticeRoutingGroupUid", "PracticeRoutingGroupName", "Status", "ProviderUid", "PatientHMRuleUid", "IsReportPreventativeFollowup", "PatientWebAccess" };
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null and every row maps to the one entity type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		/// <summary>
		/// Adds one DataColumn per entry of the columns array, in the same order, and marks all of
		/// them nullable. DueDate and PastDueDate use System.DateTime here, while GetPropertyType
		/// reports Neo.Core.NeoDate for the same two names.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RowUid", typeof(System.Guid));
			col.Unique = true;
			col.AllowDBNull = true;
			col = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientFirstName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientLastName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientAddressLine1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientAddressLine2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("City", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("State", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Zip", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Phone1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Phone2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Email1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Email2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PreferredContactMethod", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HealthMaintainaceRuleName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DueDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PastDueDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeAddress1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeAddress2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeCity", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeState", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeZip", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticePhone", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeRoutingGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PracticeRoutingGroupName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Status", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientHMRuleUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsReportPreventativeFollowup", typeof(bool));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientWebAccess", typeof(bool));
			col.AllowDBNull = true;
			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column, so the
			// next line sets RowUid back to nullable after the key is set.
			table.PrimaryKey = new DataColumn[] { table.Columns["RowUid"] };
			table.Columns["RowUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Compares names with ordinal, case-sensitive string equality in a linear scan. For
		/// example "RowUid" returns true, while "rowuid" and null both return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in TORVOMEX_RPT2_CDS_REMINDERSMap.columns) { if (col == propName) { return true; } }
			return false;
		}

		/// <summary>
		/// Has no cases, so every name, including one that is not a column, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Has no cases, so every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only string columns have cases: "State" returns 25 and "PatientName" returns 250. Phone1
		/// and Phone2 (LONGVARCHAR in GetPropertyTypeName), the Guid, date and bool columns, and
		/// unknown names all return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PatientName":
					{ return 250; }
				case "PatientFirstName":
					{ return 100; }
				case "PatientLastName":
					{ return 100; }
				case "PatientAddressLine1":
					{ return 500; }
				case "PatientAddressLine2":
					{ return 500; }
				case "City":
					{ return 100; }
				case "State":
					{ return 25; }
				case "Zip":
					{ return 25; }
				case "Email1":
					{ return 100; }
				case "Email2":
					{ return 100; }
				case "PreferredContactMethod":
					{ return 50; }
				case "HealthMaintainaceRuleName":
					{ return 100; }
				case "PracticeName":
					{ return 200; }
				case "PracticeAddress1":
					{ return 500; }
				case "PracticeAddress2":
					{ return 500; }
				case "PracticeCity":
					{ return 100; }
				case "PracticeState":
					{ return 25; }
				case "PracticeZip":
					{ return 25; }
				case "PracticePhone":
					{ return 15; }
				case "PracticeRoutingGroupName":
					{ return 100; }
				case "Status":
					{ return 10; }
				default:
					return -1;
			}
		}

		/// <summary>
		/// Has no cases, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Has no cases, so every name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every name, including DueDate and PastDueDate, returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name of each of the listed columns. Unlike GetPropertyType, an
		/// unknown name throws: for example "Foo" raises an ApplicationException with the message
		/// "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RowUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "HMRuleUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "PatientUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "PatientName":
					{ return "VARCHAR"; }
				case "PatientFirstName":
					{ return "VARCHAR"; }
				case "PatientLastName":
					{ return "VARCHAR"; }
				case "PatientAddressLine1":
					{ return "VARCHAR"; }
				case "PatientAddressLine2":
					{ return "VARCHAR"; }
				case "City":
					{ return "VARCHAR"; }
				case "State":
					{ return "VARCHAR"; }
				case "Zip":
					{ return "VARCHAR"; }
				case "Phone1":
					{ return "LONGVARCHAR"; }
				case "Phone2":
					{ return "LONGVARCHAR"; }
				case "Email1":
					{ return "VARCHAR"; }
				case "Email2":
					{ return "VARCHAR"; }
				case "PreferredContactMethod":
					{ return "VARCHAR"; }
				case "HealthMaintainaceRuleName":
					{ return "VARCHAR"; }
				case "DueDate":
					{ return "DATE"; }
				case "PastDueDate":
					{ return "DATE"; }
				case "PracticeName":
					{ return "VARCHAR"; }
				case "PracticeAddress1":
					{ return "VARCHAR"; }
				case "PracticeAddress2":
					{ return "VARCHAR"; }
				case "PracticeCity":
					{ return "VARCHAR"; }
				case "PracticeState":
					{ return "VARCHAR"; }
				case "PracticeZip":
					{ return "VARCHAR"; }
				case "PracticePhone":
					{ return "VARCHAR"; }
				case "PracticeRoutingGroupUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "PracticeRoutingGroupName":
					{ return "VARCHAR"; }
				case "Status":
					{ return "VARCHAR"; }
				case "ProviderUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "PatientHMRuleUid":
					{ return "UNIQUEIDENTIFIER"; }
				case "IsReportPreventativeFollowup":
					{ return "BIT"; }
				case "PatientWebAccess":
					{ return "BIT"; }

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Maps each listed column to its CLR type, with the two date columns reported as
		/// Neo.Core.NeoDate. A name with no case is passed to the base EntityMap implementation
		/// instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RowUid":
					{ return typeof(System.Guid); }
				case "HMRuleUid":
					{ return typeof(System.Guid); }
				case "PatientUid":
					{ return typeof(System.Guid); }
				case "PatientName":
					{ return typeof(System.String); }
				case "PatientFirstName":
					{ return typeof(System.String); }
				case "PatientLastName":
					{ return typeof(System.String); }
				case "PatientAddressLine1":
					{ return typeof(System.String); }
				case "PatientAddressLine2":
					{ return typeof(System.String); }
				case "City":
					{ return typeof(System.String); }
				case "State":
					{ return typeof(System.String); }
				case "Zip":
					{ return typeof(System.String); }
				case "Phone1":
					{ return typeof(System.String); }
				case "Phone2":
					{ return typeof(System.String); }
				case "Email1":
					{ return typeof(System.String); }
				case "Email2":
					{ return typeof(System.String); }
				case "PreferredContactMethod":
					{ return typeof(System.String); }
				case "HealthMaintainaceRuleName":
					{ return typeof(System.String); }
				case "DueDate":
					{ return typeof(Neo.Core.NeoDate); }
				case "PastDueDate":
					{ return typeof(Neo.Core.NeoDate); }
				case "PracticeName":
					{ return typeof(System.String); }
				case "PracticeAddress1":
					{ return typeof(System.String); }
				case "PracticeAddress2":
					{ return typeof(System.String); }
				case "PracticeCity":
					{ return typeof(System.String); }
				case "PracticeState":
					{ return typeof(System.String); }
				case "PracticeZip":
					{ return typeof(System.String); }
				case "PracticePhone":
					{ return typeof(System.String); }
				case "PracticeRoutingGroupUid":
					{ return typeof(System.Guid); }
				case "PracticeRoutingGroupName":
					{ return typeof(System.String); }
				case "Status":
					{ return typeof(System.String); }
				case "ProviderUid":
					{ return typeof(System.Guid); }
				case "PatientHMRuleUid":
					{ return typeof(System.Guid); }
				case "IsReportPreventativeFollowup":
					{ return typeof(System.Boolean); }
				case "PatientWebAccess":
					{ return typeof(System.Boolean); }
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Has no cases, so every name returns null, which agrees with the empty relations array.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including names that are columns of this
		/// map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
} //END NAMESPACES
