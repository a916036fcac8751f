/*
 * Describes how UserPatientCenter entities map onto the UserPatientCenter table for the
 * Neo.Framework persistence layer, and reports that table as a view. Static arrays hold the key,
 * column and attribute names, and the property getters return those same array instances to every
 * caller. WriteBasicSchema builds a DataTable that matches those columns. The per-property
 * switches give sizes, SQL type names and CLR types, keyed by the same column names. No relations,
 * unique indexes or large properties are declared, so the related members return empty arrays, an
 * empty table or null.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	
	[ExcludeFromCodeCoverage]
	public class UserPatientCenterMap : EntityMap
	{
		#region Attributes
		/// <summary>
		/// Each row is keyed by the pair of PatientCenterUid and UserUid, so one center appears once
		/// for each user that belongs to it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientCenterUid", "UserUid" };
		/// <summary>
		/// Columns and attributes list the same five names in the same order, but HasColumn
		/// searches only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientCenterUid", "UserUid", "Name", "ExternalId", "Notes" };
		private static readonly string[] attributes = new string[] { "PatientCenterUid", "UserUid", "Name", "ExternalId", "Notes" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null as it stands, so callers get null rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
		#region EntityMap methods
		/// <summary>
		/// A null list yields an empty typed list, and otherwise every item is copied in with
		/// AddRange.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<UserPatientCenter> entityList = new EntityObjectList<UserPatientCenter>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		public override System.Type ObjectType
		{
			get { return typeof(UserPatientCenter); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<UserPatientCenter>); }
		}
		public override string TableName
		{
			get { return "UserPatientCenter"; }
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
		/// <summary>
		/// Reported as a plain view, not a UDF view, with all three custom command flags below left
		/// false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
		/// Returns null for any index name, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region ExtendedEntityMap methods
		protected override IDictionary GetRelationInfos()
		{
			// Empty with capacity 0, consistent with the empty relations array.
			IDictionary crim = new Hashtable(0);
			return crim;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New records get a fresh Guid for each empty key column rather than a value supplied by
			// the database.
			return (new NewGuidPkInitializer());
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn pkcol;
			// The PatientCenterUid key column is set to accept null here and again after the key
			// is assigned.
			pkcol = table.Columns.Add("PatientCenterUid", typeof(System.Guid));
			pkcol.AllowDBNull = true;
			// Name keeps the DataColumn default, which accepts null, and UserUid refuses null once
			// it is part of the key; IsRequired is what marks them as mandatory.
			DataColumn idColumn = table.Columns.Add("UserUid", typeof(System.Guid));
			DataColumn col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ExternalId", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			// Assigning PrimaryKey makes the key columns refuse null, so the line after it must
			// stay below this one to let PatientCenterUid accept null again.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCenterUid"], table.Columns["UserUid"] };
			table.Columns["PatientCenterUid"].AllowDBNull = true;
		}
		#endregion
		#region IEntityMap methods
		/// <summary>
		/// Linear scan using ==, which compares strings ordinally and case-sensitively, so "name"
		/// does not match "Name".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// PatientCenterUid is part of the key yet reports false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "UserUid": return true;
				case "Name": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Limits apply only to the three string columns, e.g. Name 50 and Notes 25. Both Guid
		/// columns and any unknown name give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name": return 50;
				case "ExternalId": return 25;
				case "Notes": return 25;
				default: return -1;
			}
		}
		/// <summary>
		/// No property declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// No property declares a precision, so every name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class for names
		/// it does not list.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientCenterUid": return "UNIQUEIDENTIFIER";
				case "UserUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "ExternalId": return "VARCHAR";
				case "Notes": return "LONGVARCHAR";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientCenterUid": return typeof(System.Guid);
				case "UserUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "ExternalId": return typeof(string);
				case "Notes": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;			
		}
		/// <summary>
		/// Throws for every name, known columns included, since no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
