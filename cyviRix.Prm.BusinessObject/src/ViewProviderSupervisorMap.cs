/*
 * Describes the ViewProviderSupervisor view to the entity framework. The same twelve names serve
 * as columns and attributes, RelProviderSupervisorUid is the single primary key, and there are no
 * relations, unique indexes or large properties. Each per-property lookup (required, size,
 * precision, SQL type name, CLR type) is a switch on the exact property name, and WriteBasicSchema
 * builds a DataTable with matching column types. IsView returns true and all three custom insert,
 * update and delete flags are false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Data.SqlClient;
using Neo.Framework;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a ViewProviderSupervisor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewProviderSupervisorMap : EntityMap
	{
		/// <summary>
		/// Single-column key, which must agree with the primary key set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelProviderSupervisorUid"};
		/// <summary>
		/// HasColumn scans this array, so a name missing here is treated as not a column.
		/// </summary>
		private static readonly string[] columns = {	"RelProviderSupervisorUid",
				"ProviderUid",
				"DisplayOrder",
				"SupervisorUid",
				"ClinicCenterUid",
				"ExternalID",
				"LastName",
				"FirstName",
				"FullName",
				"ProvFullName",
				"Inactive",
				"IsActiveUser"};
		/// <summary>
		/// Same names in the same order as columns, so each column maps to a property with an
		/// identical name.
		/// </summary>
		private static readonly string[] attributes = {	"RelProviderSupervisorUid",
				"ProviderUid",
				"DisplayOrder",
				"SupervisorUid",
				"ClinicCenterUid",
				"ExternalID",
				"LastName",
				"FirstName",
				"FullName",
				"ProvFullName",
				"Inactive",
				"IsActiveUser"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, and ClassMapColumn also returns null, so no subclass mapping by column value
		/// is set up.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise the items are added
		/// in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewProviderSupervisor> col = new EntityObjectList<ViewProviderSupervisor>();
			if (list != null)
				col.AddRange(list);
			return col;
		}
		public override Type ObjectType { get { return typeof(ViewProviderSupervisor); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewProviderSupervisor>); } }
		public override string TableName { get { return "ViewProviderSupervisor"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// The uniqueindexes array is empty, so null comes back for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// A new key comes from NewGuidPkInitializer, which fits the Guid type of
		/// RelProviderSupervisorUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Column names and types follow GetPropertyType entry for entry. Setting table.PrimaryKey
		/// on RelProviderSupervisorUid also makes ADO.NET reject duplicates and nulls in that
		/// column.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelProviderSupervisorUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(Int32));
			column = table.Columns.Add("SupervisorUid", typeof(Guid));
			column = table.Columns.Add("ClinicCenterUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(String));
			column = table.Columns.Add("FirstName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FullName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProvFullName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("IsActiveUser", typeof(Boolean));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["RelProviderSupervisorUid"]};
		}
		/// <summary>
		/// The comparison is case-sensitive and ordinal, so "lastname" returns false while
		/// "LastName" returns true; a null name matches nothing and returns false.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Only these five names return true; every other name, including an unknown one, returns
		/// false.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch (propName)
			{
				case "RelProviderSupervisorUid":
					return true;
				case "DisplayOrder":
					return true;
				case "SupervisorUid":
					return true;
				case "LastName":
					return true;
				case "Inactive":
					return true;
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so every name gives false. IsLargeProperty, GetPropertyScale
		/// and GetPropertyDateTimeBehavior follow the same pattern with their own default values.
		/// </summary>
		public override Boolean IsHidden(String propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		public override Boolean IsLargeProperty(String propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Only the five string columns have a size. For example, "ExternalID" gives 25 and
		/// "DisplayOrder" falls through to -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "LastName": return 50;
				case "FirstName": return 50;
				case "FullName": return 250;
				case "ProvFullName": return 250;
			}
			return -1;
		}
		public override Int32 GetPropertyScale(String propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		/// <summary>
		/// DisplayOrder is the only name with a precision (10); every other name gives -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
			}
			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException with the name
		/// in its message.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "RelProviderSupervisorUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "SupervisorUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "FullName":
					return "VARCHAR";
				case "ProvFullName":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "IsActiveUser":
					return "BIT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// An unknown name is not rejected here but passed on to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "RelProviderSupervisorUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "SupervisorUid":
					return typeof(Guid);
				case "ClinicCenterUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "LastName":
					return typeof(String);
				case "FirstName":
					return typeof(String);
				case "FullName":
					return typeof(String);
				case "ProvFullName":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "IsActiveUser":
					return typeof(Boolean);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// No relations exist, so null is returned for every name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch(propName)
			{
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, including the twelve mapped ones.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
