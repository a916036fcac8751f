/*
 * Describes to the Neo entity framework how the ListMedicationFundingSource table maps to objects:
 * its table name, its single Guid key, its column and attribute names, its one relation to
 * MedicationSIG, and per-column details such as required flags, SQL type names, maximum sizes and
 * precision. WriteBasicSchema builds the in-memory DataTable columns and key, and WriteRelations
 * then links that table to a MedicationSIG table if the same DataSet already holds one. The static
 * arrays are shared by every instance and are returned as they are, not copied, so a caller that
 * changes one changes it for every map of this type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationFundingSourceMap
	[ExcludeFromCodeCoverage]
	public class ListMedicationFundingSourceMap: EntityMap
	{
		/// <summary>
		/// Builds a typed list from the given objects; a null input gives an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListMedicationFundingSource> theList = new EntityObjectList<ListMedicationFundingSource>();
			if (list != null) theList.AddRange(list);
			return theList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListMedicationFundingSource); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListMedicationFundingSource>); }
		}
		
		/// <summary>
		/// The single key column. Its name must match the column that WriteBasicSchema adds and
		/// then sets as PrimaryKey.
		/// </summary>
		private static readonly string[]pkcolumns = new string[] { "MedicationFundingSourceUid" };
		
		public override string TableName
		{
			get { return "ListMedicationFundingSource"; }
		}
		
		public override string[]PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// The names are in the same order in which WriteBasicSchema adds the columns. HasColumn
		/// searches this array, and Attributes holds the same nine names, so column and property
		/// names are the same here.
		/// </summary>
		private static readonly string[] columns = new string[] { "MedicationFundingSourceUid","ExternalID","Name","DisplayOrder","UserDefined","Inactive","Notes","LastModifiedDate","LastModifiedByUid" };
		
		public override string[]Columns
		{
			get { return columns; }
		}
		
		private static readonly string[]attributes = new string[] { "MedicationFundingSourceUid","ExternalID","Name","DisplayOrder","UserDefined","Inactive","Notes","LastModifiedDate","LastModifiedByUid" };
		
		public override string[]Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// This name must match the key added in GetRelationInfos so that the relation info can be
		/// found under it.
		/// </summary>
		private static readonly string[]relations = new string[] { "MedicationSIGMedicationFundingSource" };
		
		public override string[]Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// UniqueIndexes returns this empty array, and GetUniqueIndexColumns returns null for any
		/// index name.
		/// </summary>
		private static readonly string[]uniqueindexes = new string[] {  };
		private static readonly string[]largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);
			// Joins this table's MedicationFundingSourceUid to the column of the same name on
			// MedicationSIG. Rule.None for both update and delete means changes here do not
			// cascade to MedicationSIG rows.
			relationInfos.Add("MedicationSIGMedicationFundingSource",new RelationInfo(Factory, typeof( ListMedicationFundingSource ), typeof( MedicationSIG ), "MedicationFundingSourceUid", "MedicationFundingSourceUid", Rule.None, Rule.None));
			return relationInfos;
		}
		
		/// <summary>
		/// ClassMapColumn also returns null, so this map declares no column-based class mapping.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		
		public override string[] LargeProperties
		{ 
			get { return largeProperties; }
		}
		
		public override IDictionary<Object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			get { return false; }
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
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// UserDefined is held as Int16 here and in GetPropertyType, while GetPropertyTypeName
			// reports it as TINYINT.
			DataColumn col;			col = table.Columns.Add( "MedicationFundingSourceUid", typeof( Guid ));
			col.Unique = true;
			col = table.Columns.Add( "ExternalID", typeof( string ));
			col.AllowDBNull = true;
			col = table.Columns.Add( "Name", typeof( string ));
			col = table.Columns.Add( "DisplayOrder", typeof( Int16 ));
			col = table.Columns.Add( "UserDefined", typeof( Int16 ));
			col = table.Columns.Add( "Inactive", typeof( bool ));
			col = table.Columns.Add( "Notes", typeof( string ));
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedDate", typeof( DateTime ));
			col = table.Columns.Add( "LastModifiedByUid", typeof( Guid ));
			// PrimaryKey is set last, after every column exists. Assigning it also makes the key
			// column unique and non-null in the DataTable.
			col.AllowDBNull = true;			table.PrimaryKey = new DataColumn [] { table.Columns["MedicationFundingSourceUid"] };
		}
		
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, checked by its name, and only when
			// MedicationSIG is already loaded; otherwise this call adds nothing.
			if (table.DataSet.Relations["ListMedicationFundingSource*MedicationSIG.MedicationFundingSourceUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListMedicationFundingSource*MedicationSIG.MedicationFundingSourceUid", table.DataSet.Tables["ListMedicationFundingSource"].Columns["MedicationFundingSourceUid"], table.DataSet.Tables["MedicationSIG"].Columns["MedicationFundingSourceUid"]);
				// Rule.None on the foreign-key constraint means that changing or deleting a
				// funding source row leaves the child MedicationSIG rows as they are, matching the
				// RelationInfo above.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive search: "name" returns false, "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// Six columns are required. ExternalID, Notes and LastModifiedByUid are the optional ones,
		/// the same three that WriteBasicSchema marks AllowDBNull. Any unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MedicationFundingSourceUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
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
		/// Only the two VARCHAR columns have a maximum length. Every other name, including the TEXT
		/// column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Precision 5 covers SMALLINT's largest value, 32767, and precision 3 covers TINYINT's,
		/// 255. All other properties return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches give DateTimeBehavior.None, so every property gets the same result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw ApplicationException here, whereas GetPropertyType passes them
			// to the base class.
			switch (propName)
			{
				case "MedicationFundingSourceUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "SMALLINT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MedicationFundingSourceUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "DisplayOrder":
					return typeof(Int16);
				case "UserDefined":
					return typeof(Int16);
				case "Inactive":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:	
					return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{		
			// Throws for every property name.
			throw new ApplicationException("Unable to find property " + propName );
		}
	}
	#endregion
}
