using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System;
using log4net ;
using Neo.Core.Util;
using Neo.Core ;
using System.Data ;
using Neo.Framework;



using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject{

	///<summary>
    /// Entity map for ListGeneralNoteType
    ///</summary>
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteTypeMap : EntityMap
    {
		/// <summary>
		/// Single Guid primary key; new keys come from NewGuidPkInitializer below.
		/// </summary>
		private static readonly string[] pkcolumns = { "GeneralNoteTypeUid" }; 

        /// <summary>
        /// Column order here drives HasColumn; the names must match the row column names used by
        /// the entity.
        /// </summary>
        private static readonly string[] columns = { "GeneralNoteTypeUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };

		private static readonly string[] attributes = { "GeneralNoteTypeUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" }; 

		private static readonly string[] relations = { "ListGeneralNoteGeneralNoteType" }; 

		private static readonly string[] uniqueindexes = { }; 

		private static readonly string[] largeProperties = { };

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// If the EntityMap does not represent a table then return true
		/// </summary>
		public override bool IsView { get { return false; } } 

		/// <summary>
		/// If the EntityMap represents a User Defined view then return true
		/// </summary>
		public override bool IsUDFView { get { return false; } } 

		/// <summary>
		/// Returns true if the table has an associated custom update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } } 

		/// <summary>
		/// Returns true if the table has an associated custom insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } } 

		/// <summary>
		/// Returns true if the table has an associated custom delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } } 

		/// <summary>
		/// returns a database specific name suffix
		/// </summary>
		public override string DatabaseSuffix { get { return  ""; } } 

		/// <summary>
		/// returns the column for holding the subclass type, otherwise null
		/// </summary>
		public override string ClassMapColumn { get { return null; } } 

		/// <summary>
		/// Returns the name of the mapped table
		/// </summary>
		public override string TableName { get { return "ListGeneralNoteType"; } }

		///<summary>
		/// Returns the name of the primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        ///<summary>
		/// Returns the list of columns of this map
		/// </summary>
		public override string[] Columns { get { return columns; } }

		///<summary>
		/// Returns the list of attributes of this map
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		///<summary>
		/// Returns the list of relations of this map
		/// </summary>
		public override string[] Relations { get { return relations; } }

		///<summary>
		/// Returns the list of unique indexes of this map
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		///<summary>
		/// Returns the list of large properties of this map
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		///<summary>
		/// Returns the list of unique column names given the uniqueIndex name
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		///<summary>
		/// Returns the dictionary of extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Null because ClassMapColumn is null and the table maps to no subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Returns the mapping between class column identifier and mapped EntityObject type
		/// </summary>
		public override IDictionary<object, Type> ClassMaps{ get{ return classMaps; } }


		/// <summary>
		/// Returns the Type of the mapped EntityObject instance
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ListGeneralNoteType); } }

		/// <summary>
		/// Returns the Type of the mapped EntityObjectList instance
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListGeneralNoteType>); } }

		/// <summary>
		/// Creates the corresponding EntityObjectList of EntityObject instance contained in the given list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListGeneralNoteType> theList = new EntityObjectList<ListGeneralNoteType>();
			if (list != null)
				theList.AddRange(list);
			return theList;
		}

		///<summary>
	    /// Gets the relation info associated with the specified relation
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 fits the single relation.
			IDictionary relationInfos = new System.Collections.Hashtable(1);

			// Parent and child both join on GeneralNoteTypeUid; the rules match those given to the
			// relation in the entity constructor.
			relationInfos.Add("ListGeneralNoteGeneralNoteType"                ,new RelationInfo(Factory, typeof(ListGeneralNoteType), typeof(ListGeneralNote), "GeneralNoteTypeUid", "GeneralNoteTypeUid", Rule.None, Rule.Cascade));

   			return relationInfos ;
		}

		/// <summary>
		/// Returns an IPkInitializer assoicated with the default primary key (if any).  Returns null if primary key does not exist.
        /// </summary>
        public override IPkInitializer GetPkInitializer( )
        {
            return new NewGuidPkInitializer() ;
        }

		/// <summary>
		/// Write the schema of this map
		/// </summary>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			 
			// Unique and the primary key; AllowDBNull is left at its default for the required
			// columns.
			col = table.Columns.Add("GeneralNoteTypeUid"                       ,typeof(System.Guid));
					col.Unique = true;

			col = table.Columns.Add("ExternalID"                               ,typeof(string));
					col.AllowDBNull = true;	// VARCHAR(25)

			col = table.Columns.Add("Name"                                     ,typeof(string));	// VARCHAR(100)

			col = table.Columns.Add("Notes"                                    ,typeof(string));
					col.AllowDBNull = true;	// TEXT

			col = table.Columns.Add("Inactive"                                 ,typeof(bool));

			col = table.Columns.Add("UserDefined"                              ,typeof(short));

			col = table.Columns.Add("LicenseCode"                              ,typeof(string));
					col.AllowDBNull = true;	// VARCHAR(50)

			col = table.Columns.Add("LastModifiedByUid"                        ,typeof(System.Guid));
					col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate"                         ,typeof(System.DateTime));

																			  
			// Set after all columns exist so the key column can be found by name.
			table.PrimaryKey = new DataColumn[1]{table.Columns["GeneralNoteTypeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
					// Added only once per DataSet and only when ListGeneralNote is already loaded;
					// otherwise no relation is made from this side.
					if (table.DataSet.Relations["ListGeneralNoteType*ListGeneralNote.GeneralNoteTypeUid"] == null && table.DataSet.Tables.Contains("ListGeneralNote"))
					{
				DataRelation rel = table.DataSet.Relations.Add("ListGeneralNoteType*ListGeneralNote.GeneralNoteTypeUid", 
										table.DataSet.Tables["ListGeneralNoteType"].Columns["GeneralNoteTypeUid"], 
										table.DataSet.Tables["ListGeneralNote"].Columns["GeneralNoteTypeUid"]);
					// Deleting a type cascades to its notes in the DataSet; key updates are not
					// carried over.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// Returns true if a column with the specified name is assoicated with this map
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Returns true if a value must be provided
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "GeneralNoteTypeUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				// Required here though IsComplete does not check it; the constructor always fills
				// it for new rows.
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
	
		/// <summary>
		/// Returns true if the attribute is hidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
	
		/// <summary>
		/// Returns true if the attribute is defined as being a large property
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the max width of the attribute
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Sizes match the VARCHAR widths in the schema; -1 means no limit is given.
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "LicenseCode":
					return 50;
			}
			return -1;
		}

		/// <summary>
		/// Returns the numeric scale of the attribute
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the numeric precision of the attribute
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision 3 fits TINYINT's 0 to 255 range, though the property is a short and
				// accepts values outside it.
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns the DateTimeBehavior of the property
		/// If value is not DateTimeBehavior.Utc then use DateTimeBehavior.None, which
		/// ambiguously represents either local or UTC time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is stored in UTC, matching the conversion in the entity's
				// property.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the property's column type name
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "GeneralNoteTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LicenseCode":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType defers to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the .Net type of the property
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "GeneralNoteTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LicenseCode":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the relation info of the property
		/// </summary>

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this map has an XML root name, so every call throws.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
