/*
 * Describes the RelCacheMachinePatient table to the mapping layer: one link row per cache machine
 * and patient pair, with a GUID key, action codes, purge data and last-modified audit columns. The
 * static arrays back the name-list properties. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then ties that table to ListCacheMachine and Patient when those tables
 * sit in the same DataSet. The per-property methods switch on the column name to give SQL type,
 * CLR type, precision, date handling, required flag and relation for each column, so all of them
 * must be kept in step when a column is added or renamed.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]
	public class RelCacheMachinePatientMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can always enumerate
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCacheMachinePatient> eoList = new EntityObjectList<RelCacheMachinePatient>();
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}
		
		public override Type ObjectType { get { return typeof(RelCacheMachinePatient); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCacheMachinePatient>); } }
		public override string TableName { get { return "RelCacheMachinePatient"; } }

		/// <summary>
		/// The single key column here must stay the same as the primary key that WriteBasicSchema
		/// sets on the DataTable.
		/// </summary>
		private static readonly string[] pkcolumns  = {
			"CacheMachinePatientUid"
		};
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// Same order as the columns created in WriteBasicSchema; HasColumn searches this array, so
		/// a column missing here reports false there.
		/// </summary>
		private static readonly string[] columns = {
			"CacheMachinePatientUid", 
			"CacheMachineUid", 
			"PatientUid", 
			"Action", 
			"CurrentAction", 
			"PurgeDate", 
			"LastPurgeSyncReceivedAnchor", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = {
			"CacheMachinePatientUid", 
			"CacheMachineUid", 
			"PatientUid", 
			"Action", 
			"CurrentAction", 
			"PurgeDate", 
			"LastPurgeSyncReceivedAnchor", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Names here are the keys that GetRelationInfos puts in its dictionary.
		/// </summary>
		private static readonly string[] relations = {
			"CacheMachine", 
			"Patient"
		};
		
		public override string[] Relations { get { return relations; } }
		
		/// <summary>
		/// The index is declared over CacheMachineUid and PatientUid together (see
		/// GetUniqueIndexColumns), so a given machine and patient pair is unique.
		/// </summary>
		private static readonly string[] uniqueindexes = {
			"IX_CacheMachine_Patient"
		};
		public override string[] UniqueIndexes { get	{ return uniqueindexes; } }
		
		/// <summary>
		/// Builds a new array on each call; any name other than the one declared index returns
		/// null, so callers must check for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				case "IX_CacheMachine_Patient":
					return new string []{"CacheMachineUid", "PatientUid"};
				default:
					return null;
			}
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = {
		
		};
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// The Patient entry joins Patient.PersonUid to this table's PatientUid, so the parent
		/// column name differs from the child's; the CacheMachine entry uses CacheMachineUid on
		/// both sides. GetPropertyRelationInfo builds the same two infos per foreign-key column.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(2);
			relations.Add("CacheMachine", new RelationInfo(Factory, typeof(ListCacheMachine), typeof(RelCacheMachinePatient), "CacheMachineUid", "CacheMachineUid"));
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(RelCacheMachinePatient), "PersonUid", "PatientUid"));
			return relations;
		}
		
		/// <summary>
		/// Null, with ClassMapColumn also null, so no discriminator column selects subclasses for
		/// rows of this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; }}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Only CurrentAction, PurgeDate, LastPurgeSyncReceivedAnchor and LastModifiedByUid are
		/// explicitly marked nullable, matching the columns IsRequired reports as optional. The key
		/// is set last because the column must already exist in the table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Add Columns
			DataColumn column1 = table.Columns.Add("CacheMachinePatientUid", typeof(Guid));
			column1.Unique = true;
			DataColumn column2 = table.Columns.Add("CacheMachineUid", typeof(Guid));
			DataColumn column3 = table.Columns.Add("PatientUid", typeof(Guid));
			DataColumn column4 = table.Columns.Add("Action", typeof(Int16));
			DataColumn column5 = table.Columns.Add("CurrentAction", typeof(Int16));
			column5.AllowDBNull = true;
			DataColumn column6 = table.Columns.Add("PurgeDate", typeof(DateTime));
			column6.AllowDBNull = true;
			DataColumn column7 = table.Columns.Add("LastPurgeSyncReceivedAnchor", typeof(Int64));
			column7.AllowDBNull = true;
			DataColumn column8 = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column8.AllowDBNull = true;
			DataColumn column9 = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Set Key columns
			table.PrimaryKey = new DataColumn[] {table.Columns["CacheMachinePatientUid"]};
		}
		
		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is present, so a repeat call does not hit the duplicate-name error from
		/// DataRelationCollection.Add, and a missing parent table is skipped. It looks up this
		/// table by the literal name RelCacheMachinePatient, so the table must carry that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachinePatient.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine"))
			{
				DataRelation relation1 = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachinePatient.CacheMachineUid", table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"], table.DataSet.Tables["RelCacheMachinePatient"].Columns["CacheMachineUid"]);
				// With DeleteRule Cascade, deleting a ListCacheMachine row deletes its link rows
				// in the DataSet; UpdateRule None leaves child keys alone if the parent key
				// changes.
				relation1.ChildKeyConstraint.UpdateRule = Rule.None;
				relation1.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Patient*RelCacheMachinePatient.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				DataRelation relation2 = table.DataSet.Relations.Add("Patient*RelCacheMachinePatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelCacheMachinePatient"].Columns["PatientUid"]);
				relation2.ChildKeyConstraint.UpdateRule = Rule.None;
				relation2.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against Columns.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in Columns)
				if (columnName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// True for the key, both foreign keys, Action and LastModifiedDate, the columns
		/// WriteBasicSchema does not mark nullable; any other or unknown name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid":
					return true;
				case "CacheMachineUid":
					return true;
				case "PatientUid":
					return true;
				case "Action":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision 5 for the two SMALLINT columns: Int16 tops out at 32767, a five-digit value.
		/// Every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Action":
					return 5;
				case "CurrentAction":
					return 5;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only PurgeDate and LastModifiedDate are local; every other name, including non-date
		/// columns and unknown names, falls through to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "PurgeDate":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid":
					return "UNIQUEIDENTIFIER";
				case "CacheMachineUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Action":
					return "SMALLINT";
				case "CurrentAction":
					return "SMALLINT";
				case "PurgeDate":
					return "DATETIME";
				case "LastPurgeSyncReceivedAnchor":
					return "BIGINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CacheMachinePatientUid":
					return typeof(Guid);
				case "CacheMachineUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "Action":
					return typeof(Int16);
				case "CurrentAction":
					return typeof(Int16);
				case "PurgeDate":
					return typeof(DateTime);
				case "LastPurgeSyncReceivedAnchor":
					return typeof(Int64);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Creates a new RelationInfo per call with the same arguments as GetRelationInfos;
		/// non-foreign-key names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "CacheMachineUid":
					return new RelationInfo(Factory, typeof(ListCacheMachine), typeof(RelCacheMachinePatient), "CacheMachineUid", "CacheMachineUid");
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(RelCacheMachinePatient), "PersonUid", "PatientUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Every name throws, so no column of this table has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
