/*
 * Describes the ListMedicationRoute table to the Neo entity framework. The static arrays hold its
 * column and attribute names, its one Guid primary key and its single relation to
 * MasterSnomedDescription through DescriptionUid. WriteBasicSchema builds the matching DataTable
 * columns, and WriteRelations links that table to a MasterSnomedDescription table in the same
 * DataSet. The per-property switch methods answer required, size, precision, SQL type and CLR type
 * queries by column name. Every property returns the same shared static array objects, so callers
 * that change an array change it for all instances.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
    using Neo.Core.Util;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
	
    [ExcludeFromCodeCoverage]
	public class ListMedicationRouteMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema makes the same column the DataTable primary key,
		/// so the two must stay in step.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MedicationRouteUid" };
		/// <summary>
		/// Lists the same fourteen names, in the same order, as attributes below; HasColumn scans
		/// this array, and the switch methods and WriteBasicSchema each name these columns again.
		/// </summary>
		private static readonly string[] columns = new string[] { "MedicationRouteUid", "ExternalID", "Inactive", "Name", "Notes", "ProfessionalInstructions", "PatientInstructions", "PrescriptionText", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "SnomedConceptID", "DescriptionUid" };
		private static readonly string[] attributes = new string[] { "MedicationRouteUid", "ExternalID", "Inactive", "Name", "Notes", "ProfessionalInstructions", "PatientInstructions", "PrescriptionText", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "SnomedConceptID", "DescriptionUid" };
		/// <summary>
		/// Holds the one relation key, "Description", which is also the key GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] { "Description" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here and from ClassMapColumn, so no subclass mapping is declared for this table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Object Factories
        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListMedicationRoute> entityObjectList = new EntityObjectList<ListMedicationRoute>();
			if (list != null)
            {
                entityObjectList.AddRange(list);
            }
			return entityObjectList;
		}

		public override Type ObjectType
		{
			get { return typeof(ListMedicationRoute); }
		}

		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<ListMedicationRoute>); }
		}

		#endregion
        
		#region Object Properties
		/// <summary>
		/// WriteRelations looks up the child table by this same literal name, so renaming the table
		/// means changing both.
		/// </summary>
		public override string TableName { get { return "ListMedicationRoute";} }
		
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
		
		public override IDictionary<object, Type> ClassMaps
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
		#endregion


        #region UniqueIndexes
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
        #region ExtendedProperties
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
        /// <summary>
        /// Sets the parent as MasterSnomedDescription and the child as ListMedicationRoute, joined
        /// on DescriptionUid on both sides; GetPropertyRelationInfo builds an identical
        /// RelationInfo for DescriptionUid, so change both together.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationMap = new Hashtable(1);         
            relationMap.Add("Description", new RelationInfo(base.Factory, typeof(MasterSnomedDescription), typeof(ListMedicationRoute), "DescriptionUid", "DescriptionUid"));
            return relationMap;
        }

		#region Structure Methods
		/// <summary>
		/// New entities get a fresh Guid as their MedicationRouteUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer(); 
		}
		
		/// <summary>
		/// Column CLR types here match GetPropertyType, for example DisplayOrder as int and
		/// UserDefined as short.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("MedicationRouteUid", typeof(Guid)); 
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool)); 
			column = table.Columns.Add("Name", typeof(string)); 
			column = table.Columns.Add("Notes", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ProfessionalInstructions", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientInstructions", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("PrescriptionText", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int)); 
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
			column = table.Columns.Add("UserDefined", typeof(short)); 
			column = table.Columns.Add("SnomedConceptID", typeof(string)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DescriptionUid", typeof(Guid)); 
			column.AllowDBNull = true;

			// Set after all the columns exist, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["MedicationRouteUid"] };
		}
			
		protected override void WriteRelations(DataTable table)
		{
            // Both checks are needed. The name check stops a second call from adding a duplicate
            // relation, which DataRelationCollection.Add rejects. The table check avoids a null
            // lookup when no MasterSnomedDescription table has been loaded into the DataSet.
            if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationRoute.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
            {
                DataRelation relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationRoute.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationRoute"].Columns["DescriptionUid"]);
                // With Rule.None, changing or deleting a description row does not cascade to the
                // routes that point at it.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
		#endregion
		#region Property Methods
		/// <summary>
		/// The comparison uses ==, so it is case-sensitive and ordinal. An unknown or null name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only these six columns count as required; every other name, including unknown ones,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MedicationRouteUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "DisplayOrder" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// No property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// No property is large, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		
		/// <summary>
		/// -1 means no size limit is given; Notes (TEXT) and all non-string columns fall through to
		/// it. For example, "PrescriptionText" gives 20 and "Notes" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
				case "ProfessionalInstructions" : return 250;
				case "PatientInstructions" : return 250;
				case "PrescriptionText" : return 20;
				case "SnomedConceptID" : return 50;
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
		/// <summary>
		/// DisplayOrder (INTEGER) gives 10 and UserDefined (TINYINT) gives 3; every other name
		/// gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder" : return 10;
				case "UserDefined" : return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is marked UTC; every other column has no date behavior.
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
		/// An unknown name throws ApplicationException, unlike GetPropertyType, which passes
		/// unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "MedicationRouteUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Inactive" : return "BIT";
                case "Name" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "ProfessionalInstructions" : return "VARCHAR";
                case "PatientInstructions" : return "VARCHAR";
                case "PrescriptionText" : return "VARCHAR";
                case "DisplayOrder" : return "INTEGER";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                case "UserDefined" : return "TINYINT";
                case "SnomedConceptID" : return "VARCHAR";
                case "DescriptionUid" : return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MedicationRouteUid" : return typeof(Guid);
				case "ExternalID" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "Name" : return typeof(string);
				case "Notes" : return typeof(string);
				case "ProfessionalInstructions" : return typeof(string);
				case "PatientInstructions" : return typeof(string);
				case "PrescriptionText" : return typeof(string);
				case "DisplayOrder" : return typeof(int);
				case "LastModifiedByUid" : return typeof(Guid);
				case "LastModifiedDate" : return typeof(DateTime);
				case "UserDefined" : return typeof(short);
				case "SnomedConceptID" : return typeof(string);
				case "DescriptionUid" : return typeof(Guid);
				default : return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only DescriptionUid has a relation, and each call builds a new RelationInfo; every other
		/// name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
					case "DescriptionUid": 
						return new RelationInfo(base.Factory, typeof(MasterSnomedDescription), typeof(ListMedicationRoute), "DescriptionUid", "DescriptionUid");
				default : return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
