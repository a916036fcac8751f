/*
 * Describes the ViewCacheMachinePatient view to the Neo mapping layer: its table name, column
 * list, Guid primary key, SQL type names, CLR types, string sizes and which properties are
 * required. The framework calls WriteBasicSchema to build the in-memory DataTable, and it uses the
 * per-property lookups to describe and check single values. The static arrays at the end are
 * shared by every instance, and their column order matches the order in which WriteBasicSchema
 * adds columns. The view declares no relations, so the relation lookups return an empty table or
 * null.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewCacheMachinePatientMap

	[ExcludeFromCodeCoverage]
	public class ViewCacheMachinePatientMap : EntityMap
	{
		#region Overrides

		/// <summary>
		/// Wraps any supplied entities in a typed list for this view, so callers get the same list
		/// type that ObjectTypeList reports. A null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewCacheMachinePatient> newList = new EntityObjectList<ViewCacheMachinePatient>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(ViewCacheMachinePatient); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewCacheMachinePatient>); } }

		public override string TableName { get { return "ViewCacheMachinePatient"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// The map describes a view, and the custom insert, update and delete commands below are
		/// all switched off.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so there is never a column set to return for an index
		/// name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		#region RelationInfos

		/// <summary>
		/// The view has no relations, so the lookup table is created with zero capacity and left
		/// empty.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);

			return relInfos;
		}

		#endregion

		#region GetPkInitializer

		/// <summary>
		/// The key column is a Guid, which matches the NewGuidPkInitializer handed back here.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region WriteBasicSchema

		/// <summary>
		/// Builds the DataTable columns in the same order as the columns array. The key column is
		/// marked Unique and is then also set as the table's primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("CacheMachinePatientUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("CacheMachineUid", typeof(Guid));
			column = table.Columns.Add("CacheMachine", typeof(string));
			column = table.Columns.Add("Action", typeof(Int16));
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column = table.Columns.Add("FirstName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(string));
			column = table.Columns.Add("Patient", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MedicalRecordNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Birthdate", typeof(DateTime));
			column.AllowDBNull = true;

			// The primary key uses only CacheMachinePatientUid, which is the single entry in
			// pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["CacheMachinePatientUid"] };
		}

		#endregion

		#region Utility Methods

		/// <summary>
		/// Does an exact, case-sensitive search of the columns array. Null or unknown names return
		/// false, so "lastname" does not match "LastName".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The six names that return true are the same columns that WriteBasicSchema does not mark
		/// AllowDBNull. Every other name, including unknown ones, is treated as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid": return true;
				case "CacheMachineUid": return true;
				case "CacheMachine": return true;
				case "Action": return true;
				case "PatientUid": return true;
				case "LastName": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Limits are set only for the VARCHAR columns; for example, Patient allows 225 characters
		/// and MedicalRecordNumber allows 25. Guid, SMALLINT and DATE columns return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "CacheMachine": return 50;
				case "FirstName": return 50;
				case "LastName": return 50;
				case "Patient": return 225;
				case "MedicalRecordNumber": return 25;
				case "ExternalID": return 25;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Action is SMALLINT, and its largest value, 32767, has five digits, which is where the
		/// precision of 5 comes from.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Action": return 5;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name is not passed on to the base class; it throws an
		/// ApplicationException naming the property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid": return "UNIQUEIDENTIFIER";
				case "CacheMachineUid": return "UNIQUEIDENTIFIER";
				case "CacheMachine": return "VARCHAR";
				case "Action": return "SMALLINT";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "FirstName": return "VARCHAR";
				case "LastName": return "VARCHAR";
				case "Patient": return "VARCHAR";
				case "MedicalRecordNumber": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				case "Birthdate": return "DATE";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Birthdate is stored in the DataTable as DateTime, but this method reports it as NeoDate.
		/// Names not listed here fall through to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid": return typeof(Guid);
				case "CacheMachineUid": return typeof(Guid);
				case "CacheMachine": return typeof(string);
				case "Action": return typeof(Int16);
				case "PatientUid": return typeof(Guid);
				case "FirstName": return typeof(string);
				case "LastName": return typeof(string);
				case "Patient": return typeof(string);
				case "MedicalRecordNumber": return typeof(string);
				case "ExternalID": return typeof(string);
				case "Birthdate": return typeof(NeoDate);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// No property of this view has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		private static readonly string[] pkcolumns = new string[] { "CacheMachinePatientUid" };
		/// <summary>
		/// Each property is a plain column, so attributes repeats this list exactly. Adding a
		/// column means changing both arrays, WriteBasicSchema and the switch lookups.
		/// </summary>
		private static readonly string[] columns = new string[] { "CacheMachinePatientUid", "CacheMachineUid", "CacheMachine", "Action", "PatientUid", "FirstName", "LastName", "Patient", "MedicalRecordNumber", "ExternalID", "Birthdate" };
		private static readonly string[] attributes = new string[] { "CacheMachinePatientUid", "CacheMachineUid", "CacheMachine", "Action", "PatientUid", "FirstName", "LastName", "Patient", "MedicalRecordNumber", "ExternalID", "Birthdate" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map, together with the null ClassMapColumn, means no subclass is chosen
		/// from a column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}

	#endregion
}
