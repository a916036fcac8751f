using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map for a read-only view: no relations, no unique indexes, and no custom insert, update or
    /// delete commands.
    /// </summary>
    [ExcludeFromCodeCoverage()]
	public class ViewPersonInsurancePlanMap : EntityMap
	{
		#region Boilerplate

        /// <summary>
        /// A null input gives an empty list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<ViewPersonInsurancePlan> aList = new EntityObjectList<ViewPersonInsurancePlan>();
			if (list != null)
				aList.AddRange(list);

			return aList;
		}

        /// <summary>
        /// A single-column key; FindObject and ReplaceObject in the factory pass exactly one value
        /// to match it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"PersonInsurancePlanUid"};
        /// <summary>
        /// Column order and names must stay in line with WriteBasicSchema, GetPropertyType and
        /// GetPropertyTypeName, which each list the same seventeen names.
        /// </summary>
        private static readonly string[] columns = new string[] { "PersonInsurancePlanUid", "PersonUid", "CorporationUid", "CopayPrimary", "PlanMemberID", "PlanGroupID", "EffectiveDate", "ExpirationDate", "Insured", "PayerName", "PlanName", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip", "PayerPlanName" };
		private static readonly string[] attributes = new string[] { "PersonInsurancePlanUid", "PersonUid", "CorporationUid", "CopayPrimary", "PlanMemberID", "PlanGroupID", "EffectiveDate", "ExpirationDate", "Insured", "PayerName", "PlanName", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip", "PayerPlanName" };
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Left empty; ExtendedProperties returns this shared instance to every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

	    /// <summary>
        /// Gets the CLR type of the of the class represented by this entity map.
	    /// </summary>
	    /// <value>The type of the CLR class for this factory.</value>
	    public override Type ObjectType
	    {
	        get { return typeof(ViewPersonInsurancePlan); }
	    }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewPersonInsurancePlan>); }
        }

	    /// <summary>
	    /// Gets the name of the table that is represented by the <see cref="ViewPersonInsurancePlan"/>.
	    /// </summary>
		public override string TableName
		{
			get { return "ViewPersonInsurancePlan"; }
		}

		/// <summary>
		/// Gets a string array of all primary key column names in the table.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
 
		/// <summary>
		/// Gets the columns that exist in the mapped table.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the attributes that exist in the mapped table.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the mapped relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        /// <summary>
        /// Null means rows of this view never map to a subclass.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
		
        /// <summary>
        /// Gets the objects that may be inherited by rows in this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// Marks the mapping as a database view, not a writable table.
		/// </summary>
		public override bool IsView 
		{
			get { return true; } 
		}
        
		public override bool IsUDFView
        {
			get { return false; } 
		}

        /// <summary>
        /// Returns true if there is are entity object that either replaces this class or extends it
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if there is are entity object that either replaces this class or extends it
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns true if there is are entity object that either replaces this class or extends it
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// An empty suffix leaves the table name unchanged.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Returns the column that contains the class map informaiton.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Returns the unique indexe names.
        /// </summary>
	    
        public override string[] UniqueIndexes 
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns a list of columns that are a part of the unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null instead of an empty array, since this view has no unique indexes.
            return null;
        }


		/// <summary>
		/// Returns a <see cref="StringDictionary"/> of extended DDL Properties whose key=value pairs are
		/// provider extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// An empty table, matching the empty relations array.
			IDictionary dic = new Hashtable(0); 
			return dic;
		}

		/// <summary>
		/// Returns a <see cref="Neo.Core.IPkInitializer"/> for this table.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="System.InvalidCastException">Thrown when the primary key is not of the type defined.</exception>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh Guids, in line with the UNIQUEIDENTIFIER key type.
			return new NewGuidPkInitializer();
		}

		#endregion
		
		#region SchemaMethods
		protected override void WriteBasicSchema(System.Data.DataTable table) {
		DataColumn col;

			// Only the key column is unique and does not explicitly allow nulls; every other
			// column does.
			col = table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("PersonUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("CorporationUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("CopayPrimary", typeof(System.Decimal));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanMemberID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanGroupID", typeof(System.String));
			col.AllowDBNull = true;

			// Dates are stored as DateTime in the DataTable and exposed as NeoDate through
			// GetPropertyType.
			col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("Insured", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PayerName", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanName", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanAddress1", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanAddress2", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanCity", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanState", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PlanZip", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("PayerPlanName", typeof(System.String));
			col.AllowDBNull = true;


            DataColumn[] keyColumns = new DataColumn[] 
			{
				table.Columns["PersonInsurancePlanUid"]
            };
            // The DataTable key matches pkcolumns, so rows can be found by PersonInsurancePlanUid.
            table.PrimaryKey = keyColumns;  
		}
		#endregion
		
		/// <summary>
		/// A linear scan with case-sensitive matching across seventeen names.
		/// </summary>
		public override bool HasColumn (string propName) 
		{
			foreach (string col in columns)
				if (col == propName) 
					return true;

			return false;
		}

		public override bool IsRequired (string propName) 
		{
			// Only the key is required, so a row that lacks any other value still passes.
			if (propName == "PersonInsurancePlanUid")
				return true;
			
			return false;
		}
		public override bool IsHidden (string propName) 
		{
			return false;
		}
		public override bool IsLargeProperty (string propName)
		{
			return false;
		}

		#region Property Attributes
		/// <summary>
		/// Lengths in characters for text columns; -1 means no limit is recorded, which covers the
		/// Guid, money and date columns.
		/// </summary>
		public override int GetPropertyMaxSize (string propName) 
		{
			switch (propName)
			{
				case "PlanMemberID" : return 50;
				case "PlanGroupID" : return 50;
				case "Insured" : return 102;
				case "PayerName" : return 100;
				case "PlanName" : return 100;
				case "PlanAddress1" : return 100;
				case "PlanAddress2" : return 100;
				case "PlanCity" : return 100;
				case "PlanState" : return 100;
				case "PlanZip" : return 100;
				case "PayerPlanName" : return 201;
				default : return -1;
			}
		}
		public override int GetPropertyScale (string propName) 
		{
			switch (propName) 
			{
			
				default : return -1;
			}
		}
		
		public override int GetPropertyPrecision (string propName) 
		{
			switch (propName) 
			{
				// Precision 19 with no scale entry (-1), matching the MONEY type reported below.
				case "CopayPrimary": return 19;
				default : return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName) 
		{
			switch (propName) 
			{
				default : return DateTimeBehavior.None;
			}
		}
		#endregion

		#region Property Types
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PersonInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "CorporationUid": return "UNIQUEIDENTIFIER";
				case "CopayPrimary": return "MONEY";
				case "PlanMemberID": return "VARCHAR";
				case "PlanGroupID": return "VARCHAR";
				case "EffectiveDate": return "DATE";
				case "ExpirationDate": return "DATE";
				case "Insured": return "VARCHAR";
				case "PayerName": return "VARCHAR";
				case "PlanName": return "VARCHAR";
				case "PlanAddress1": return "VARCHAR";
				case "PlanAddress2": return "VARCHAR";
				case "PlanCity": return "VARCHAR";
				case "PlanState": return "VARCHAR";
				case "PlanZip": return "VARCHAR";
				case "PayerPlanName": return "VARCHAR";
				// Unlike GetPropertyType, an unknown name throws here instead of falling back to
				// the base.
				default : throw new ApplicationException("Unable to find property " + propName);
            }
		}


        public override Type GetPropertyType(string propName)
        {
			switch (propName)
			{
				
				case "PersonInsurancePlanUid": return typeof(Guid);
				case "PersonUid": return typeof(Guid);
				case "CorporationUid": return typeof(Guid);
				case "CopayPrimary": return typeof(decimal);
				case "PlanMemberID": return typeof(string);
				case "PlanGroupID": return typeof(string);
				case "EffectiveDate": return typeof(NeoDate);
				case "ExpirationDate": return typeof(NeoDate);
				case "Insured": return typeof(string);
				case "PayerName": return typeof(string);
				case "PlanName": return typeof(string);
				case "PlanAddress1": return typeof(string);
				case "PlanAddress2": return typeof(string);
				case "PlanCity": return typeof(string);
				case "PlanState": return typeof(string);
				case "PlanZip": return typeof(string);
				case "PayerPlanName": return typeof(string);
				default : return base.GetPropertyType(propName);
			}
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			return null;
        }

		public override string GetXmlPropertyRootName(string propName)
		{
			// This view maps no XML properties, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#region XML Data generator methods

		#endregion
	}
}
