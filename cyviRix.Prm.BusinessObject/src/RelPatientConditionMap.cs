/*
 * Describes to the Neo mapping layer how RelPatientCondition rows are shaped: link rows that tie a
 * patient to a condition-list entry, with a display order and last-modified audit fields.
 * Name-based lookups answer per-property questions through switch statements, and the two schema
 * writers build the in-memory DataTable columns and the DataSet relations to ListPatientCondition
 * and Patient. The column names, the key pairs in GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations, and the type switches all repeat the same six names, so a change to one must be
 * made in all of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityTableMap class for RelPatientCondition
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientConditionMap : EntityMap
	{
		/// <summary>
		/// Wraps any entity sequence in a strongly typed list; a null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPatientCondition> invList = new EntityObjectList<RelPatientCondition>();
			if (list != null)
			{
				invList.AddRange(list);
			}
			return invList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelPatientCondition);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPatientCondition>);
			}
		}

		public override string TableName
		{
			get
			{
				return "RelPatientCondition";
			}
		}

		/// <summary>
		/// These static arrays are shared by every map instance and returned as the same array on
		/// each call, so callers should treat their elements as read-only.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "RelPatientConditionUid" };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Columns and Attributes list the same six names in the same order, so each property maps
		/// to a column of the same name.
		/// </summary>
		private static readonly string[] columns = new string[]{ "RelPatientConditionUid","PatientUid","PatientConditionUid","DisplayOrder","LastModifiedByUid","LastModifiedDate" };
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[]{ "RelPatientConditionUid","PatientUid","PatientConditionUid","DisplayOrder","LastModifiedByUid","LastModifiedDate" };
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// These names must match the keys added in GetRelationInfos, whose Hashtable is sized from
		/// this array's length.
		/// </summary>
		private static readonly string[] relations = new string[]{ "PatientCondition","Patient" };
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[]{  };
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// There are no unique indexes, so every name, including an unknown one, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}

		private static readonly string[] largeProperties = new string[]{  };
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A null class map, together with the null ClassMapColumn below, means rows are not split
		/// into subclasses by a discriminator column.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(Relations.Length);

			rels.Add( "PatientCondition", new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPatientCondition), typeof(cyviRix.Prm.BusinessObject.RelPatientCondition), "PatientConditionUid", "PatientConditionUid" ));
			// The Patient side joins on the parent's PersonUid, not on a PatientUid column, so the
			// two key names differ here.
			rels.Add( "Patient", new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.RelPatientCondition), "PersonUid", "PatientUid" ));

			return rels;
		}

		/// <summary>
		/// Return true if this map describes a view. False otherwise
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Return true if this map describes a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the IPkInitializer used to set the primary key of objects of this type when new rows are added to the table
		/// </summary>
		/// <returns>an initializer that assigns a new Guid</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid as RelPatientConditionUid, so callers do not
			// supply the key themselves.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initialize the datatable used by ObjectContext to store entity objects
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add("RelPatientConditionUid",typeof(System.Guid));
			// Marking the key unique before it becomes the primary key makes the DataTable reject
			// a second row with the same Guid.
			dc.Unique = true;
			dc = table.Columns.Add("PatientUid",typeof(System.Guid));
			dc = table.Columns.Add("PatientConditionUid",typeof(System.Guid));
			dc = table.Columns.Add("DisplayOrder",typeof(System.Int32));
			dc = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			// Only LastModifiedByUid is set to allow nulls here, which agrees with IsRequired
			// returning false for it.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] {table.Columns["RelPatientConditionUid"]};

		}

		/// <summary>
		/// Initialize the relations between tables in the ObjectContext
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;

			// A relation is added only when it does not already exist and the parent table is
			// already in the DataSet; if ListPatientCondition is registered after this table, the
			// relation is skipped on this call.
			if (table.DataSet.Relations["ListPatientCondition*RelPatientCondition.PatientConditionUid"] == null &&
				table.DataSet.Tables.Contains("ListPatientCondition"))
			{
			
				dr = table.DataSet.Relations.Add("ListPatientCondition*RelPatientCondition.PatientConditionUid", 
											table.DataSet.Tables["ListPatientCondition"].Columns["PatientConditionUid"], 
											table.DataSet.Tables["RelPatientCondition"].Columns["PatientConditionUid"]);
			
				// Rule.None means a change or delete of the parent key is not carried into these
				// link rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Patient*RelPatientCondition.PatientUid"] == null &&
				table.DataSet.Tables.Contains("Patient"))
			{
			
				dr = table.DataSet.Relations.Add("Patient*RelPatientCondition.PatientUid", 
											table.DataSet.Tables["Patient"].Columns["PersonUid"], 
											table.DataSet.Tables["RelPatientCondition"].Columns["PatientUid"]);
			
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}		

		/// <summary>
		/// The match uses ordinal, case-sensitive string equality, so "patientuid" returns false
		/// while "PatientUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in Columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required; unknown names also fall to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": 
					return true;
				case "PatientUid": 
					return true;
				case "PatientConditionUid": 
					return true;
				case "DisplayOrder": 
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

		/// <summary>
		/// Every name, known or unknown, yields -1 here, and the same holds for GetPropertyScale
		/// below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": 
					return -1;
				case "PatientUid": 
					return -1;
				case "PatientConditionUid": 
					return -1;
				case "DisplayOrder": 
					return -1;
				case "LastModifiedDate": 
					return -1;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": 
					return -1;
				case "PatientUid": 
					return -1;
				case "PatientConditionUid": 
					return -1;
				case "DisplayOrder": 
					return -1;
				case "LastModifiedDate": 
					return -1;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only DisplayOrder, the INTEGER column, reports a precision (10); every other name gets
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": 
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Return the DateTimeBehavior object for DateTime and MediumDateTime properties.
		/// Returns DateTimeBehavior.None for all other kinds of properties.
		/// </summary>
		/// <returns>DateTimeBehavior.None unless it is a DateTime or MediumDateTime column</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate keeps its time of day.
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": 
					return "UNIQUEIDENTIFIER";
				case "PatientUid": 
					return "UNIQUEIDENTIFIER";
				case "PatientConditionUid": 
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder": 
					return "INTEGER";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);		
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPatientConditionUid": 
					return typeof(System.Guid);
				case "PatientUid": 
					return typeof(System.Guid);
				case "PatientConditionUid": 
					return typeof(System.Guid);
				case "DisplayOrder": 
					return typeof(System.Int32);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				default:
					// Names outside the six columns are passed to EntityMap, so this method does
					// not throw for them itself.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns return relation info, built with the same key pairs as
		/// GetRelationInfos; every other property, including the primary key, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PatientConditionUid": 
					return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPatientCondition), typeof(cyviRix.Prm.BusinessObject.RelPatientCondition), "PatientConditionUid", "PatientConditionUid");
				case "PatientUid": 
					return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.RelPatientCondition), "PersonUid", "PatientUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so this method throws ApplicationException for every
		/// name passed in.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}



	}
}
