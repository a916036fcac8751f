/*
 * Describes to the Neo framework how the view VieweRxWSRXBenefitRequestAudit maps onto
 * VieweRxWSRXBenefitRequestAudit objects. The column, key, relation and index lists are static
 * arrays, so every map instance shares them. WriteBasicSchema builds the in-memory DataTable from
 * the same four column names that the per-property switch methods recognise. Those lists and
 * switches must be kept in step whenever a column is added or renamed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	#region Map class: VieweRxWSRXBenefitRequestAuditMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitRequestAuditMap : Neo.Framework.EntityMap
	{
		#region Constructors

		public VieweRxWSRXBenefitRequestAuditMap()
		{
		}
		#endregion
		
		#region EntityMap Implementation
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VieweRxWSRXBenefitRequestAudit> l = new EntityObjectList<VieweRxWSRXBenefitRequestAudit>();
			if (list != null)
				l.AddRange(list);
			return l;
		}
		public override System.Type ObjectType
		{
			get { return typeof(VieweRxWSRXBenefitRequestAudit); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VieweRxWSRXBenefitRequestAudit>); }
		}

		public override string TableName
		{
			get { return "VieweRxWSRXBenefitRequestAudit"; }
		}
		
		/// <summary>
		/// The single key column must be the same column that WriteBasicSchema sets as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = {"eRxWSRXBenefitRequestAuditUid"};
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and Attributes hold the same four names in the same order, and HasColumn
		/// searches only this array.
		/// </summary>
		private static readonly string[] columns = {"eRxWSRXBenefitRequestAuditUid", "eRxWSClinicCenterUid", "ErrorCode", "ErrorDescription"};
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = {"eRxWSRXBenefitRequestAuditUid", "eRxWSClinicCenterUid", "ErrorCode", "ErrorDescription"};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// No relations are declared, which matches GetRelationInfos returning an empty Hashtable
		/// and GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = {};
		public override string[] Relations
		{
			get { return relations; }
		}
		
		private static readonly string[] uniqueindexes = {};
		
		private static readonly string[] largeProperties = {};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps returns this null as it stands, not an empty dictionary, and ClassMapColumn is
		/// null too.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		protected override IDictionary GetRelationInfos()
		{
			return new Hashtable(0);
		}
		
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

		/// <summary>
		/// Each new object gets a fresh Guid as its key, so callers need not supply
		/// eRxWSRXBenefitRequestAuditUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, which is consistent with UniqueIndexes being empty.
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

		#region Schema Initialization

		/// <summary>
		/// Only ErrorCode and ErrorDescription are given AllowDBNull explicitly; they are the two
		/// columns that IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eRxWSRXBenefitRequestAuditUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
			table.Columns.Add("ErrorCode", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ErrorDescription", typeof(string)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSRXBenefitRequestAuditUid"] };
		}

		#endregion
		#region Property methods

		/// <summary>
		/// The comparison is exact and case-sensitive, so "errorcode" returns false while
		/// "ErrorCode" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string attr in columns)
			{
				if(attr == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Only the key Guid and the clinic center Guid are required; any other name, including an
		/// unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitRequestAuditUid":
				return true;
				case "eRxWSClinicCenterUid":
				return true;
				default:
				return false;
			} // switch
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
		/// Returns -1 for every property, the same value GetPropertyScale returns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only ErrorCode has a precision: "ErrorCode" gives 10, while "ErrorDescription" falls
		/// through the switch and gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "ErrorCode":
					return 10;
			} // switch
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType passes unknown names on to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitRequestAuditUid":
				return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid":
				return "UNIQUEIDENTIFIER";
				case "ErrorCode":
				return "INTEGER";
				case "ErrorDescription":
				return "TEXT";
				default:
				throw new System.ApplicationException("Unable to find property " + propName);
			} // switch
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitRequestAuditUid":
				return typeof(System.Guid);
				case "eRxWSClinicCenterUid":
				return typeof(System.Guid);
				case "ErrorCode":
				return typeof(int);
				case "ErrorDescription":
				return typeof(string);
				default:
				return base.GetPropertyType(propName);
			} // switch
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
      return null;
		}

		/// <summary>
		/// Throws for every name, so no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
