using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{


    /// <summary>
    ///   Summary description for SuperbillProcedureModifierMap.
    /// </summary>
    /// 
    [ExcludeFromCodeCoverage]
    public class SuperbillProcedureModifierMap : EntityMap
    {
        /// <summary>
        /// Static data member to indicate Primary Key columns
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"SuperbillProcedureModifierUid" };

        /// <summary>
        /// Static data member to indicate columns
        /// </summary>
        private static readonly string[] columns = new string[]{"SuperbillProcedureModifierUid","SuperbillProcedureUid","ProcedureModifierUid","DisplayOrder","SourceFinancialNoteProcedureModifierUid","Inactive","LastModifiedDate","LastModifiedByUid" };

        /// <summary>
        /// Static data member to indicate attributes which are values of entity properties.
        /// </summary>
        private static readonly string[] attributes = new string[]{"SuperbillProcedureModifierUid","SuperbillProcedureUid","ProcedureModifierUid","DisplayOrder","SourceFinancialNoteProcedureModifierUid","Inactive","LastModifiedDate","LastModifiedByUid" };

        /// <summary>
        /// Static data member to indicate parent/child relations
        /// </summary>
        private static readonly string[] relations = new string[]{"ProcedureModifier","SuperbillProcedure","ViewSuperbillProcedureScrub","ViewSuperbillProcedureScrubFullInsurance" };

        /// <summary>
        /// Static data member to indicate Unique Index Constraints
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};

        /// <summary>
        /// Static data member to indicate Large Properties
        /// These are properties which can be very large and should only be fetched when needed
        /// </summary>
        private static readonly string[] largeProperties = new string[]{};

        /// <summary>
        /// Static data member to indicate Extended properties
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Static data member to indicate Class Maps
        /// This is only used for types that inherit from a parent type
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Builds a list of entity objects for SuperbillProcedureModifier
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			// The list is typed to SuperbillProcedureModifier. Adding entities of another type may
			// fail when the range is copied.
			var eList = new EntityObjectList<SuperbillProcedureModifier>();
			// A null source list yields an empty typed list rather than null, so callers can
			// enumerate the result without checking.
			if (list != null) eList.AddRange(list);
			return eList;
        }
        
        
        /// <summary>
        /// Gets the Type for the object that this Entity Map handles
        /// </summary>
        public override Type ObjectType { get{ return typeof(SuperbillProcedureModifier); } }
        
        /// <summary>
        /// Gets the Type for the ObjectList that this Entity Map handles
        /// </summary>
        public override Type ObjectTypeList { get{ return typeof(EntityObjectList<SuperbillProcedureModifier>); } }
        
        /// <summary>
        /// Gets the table name
        /// </summary>
        public override string TableName { get { return "SuperbillProcedureModifier"; } }
        
        /// <summary>
        /// Gets the primary key columns
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns;}}
        
        /// <summary>
        /// Gets the columns
        /// </summary>
        public override string[] Columns { get { return columns; } }
        
        /// <summary>
        /// Gets the attributes
        /// </summary>
        public override string[] Attributes { get { return attributes; } }
        
        /// <summary>
        /// Gets the relations
        /// </summary>
        public override string[] Relations { get { return relations; } }
        
        /// <summary>
        /// Gets the large properties
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Gets the class maps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
      
        /// <summary>
        /// Indicates if the this is a View
        /// </summary>
        public override bool IsView { get { return false; } }
        
        /// <summary>
        /// Gets the UDFLib view property
        /// </summary>
        public override bool IsUDFView{get{return false;}}

        /// <summary>
        /// Indicates if the this table has a custom update stored procedure
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        
        /// <summary>
        /// Indicates if the this table has a custom ISave stored procedure
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        
        /// <summary>
        /// Indicates if the this table has a custom delete stored procedure
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }
        
        /// <summary>
        /// Gets the database suffix.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }
        
        /// <summary>
        /// Holds the Class Map column name
        /// </summary>
        public override string ClassMapColumn { get { return null;}}
        
        /// <summary>
        /// Unique Index constraints
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; }}
        
        /// <summary>
        /// Gets the columns for the Unique Index Constraint identified by the uniqueIndex string
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared, so any index name gives null rather than a column
            // list.
            return null;
        }
        

        /// <summary>
        /// Returns the extended properties of this entity
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
 

  
        /// <summary>
        /// Gets the dictionary of relationinfos for the specified relation
        /// </summary>
        /// <returns>IDictionary</returns>
        protected override IDictionary GetRelationInfos()
        {
			// The capacity of 4 matches the four names in the relations array. The keys must match
			// those names exactly so the relation lookup finds them.
			IDictionary _rels = new Hashtable(4);
			_rels.Add("ProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(SuperbillProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid"));	// link via the main attributes
			_rels.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid"));	// link via the main attributes
			_rels.Add("ViewSuperbillProcedureScrub", new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrub), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid"));	// link via the main attributes
			_rels.Add("ViewSuperbillProcedureScrubFullInsurance", new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrubFullInsurance), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid"));	// link via the main attributes

			return _rels;
        }


        /// <summary>
        /// Gets the pk initializer for the current entity and returns it
        /// Using this method allowes subclasses to not have to know how to setup
        /// the pk it just returns an instance o its pkinitializer
        /// </summary>
        /// <returns>IPkInitializer</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Keys are new Guids created in memory. A record has its SuperbillProcedureModifierUid
            // before it is saved, and related rows can reference it right away.
            return new NewGuidPkInitializer();
        }
		
        /// <summary>
        /// Writes a basic schema without constraints or indexes
        /// </summary>
        /// <param name="table">The datatable</param>
        protected override void WriteBasicSchema(DataTable table)
        {

            DataColumn col;
			
            col = table.Columns.Add("SuperbillProcedureModifierUid", typeof(Guid));
            // Duplicate SuperbillProcedureModifierUid values are rejected as soon as a row is
            // added, before the primary key is set below.
            col.Unique=true;
            
            col = table.Columns.Add("SuperbillProcedureUid", typeof(Guid));
            
            col = table.Columns.Add("ProcedureModifierUid", typeof(Guid));
            
            // A short matches the SMALLINT database type, so DisplayOrder is limited to
            // -32768..32767. Assigning a larger int fails on conversion rather than wrapping.
            col = table.Columns.Add("DisplayOrder", typeof(short));
            
            col = table.Columns.Add("SourceFinancialNoteProcedureModifierUid", typeof(Guid));
			// DataColumn allows DBNull by default, so the table itself does not reject nulls in
			// the other columns. The required columns are reported through IsRequired instead.
			col.AllowDBNull = true;
            
            col = table.Columns.Add("Inactive", typeof(bool));
            
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// LastModifiedByUid, like SourceFinancialNoteProcedureModifierUid, may be empty. It is
			// left out of IsRequired.
			col.AllowDBNull = true;
			
            // Setting the primary key also makes this column unique and not null in the DataTable.
            // Lookups such as Rows.Find use it.
            table.PrimaryKey = new DataColumn[] {
				table.Columns["SuperbillProcedureModifierUid"]
            };

			


        }

		
        /// <summary>
        /// Writes the relations for the supplied dataset into the dataset
        /// will write:
        /// </summary> 
        /// <param name="table">The datatable to build the constraints for</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

     // Each relation is added only when it does not already exist and its parent table is in the
     // DataSet. Relations.Add throws on a duplicate name, so this check lets WriteRelations run
     // more than once. A table can also be loaded without its parents, and the links are skipped.
     if (table.DataSet.Relations["ListProcedureModifier*SuperbillProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
            {
                // Relation names follow "Parent*Child.Column". The existence check above looks up
                // this exact string, so both must change together.
                rel = table.DataSet.Relations.Add("ListProcedureModifier*SuperbillProcedureModifier.ProcedureModifierUid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["SuperbillProcedureModifier"].Columns["ProcedureModifierUid"]);
                // Changes to a list modifier's key are not pushed to the modifier rows that
                // reference it.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
     if (table.DataSet.Relations["SuperbillProcedure*SuperbillProcedureModifier.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure"))
            {
                rel = table.DataSet.Relations.Add("SuperbillProcedure*SuperbillProcedureModifier.SuperbillProcedureUid",
                    table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"],
                    table.DataSet.Tables["SuperbillProcedureModifier"].Columns["SuperbillProcedureUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade delete: removing a SuperbillProcedure row from the DataSet also removes
                // its modifier rows. The other three relations use Rule.None, so while constraints
                // are enforced, deleting a parent row that still has modifier rows raises an
                // exception instead of removing them.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
     if (table.DataSet.Relations["ViewSuperbillProcedureScrub*SuperbillProcedureModifier.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillProcedureScrub"))
            {
                // Relations.Add creates constraints by default, and this puts a unique constraint
                // on the view's SuperbillProcedureUid column. The view table can then hold only
                // one row per procedure.
                rel = table.DataSet.Relations.Add("ViewSuperbillProcedureScrub*SuperbillProcedureModifier.SuperbillProcedureUid",
                    table.DataSet.Tables["ViewSuperbillProcedureScrub"].Columns["SuperbillProcedureUid"],
                    table.DataSet.Tables["SuperbillProcedureModifier"].Columns["SuperbillProcedureUid"]);
                // The scrub view rows are only read alongside the modifier rows. Updating or
                // deleting a view row has no effect on modifiers.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
     if (table.DataSet.Relations["ViewSuperbillProcedureScrubFullInsurance*SuperbillProcedureModifier.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillProcedureScrubFullInsurance"))
            {
                // The same default applies here: this view table is limited to one row per
                // SuperbillProcedureUid.
                rel = table.DataSet.Relations.Add("ViewSuperbillProcedureScrubFullInsurance*SuperbillProcedureModifier.SuperbillProcedureUid",
                    table.DataSet.Tables["ViewSuperbillProcedureScrubFullInsurance"].Columns["SuperbillProcedureUid"],
                    table.DataSet.Tables["SuperbillProcedureModifier"].Columns["SuperbillProcedureUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }


        /// <summary>
        /// Indicates whether this entity map has the specified column
        /// </summary>
        /// <param name="propName">The column to check for</param>
        /// <returns>True if the entity has the property specified</returns>
        public override bool HasColumn(string propName)
        {
			// The comparison is exact and case-sensitive: "DisplayOrder" returns true, but
			// "displayorder" returns false.
			foreach (string str in columns)
				if (str == propName) return true;

			return false;

        }


        /// <summary>
        /// Indicates whether the column is required 
        /// </summary>
        /// <param name="propName">the column that may or may not be required</param>
        /// <returns>True if the column is required, false otherwise</returns>
        public override bool IsRequired(string propName)
        {
            // Only these six columns are required. The two nullable Guid columns, and any name not
            // in the table, return false. A name is not checked against Columns here.
            switch (propName)
            {
                
				case "SuperbillProcedureModifierUid"  : 
					 return true;

				case "SuperbillProcedureUid"  : 
					 return true;

				case "ProcedureModifierUid"  : 
					 return true;

				case "DisplayOrder"  : 
					 return true;

				case "Inactive"  : 
					 return true;

				case "LastModifiedDate"  : 
					 return true;

            }
			return false;

        }

        /// <summary>
        /// Indicates whether the column is hidden 
        /// </summary>
        /// <param name="propName">the column to check</param>
        /// <returns>True if the column is hidden, false otherwise</returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                
				// No column is hidden, so every property is exposed.
				default: return false;
            }
        }


        /// <summary>
        /// Indicates whether the column is a large property
        /// </summary>
        /// <param name="propName">The column to check</param>
        /// <returns>true if the column is large property, false otherwise</returns>
        public override bool IsLargeProperty(string propName)
        {
			// This agrees with the empty largeProperties array: every column is fetched with the
			// row.
			return false;
        }

        /// <summary>
        /// Returns the max size for the specified property
        /// </summary>
        /// <param name="propName">The column to check</param>
        /// <returns>The max size or -1 if N/A</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                
				case "SuperbillProcedureModifierUid":
                     return -1;

				case "SuperbillProcedureUid":
                     return -1;

				case "ProcedureModifierUid":
                     return -1;

				case "DisplayOrder":
                     return -1;

				case "SourceFinancialNoteProcedureModifierUid":
                     return -1;

				case "Inactive":
                     return -1;

				case "LastModifiedDate":
                     return -1;

				case "LastModifiedByUid":
                     return -1;

            }
            // None of these columns has a length limit. Guid, SMALLINT, BIT and DATETIME are fixed
            // size, so every name gives -1.
            return -1;
        }
        
        /// <summary>
        /// Returns the Scale for DecimalType Properties if applicable
        /// </summary>
        /// <param name="propName">The property to return the scale for.</param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                
            }
            // No column here is decimal, so the scale is always -1.
            return -1;
        }
        
        /// <summary>
        /// Returns the Precission for DecimalType Properties if applicable
        /// </summary>
        /// <param name="propName">The property to return the scale for.</param>
        /// <returns></returns>
        // Sets the precision for Integer fields
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                
				// The precision of 5 is the number of decimal digits a SMALLINT can hold. For
				// example, 32767 has 5 digits.
				case "DisplayOrder":
                     return 5;
            }
            return -1;
        }

        
        /// <summary>
        /// Returns how the datetime should behave. i.e. RefsUpdateNow.DateTime.Now
        /// </summary>
        /// <param name="propName">The property to return the scale for.</param>
        /// <returns></returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                
				
				// LastModifiedDate is the only column with a DateTime behavior. Every other column
				// returns None.
				case "LastModifiedDate":
                     return DateTimeBehavior.None;
            }
			return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Returns the database type for the property
        /// </summary>
        /// <param name="propName">The property to return the scale for.</param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {

				case "SuperbillProcedureModifierUid":
                     return "UNIQUEIDENTIFIER";

				case "SuperbillProcedureUid":
                     return "UNIQUEIDENTIFIER";

				case "ProcedureModifierUid":
                     return "UNIQUEIDENTIFIER";

				case "DisplayOrder":
                     return "SMALLINT";

				case "SourceFinancialNoteProcedureModifierUid":
                     return "UNIQUEIDENTIFIER";

				case "Inactive":
                     return "BIT";

				case "LastModifiedDate":
                     return "DATETIME";

				case "LastModifiedByUid":
                     return "UNIQUEIDENTIFIER";

            }
            // An unknown property name throws here, whereas GetPropertyType falls back to the base
            // class for names it does not list.
            throw new ApplicationException("Unable to find property " + propName);
        }

        
        /// <summary>
        /// Returns the dotnet type associated with the property
        /// </summary>
        /// <param name="propName">The property to return the type for.</param>
        /// <returns></returns>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                
				case "SuperbillProcedureModifierUid":
                     return typeof(Guid);

				case "SuperbillProcedureUid":
                     return typeof(Guid);

				case "ProcedureModifierUid":
                     return typeof(Guid);

				case "DisplayOrder":
                     return typeof(short);

				case "SourceFinancialNoteProcedureModifierUid":
                     return typeof(Guid);

				case "Inactive":
                     return typeof(Boolean);

				case "LastModifiedDate":
                     return typeof(DateTime);

				case "LastModifiedByUid":
                     return typeof(Guid);
            }

            // Names outside the eight columns are handled by the base map.
            return base.GetPropertyType(propName);
        }

        
        /// <summary>
        /// Returns true if the field has a corresponding Relation object 
        /// And gets the info about what it relates to
        /// </summary>
        /// <param name="propName">The property to return the Relation info for.</param>
        /// <returns></returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			// Checks run in order and the first match returns. For SuperbillProcedureUid, the
			// SuperbillProcedure relation is returned. Any other name, including the nullable
			// columns, gets null.
			if(propName == "ProcedureModifierUid")
              return new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(SuperbillProcedureModifier), "ProcedureModifierUid", "ProcedureModifierUid");
			if(propName == "SuperbillProcedureUid")
              return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid");
			if(propName == "SuperbillProcedureUid")
              return new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrub), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid");
			if(propName == "SuperbillProcedureUid")
              return new RelationInfo(Factory, typeof(ViewSuperbillProcedureScrubFullInsurance), typeof(SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid");
          return null;
        }

        /// <summary>
        /// Returns the string value that should be used for the root node when serializing the property to xml
        /// </summary>
        /// <param name="propName">The property to return the root name for.</param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        
        

    }
}
