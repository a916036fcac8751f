/*
 * Describes the eRxWSRXBenefitRequestAudit table to the Neo mapping layer: its name, ten columns,
 * Guid primary key, per-property metadata and two parent relations to the clinic center and
 * prescriber lists. The static readonly arrays at the bottom back the name properties and
 * HasColumn, so the same array instances are shared by every map object. WriteBasicSchema builds
 * the DataTable columns and key, and WriteRelations then links that table to its parent tables
 * already in the same DataSet. The relation names and columns appear in three places (relations,
 * GetRelationInfos, GetPropertyRelationInfo), which must stay consistent.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Using Statements

using System;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region CoreGen generated code, YOU CAN EDIT THIS IF NEEDED - Dated: 26/10/23 00:23:15.

	/// <summary>
	///   The map of eRxWSRXBenefitRequestAudit object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSRXBenefitRequestAuditMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list for this entity from any sequence of entity objects; a null input
		/// gives an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<eRxWSRXBenefitRequestAudit> newList = new EntityObjectList<eRxWSRXBenefitRequestAudit>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		#region EntityMap Members

		/// <summary>
		///   The type of object that this EntityMap works with.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof (eRxWSRXBenefitRequestAudit);
			}
		}

		/// <summary>
		///   The type of list object that this EntityMap works with.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof (EntityObjectList<eRxWSRXBenefitRequestAudit>);
			}
		}

		/// <summary>
		///   The name of table.
		/// </summary>
		public override string TableName
		{
			get
			{
				// This name must match the DataTable name that WriteRelations looks up in the
				// DataSet, or the child side of each relation is not found.
				return "eRxWSRXBenefitRequestAudit";
			}
		}


		/// <summary>
		///   The primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Returns the shared static array itself rather than a copy.
				return  pkcolumns;
			}
		}

		/// <summary>
		///   The columns of table.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		///   The attributes of object.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		///   The relations of object.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				// These names are the same keys GetRelationInfos puts in its table.
				return relations;
			}
		}

		/// <summary>
		///   The names of large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		///   The dictionary of class mappings.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				// classMaps is null and ClassMapColumn is null, so no per-row class mapping is
				// declared for this table.
				return classMaps;
			}
		}

		/// <summary>
		///   If it is true, which means the table is a view
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   If it is true, which means the table is a user defined function view
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   When the property is true, the UpdateStrategy will raise events to provide opportunity for customize update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   When the property is true, the UpdateStrategy will raise events to provide opportunity for customize insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   When the property is true, the UpdateStrategy will raise events to provide opportunity for customize delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   The suffix for database naming.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		///   The column used as index to class map.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		///   The array of unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		///   Get the unique index columns with specified name.
		/// </summary>
		/// <param name="uniqueIndex">
		///   The name of unique index.
		/// </param>
		/// <returns>
		///   The array of columns.
		/// </returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name, consistent with uniqueindexes being empty.
			return null;
		}

		/// <summary>
		///   The extended properties of map.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion 

		#region Private methods

		/// <summary>
		/// Builds a two-entry table keyed by relation name; each entry links the related list type
		/// to this entity type through the Uid column of the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable result = new Hashtable(2);
			result.Add("eRxWSClinicCenter", new RelationInfo(this.Factory,typeof(ListeRxWSClinicCenter),typeof(eRxWSRXBenefitRequestAudit),"eRxWSClinicCenterUid","eRxWSClinicCenterUid"));
			result.Add("eRxWSPrescriber", new RelationInfo(this.Factory,typeof(ListeRxWSPrescriber),typeof(eRxWSRXBenefitRequestAudit),"eRxWSPrescriberUid","eRxWSPrescriberUid"));
			return result;
		}

		/// <summary>
		/// New objects get their key from NewGuidPkInitializer, which fits the single Guid primary
		/// key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();	
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array; the three columns marked
		/// AllowDBNull here are exactly the three that IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn aColumn;
			aColumn = null;
			aColumn = new DataColumn("eRxWSRXBenefitRequestAuditUid", typeof(System.Guid));
			// The key column is unique on its own as well as being made the primary key below.
			aColumn.Unique = true; 
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("eRxWSClinicCenterUid", typeof(System.Guid));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("eRxWSPrescriberUid", typeof(System.Guid));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("PrescriberXML", typeof(System.String));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("PatientXML", typeof(System.String));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("RequestDate", typeof(System.DateTime));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("RequestStatus", typeof(System.Int32));
			aColumn.AllowDBNull = true; 
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("RequestStatusXML", typeof(System.String));
			aColumn.AllowDBNull = true; 
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("LastModifiedDate", typeof(System.DateTime));
			table.Columns.Add(aColumn);
			aColumn = null;
			aColumn = new DataColumn("LastModifiedByUid", typeof(System.Guid));
			aColumn.AllowDBNull = true; 
			table.Columns.Add(aColumn);
			// The primary key is set only after every column exists, since it references the
			// column already in the table.
			table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSRXBenefitRequestAuditUid"]};
		}
		/// <summary>
		/// Requires that WriteBasicSchema has run and that this table sits in a DataSet under the
		/// name eRxWSRXBenefitRequestAudit.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only if no relation of that name exists and the parent table
			// is present, so repeated calls, or calls made before the parent table is loaded, add
			// nothing.
			if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSRXBenefitRequestAudit.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				DataRelation aDataRelation = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSRXBenefitRequestAudit.eRxWSClinicCenterUid",
				table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"],
				table.DataSet.Tables["eRxWSRXBenefitRequestAudit"].Columns["eRxWSClinicCenterUid"]);
				// With UpdateRule None a changed parent key is not pushed to audit rows; with
				// DeleteRule Cascade, deleting a clinic center row in the DataSet deletes its
				// audit rows too.
				aDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; 
				aDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSRXBenefitRequestAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPrescriber"))
			{
				DataRelation aDataRelation = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSRXBenefitRequestAudit.eRxWSPrescriberUid",
				table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"],
				table.DataSet.Tables["eRxWSRXBenefitRequestAudit"].Columns["eRxWSPrescriberUid"]);
				// Same rules as the clinic center relation: no update propagation, cascading
				// delete from a prescriber row.
				aDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; 
				aDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		/// <summary>
		/// The single key column, also used by WriteBasicSchema when setting PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]  {"eRxWSRXBenefitRequestAuditUid"};
		/// <summary>
		/// The column list is identical to the attribute list below, so every property maps to a
		/// column of the same name.
		/// </summary>
		private static readonly string[] columns = new string[]  {"eRxWSRXBenefitRequestAuditUid", "eRxWSClinicCenterUid", "eRxWSPrescriberUid", "PrescriberXML", "PatientXML", "RequestDate", "RequestStatus", "RequestStatusXML", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[]  {"eRxWSRXBenefitRequestAuditUid", "eRxWSClinicCenterUid", "eRxWSPrescriberUid", "PrescriberXML", "PatientXML", "RequestDate", "RequestStatus", "RequestStatusXML", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[]  {"eRxWSClinicCenter", "eRxWSPrescriber"};
		/// <summary>
		/// Empty, so no unique index names are declared and GetUniqueIndexColumns has nothing to
		/// resolve.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]  {};
		private static readonly string[] largeProperties = new string[]  {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Linear scan with case-sensitive string equality; for example "RequestDate" returns true
		/// but "requestdate" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string str in columns)
			{
				if (str == propName) return true;
			}
			return false;
		}


		/// <summary>
		/// Seven properties are required; RequestStatus, RequestStatusXML, LastModifiedByUid and
		/// any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitRequestAuditUid" : 
					return true;
				case "eRxWSClinicCenterUid" : 
					return true;
				case "eRxWSPrescriberUid" : 
					return true;
				case "PrescriberXML" : 
					return true;
				case "PatientXML" : 
					return true;
				case "RequestDate" : 
					return true;
				case "LastModifiedDate" : 
					return true;
				default: 
					return false;
			}
		}

		/// <summary>
		/// No property is reported hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every property, including the XML string columns.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only RequestStatus reports a precision; 10 is the digit count of Int32's maximum,
		/// 2,147,483,647.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if(propName == "RequestStatus")
				return 10;
			return -1;
		}

		/// <summary>
		/// Both DateTime columns are marked Utc; every other name, known or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "RequestDate")
				return DateTimeBehavior.Utc;
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType below falls back
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eRxWSRXBenefitRequestAuditUid" : 
					return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid" : 
					return "UNIQUEIDENTIFIER";
				case "eRxWSPrescriberUid" : 
					return "UNIQUEIDENTIFIER";
				case "PrescriberXML" : 
					return "XML";
				case "PatientXML" : 
					return "XML";
				case "RequestDate" : 
					return "DATETIME";
				case "RequestStatus" : 
					return "INTEGER";
				case "RequestStatusXML" : 
					return "XML";
				case "LastModifiedDate" : 
					return "DATETIME";
				case "LastModifiedByUid" : 
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Mirrors the DataColumn types chosen in WriteBasicSchema, one case per column.
		/// </summary>
		public override System.Type GetPropertyType(string propName) 
		{ 
			switch (propName) 
			{ 
				case "eRxWSRXBenefitRequestAuditUid" : 
					return typeof(System.Guid);
				case "eRxWSClinicCenterUid" : 
					return typeof(System.Guid);
				case "eRxWSPrescriberUid" : 
					return typeof(System.Guid);
				case "PrescriberXML" : 
					return typeof(System.String);
				case "PatientXML" : 
					return typeof(System.String);
				case "RequestDate" : 
					return typeof(System.DateTime);
				case "RequestStatus" : 
					return typeof(System.Int32);
				case "RequestStatusXML" : 
					return typeof(System.String);
				case "LastModifiedDate" : 
					return typeof(System.DateTime);
				case "LastModifiedByUid" : 
					return typeof(System.Guid);
				default: 
					return base.GetPropertyType(propName);
			} 
		} 

		/// <summary>
		/// Creates a new RelationInfo on each call with the same arguments as GetRelationInfos;
		/// LastModifiedByUid is a Guid but has no relation, so it returns null like any other name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "eRxWSClinicCenterUid")
			{
				return new RelationInfo(this.Factory,typeof(ListeRxWSClinicCenter),typeof(eRxWSRXBenefitRequestAudit),"eRxWSClinicCenterUid","eRxWSClinicCenterUid");
			}
			if (propName == "eRxWSPrescriberUid")
			{
				return new RelationInfo(this.Factory,typeof(ListeRxWSPrescriber),typeof(eRxWSRXBenefitRequestAudit),"eRxWSPrescriberUid","eRxWSPrescriberUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every property name, including the three XML-typed columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}


	#endregion CoreGen generated code
}
