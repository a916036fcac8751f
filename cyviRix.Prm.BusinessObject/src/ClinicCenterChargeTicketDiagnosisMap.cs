/*
 * Describes how one table maps onto objects, keyed by a Guid, with two Guid links to the parent
 * tables ListChargeTicketDiagnosis and ListClinicCenter, plus a Name and last-modified fields.
 * Per-property questions are answered by switching on the property name, and list-valued answers
 * come from static arrays that every instance of the map shares. WriteBasicSchema builds the
 * DataTable columns and the primary key. WriteRelations then links that table to whichever parent
 * tables are already in the same DataSet. A unique index pairs ClinicCenterUid with
 * ChargeTicketDiagnosisUid, so each clinic center can hold a given diagnosis once.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Entity EntityMap

	/// <summary>
	/// Map for ClinicCenterChargeTicketDiagnosis rows; it holds no per-instance state of its own,
	/// and every array it hands out is a shared static field, so callers must not modify the
	/// returned arrays.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketDiagnosisMap : Neo.Framework.EntityMap
	{
	    /// <summary>
	    /// Wraps any sequence of entity objects in a typed list for this entity; a null input gives
	    /// an empty list rather than null.
	    /// </summary>
	    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		  EntityObjectList<ClinicCenterChargeTicketDiagnosis> newList = new EntityObjectList<ClinicCenterChargeTicketDiagnosis>();
		  if(list != null)
		  {
		    newList.AddRange(list);
		  }
		  return newList;
		}

		#region Extended Property Accessors

		public override Type ObjectType { get { return typeof(ClinicCenterChargeTicketDiagnosis); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ClinicCenterChargeTicketDiagnosis>); } }

		public override string TableName { get { return "ClinicCenterChargeTicketDiagnosis"; } }

		public override string[] PrimaryKeyColumns { get { return ClinicCenterChargeTicketDiagnosisMap.pkcolumns; } }

		public override string[] Columns { get { return ClinicCenterChargeTicketDiagnosisMap.columns; } }

		public override string[] Attributes { get { return ClinicCenterChargeTicketDiagnosisMap.attributes; } }

		public override string[] Relations { get { return ClinicCenterChargeTicketDiagnosisMap.relations; } }

		public override string[] LargeProperties { get { return ClinicCenterChargeTicketDiagnosisMap.largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return ClinicCenterChargeTicketDiagnosisMap.classMaps; } }

		#endregion

		#region Optional Property Accessors

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return ClinicCenterChargeTicketDiagnosisMap.uniqueindexes; } }

		/// <summary>
		/// Only the one index named in uniqueindexes is known; it yields a fresh two-column array
		/// on each call, and any other name, including null, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				case "IX_ClinicCenterChargeTicketDiagnosis":
					return new string[] { "ClinicCenterUid", "ChargeTicketDiagnosisUid" };

			}
			return null;
		}

		#endregion

		public override StringDictionary ExtendedProperties
		{
			get
			{
			  return ClinicCenterChargeTicketDiagnosisMap.extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new table of relation descriptions keyed by relation name, each linking a
		/// parent list type to this entity through a same-named Uid column on both sides; the keys
		/// match the entries in the relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		  Hashtable infos = new Hashtable(2);
		  infos.Add("ChargeTicketDiagnosis", new RelationInfo(this.Factory, typeof(ListChargeTicketDiagnosis), typeof(ClinicCenterChargeTicketDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid"));
		  infos.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterChargeTicketDiagnosis), "ClinicCenterUid", "ClinicCenterUid"));
		  return infos;
		}

		/// <summary>
		/// Primary keys for new rows come from a new Guid rather than from the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
		  return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array; the two foreign-key Guids and
		/// LastModifiedDate are left at the DataColumn defaults, so requiredness for them is
		/// reported by IsRequired rather than enforced here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		  DataColumn dataColumn;

	      dataColumn = table.Columns.Add("ClinicCenterChargeTicketDiagnosisUid", typeof(Guid));
	      dataColumn.Unique = true;

	      dataColumn = table.Columns.Add("ClinicCenterUid", typeof(Guid));

	      dataColumn = table.Columns.Add("ChargeTicketDiagnosisUid", typeof(Guid));

	      dataColumn = table.Columns.Add("Name", typeof(string));
		  dataColumn.AllowDBNull = true;

	      dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
		  dataColumn.AllowDBNull = true;

	      dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));

		  // Setting a single-column primary key also makes ADO.NET reject nulls in that column, in
		  // addition to the Unique flag set above.
		  table.PrimaryKey = new DataColumn[] { table.Columns["ClinicCenterChargeTicketDiagnosisUid"] };
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is loaded in the same DataSet, so calling this repeatedly, or before the parent
		/// table is present, adds nothing and raises no error.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		  DataRelation relation;
		  if(table.DataSet.Relations["ListChargeTicketDiagnosis*ClinicCenterChargeTicketDiagnosis.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("ListChargeTicketDiagnosis"))
		  {
		    relation = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*ClinicCenterChargeTicketDiagnosis.ChargeTicketDiagnosisUid", table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"], table.DataSet.Tables["ClinicCenterChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"]);
		    // A change or deletion of a ListChargeTicketDiagnosis key is carried into, or removes,
		    // the matching rows here.
		    relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
		    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }

		  if(table.DataSet.Relations["ListClinicCenter*ClinicCenterChargeTicketDiagnosis.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
		  {
		    relation = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterChargeTicketDiagnosis.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["ClinicCenterChargeTicketDiagnosis"].Columns["ClinicCenterUid"]);
		    // Unlike the diagnosis link, a changed ListClinicCenter key is not propagated
		    // (Rule.None), while deleting a clinic center still removes its rows here.
		    relation.ChildKeyConstraint.UpdateRule = Rule.None;
		    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }

		}

		/// <summary>
		/// Linear, case-sensitive scan of the six column names; null or an unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		  foreach(string s in ClinicCenterChargeTicketDiagnosisMap.columns)
		  {
		    if(s == propName) return true;
		  }
		  return false;
		}

		/// <summary>
		/// The primary key, both foreign keys and LastModifiedDate are required; Name and
		/// LastModifiedByUid, and any unknown name, are not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
		  switch(propName)
		  {
		    case "ClinicCenterChargeTicketDiagnosisUid": return true;
		    case "ClinicCenterUid": return true;
		    case "ChargeTicketDiagnosisUid": return true;
		    case "LastModifiedDate": return true;

		    default: return false;
		  }
		}

		public override bool IsHidden(string propName)
		{
		  switch(propName)
		  { 

		    default: return false;
		  }
		}

		public override bool IsLargeProperty(string propName)
		{
		  switch(propName)
		  { 

		    default: return false;
		  }
		}

		/// <summary>
		/// Only Name has a declared size, 100; every other name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		  switch(propName)
		  { 
	        case "Name": return 100;

		    default: return -1;
		  }
		}

		public override int GetPropertyScale(string propName)
		{
		  switch(propName)
		  { 
		    default: return -1;
		  }
		}

		public override int GetPropertyPrecision(string propName)
		{
		  switch(propName)
		  { 
		    default: return -1;
		  }
		}

		/// <summary>
		/// LastModifiedDate is flagged as UTC; all other properties get DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		  switch(propName)
		  { 
	        case "LastModifiedDate": return DateTimeBehavior.Utc;

		    default: return DateTimeBehavior.None;
		  }
		}

		/// <summary>
		/// Gives the database type of each column; an unknown name throws instead of returning a
		/// default, unlike GetPropertyType below.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		  switch(propName)
		  {
	        case "ClinicCenterChargeTicketDiagnosisUid": return "UNIQUEIDENTIFIER";
	        case "ClinicCenterUid": return "UNIQUEIDENTIFIER";
	        case "ChargeTicketDiagnosisUid": return "UNIQUEIDENTIFIER";
	        case "Name": return "VARCHAR";
	        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
	        case "LastModifiedDate": return "DATETIME";

		    default: throw new ApplicationException("Unable to find property " + propName);
		  }
		}

		public override Type GetPropertyType(string propName)
		{
		  switch(propName)
		  {
	        case "ClinicCenterChargeTicketDiagnosisUid": return typeof(Guid);
	        case "ClinicCenterUid": return typeof(Guid);
	        case "ChargeTicketDiagnosisUid": return typeof(Guid);
	        case "Name": return typeof(string);
	        case "LastModifiedByUid": return typeof(Guid);
	        case "LastModifiedDate": return typeof(DateTime);

		    // Names that are not one of the six columns, such as the relation names, are resolved
		    // by the base map.
		    default: return base.GetPropertyType(propName);
		  }
		}

		/// <summary>
		/// Creates a new RelationInfo per call for the two foreign-key columns, matching the
		/// entries built in GetRelationInfos; any other property returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		  switch(propName)
		  {
	        case "ChargeTicketDiagnosisUid": return new RelationInfo(Factory, typeof(ListChargeTicketDiagnosis), typeof(ClinicCenterChargeTicketDiagnosis), "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid");
	        case "ClinicCenterUid": return new RelationInfo(Factory, typeof(ListClinicCenter), typeof(ClinicCenterChargeTicketDiagnosis), "ClinicCenterUid", "ClinicCenterUid");

		    default: return null;
		  }
		}

		/// <summary>
		/// The switch has no cases, so every name, including the six columns, reaches the
		/// exception.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		  switch(propName)
		  {

		    default: throw new ApplicationException("Unable to find property " + propName);
		  }
		}

		#region Columns

		/// <summary>
		/// The single primary-key column matches the column given the Unique flag in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
		  "ClinicCenterChargeTicketDiagnosisUid",
		};

		/// <summary>
		/// Same names and order as WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
		  "ClinicCenterChargeTicketDiagnosisUid",
		  "ClinicCenterUid",
		  "ChargeTicketDiagnosisUid",
		  "Name",
		  "LastModifiedByUid",
		  "LastModifiedDate",
		};

		/// <summary>
		/// Identical to columns, since every column is exposed as a plain attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
		  "ClinicCenterChargeTicketDiagnosisUid",
		  "ClinicCenterUid",
		  "ChargeTicketDiagnosisUid",
		  "Name",
		  "LastModifiedByUid",
		  "LastModifiedDate",
		};

		private static readonly string[] relations = new string[]
		{
		  "ChargeTicketDiagnosis",
		  "ClinicCenter",
		};

		private static readonly string[] uniqueindexes = new string[]
		{
		  "IX_ClinicCenterChargeTicketDiagnosis",
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		#endregion
		
		#region Class Maps

		/// <summary>
		/// The extended-properties dictionary is empty, and classMaps is null, so ClassMaps returns
		/// null.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion

	}

	#endregion

}
