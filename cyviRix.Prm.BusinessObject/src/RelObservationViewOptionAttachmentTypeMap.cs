/*
 * Describes how the RelObservationViewOptionAttachmentType table maps onto entity objects. It
 * gives the table name, the column and attribute lists, the GUID primary key, per-property type
 * facts, and two parent relations, to ListAttachmentType and ListObservationViewOption. All the
 * arrays and dictionaries are static, so every map instance shares the same data. WriteBasicSchema
 * builds the DataTable columns and key. WriteRelations links the table to its parent tables, but
 * only to parents already in the DataSet, so the order in which tables are added decides which
 * relations get created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using Neo.Core.Util;
using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionAttachmentTypeMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list. A null input gives an empty list, not null, so
		/// callers can iterate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelObservationViewOptionAttachmentType> objList = new EntityObjectList<RelObservationViewOptionAttachmentType>();
			if (list != null)
			{
			    objList.AddRange(list);
			}


			return objList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelObservationViewOptionAttachmentType);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelObservationViewOptionAttachmentType>);
			}
		}

		public override String TableName
		{
			get
			{
				return "RelObservationViewOptionAttachmentType";
			}
		}

		/// <summary>
		/// The single key column is a GUID, and GetPkInitializer below supplies a new GUID for each
		/// new row.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"RelObservationViewOptionAttachmentTypeUid", };
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn scans this array, so a column left out here is reported as absent even if
		/// WriteBasicSchema creates it.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"RelObservationViewOptionAttachmentTypeUid", 
			"ObservationViewOptionUid", 
			"AttachmentTypeUid", 
			"DisplayOrder", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate", };

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] {
			"RelObservationViewOptionAttachmentTypeUid", 
			"ObservationViewOptionUid", 
			"AttachmentTypeUid", 
			"DisplayOrder", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate", };
	    public override string[] Attributes
	    {
	        get
	        {
	            return attributes;
	        }
	    }

		/// <summary>
		/// These names must match the keys added in GetRelationInfos, because they are the only
		/// relation names this map exposes.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"AttachmentType", 
			"ObservationViewOption", };
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Each RelationInfo joins a parent list type to this type through a column with the same
		/// name on both sides. GetPropertyRelationInfo builds the same two objects, keyed by the
		/// foreign-key column instead of the relation name, so a change to one must be made in the
		/// other.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(2);
			relInfos.Add("AttachmentType", new RelationInfo(
				Factory,
				typeof(ListAttachmentType),
				typeof(RelObservationViewOptionAttachmentType),
				"AttachmentTypeUid",
				"AttachmentTypeUid"));
			relInfos.Add("ObservationViewOption", new RelationInfo(
				Factory,
				typeof(ListObservationViewOption),
				typeof(RelObservationViewOptionAttachmentType),
				"ObservationViewOptionUid",
				"ObservationViewOptionUid"));
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly string[] uniqueindexes = new string[] {
			};

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// The switch has no cases, which matches the empty uniqueindexes array, so every index
		/// name yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			return null;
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
		/// A null class map and a null ClassMapColumn mean rows are not split into subtypes by a
		/// discriminator column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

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

		public override String DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override String ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The column types here must agree with GetPropertyType. Assigning PrimaryKey makes the
		/// key column non-null and unique in ADO.NET. LastModifiedByUid is the one column
		/// explicitly allowed DBNull, which matches IsRequired leaving it out.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{

			DataColumn dc;

			dc = table.Columns.Add("RelObservationViewOptionAttachmentTypeUid", typeof(Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ObservationViewOptionUid", typeof(Guid));
			dc = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
			dc = table.Columns.Add("DisplayOrder", typeof(int));
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelObservationViewOptionAttachmentTypeUid"], };
		}

		/// <summary>
		/// A relation is added only when it does not exist yet and its parent table is already in
		/// the DataSet. Calling this twice adds nothing more, and if the parent table arrives
		/// later, the relation appears only when this runs again. Each relation name follows the
		/// pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{

			DataRelation dr;
			if (table.DataSet.Relations["ListAttachmentType*RelObservationViewOptionAttachmentType.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				dr = table.DataSet.Relations.Add("ListAttachmentType*RelObservationViewOptionAttachmentType.AttachmentTypeUid",
					table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"],
					table.DataSet.Tables["RelObservationViewOptionAttachmentType"].Columns["AttachmentTypeUid"]);
				// Relations.Add creates a foreign-key constraint by default, so ChildKeyConstraint
				// is available here. With UpdateRule None, a changed parent key is not copied to
				// child rows. With DeleteRule Cascade, deleting a parent row also deletes its
				// child rows in the DataSet.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionAttachmentType.ObservationViewOptionUid"] == null && table.DataSet.Tables.Contains("ListObservationViewOption"))
			{
				dr = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionAttachmentType.ObservationViewOptionUid",
					table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"],
					table.DataSet.Tables["RelObservationViewOptionAttachmentType"].Columns["ObservationViewOptionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// A linear search with case-sensitive ordinal comparison, so "inactive" returns false
		/// while "Inactive" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{

			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required. An unknown name returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{

			switch (propName)
			{
				case "RelObservationViewOptionAttachmentTypeUid":
				case "ObservationViewOptionUid":
				case "AttachmentTypeUid":
				case "DisplayOrder":
				case "Inactive":
				case "LastModifiedDate":
					return true;
			}
		
			return false;
		}

		public override bool IsHidden(string propName)
		{

			switch (propName)
			{
			}
		
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{

			switch (propName)
			{
			}
		
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{

			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{

			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only DisplayOrder reports a precision, 10. All other names, including unknown ones, give
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{

			switch (propName)
			{

				case "DisplayOrder":
					return 10;

			}
			return -1;
		}

		/// <summary>
		/// Both the LastModifiedDate case and the fallback return None, so every name gives the
		/// same result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{

			switch (propName)
			{
		
				case "LastModifiedDate":
					return DateTimeBehavior.None;

			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the column's database type name. An unknown name throws ApplicationException,
		/// unlike GetPropertyType, which passes unknown names to the base class.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{

			switch (propName)
			{
		
				case "RelObservationViewOptionAttachmentTypeUid":
					return "UNIQUEIDENTIFIER"; 
				case "ObservationViewOptionUid":
					return "UNIQUEIDENTIFIER"; 
				case "AttachmentTypeUid":
					return "UNIQUEIDENTIFIER"; 
				case "DisplayOrder":
					return "INTEGER"; 
				case "Inactive":
					return "BIT"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 

			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{

			switch (propName)
			{
		
				case "RelObservationViewOptionAttachmentTypeUid":
					return typeof(Guid);
				case "ObservationViewOptionUid":
					return typeof(Guid);
				case "AttachmentTypeUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "Inactive":
					return typeof(Boolean);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);

			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// A new RelationInfo is built on each call, and any name other than the two foreign-key
		/// columns returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "AttachmentTypeUid":
	       			return new RelationInfo(
						Factory,
						typeof(ListAttachmentType),
						typeof(RelObservationViewOptionAttachmentType),
						"AttachmentTypeUid",
						"AttachmentTypeUid");
				case "ObservationViewOptionUid":
	       			return new RelationInfo(
						Factory,
						typeof(ListObservationViewOption),
						typeof(RelObservationViewOptionAttachmentType),
						"ObservationViewOptionUid",
						"ObservationViewOptionUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has no cases, so every property name reaches the throw.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
