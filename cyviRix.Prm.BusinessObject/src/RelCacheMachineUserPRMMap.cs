using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

using log4net;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///	A EntityDataMap encapsulates all of the metadata for a specific RelCacheMachineUserPRM EntityObject.
	///</summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCacheMachineUserPRMMap : EntityMap
	{
        /// <summary>
		/// Create a untyped EntityObjectList whose element type is RelCacheMachineUserPRM.
		/// </summary>
		/// <param name="list">An Enumerable whose objects will inserted first into the list.</param>
		/// <returns>An untyped EntityObjectList whose element type is RelCacheMachineUserPRM</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is typed to RelCacheMachineUserPRM, so AddRange is expected to fail on any
			// element of another entity type rather than keep it silently.
			EntityObjectList<RelCacheMachineUserPRM> elist = new EntityObjectList<RelCacheMachineUserPRM>();
            // A null source gives back an empty typed list, never null, so callers need no null
            // check.
            if (list != null)
                elist.AddRange(list);
			return elist;
		}

        /// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <value>The entity type of RelCacheMachineUserPRM.</value>
		public override Type ObjectType { get { return typeof(RelCacheMachineUserPRM); } }

        /// <summary>
		/// Gets the type of the entity list.
		/// </summary>
		/// <value>The type of the entity list of RelCacheMachineUserPRM.</value>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCacheMachineUserPRM>); } }

        /// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value>The name of the table or view that holds RelCacheMachineUserPRM objects, which is RelCacheMachineUserPRM.</value>
        public override string TableName { get { return "RelCacheMachineUserPRM"; } }
		
		/// <summary>
		/// Only one key column exists, so every key array passed to the factory for this entity
		/// holds exactly one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = { "CacheMachineUserPRMUid" };
        /// <summary>
		/// Gets the names of the primary key columns.
		/// </summary>
		/// <value>An array of strings that holds the names of the primary key columns, which are: CacheMachineUserPRMUid.</value>
		public override string[] PrimaryKeyColumns { get { return RelCacheMachineUserPRMMap.pkcolumns; } }

		/// <summary>
		/// The order here sets the select column order, and HasColumn searches this array, so a
		/// column left out here is reported as absent even if the schema has it.
		/// </summary>
		private static readonly string[] columns = { "CacheMachineUserPRMUid", "CacheMachineUid", "UserPRMUid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Gets the columns used in the select statement to return a RelCacheMachineUserPRM row.
		/// </summary>
		/// <value>An array of strings that holds the columns used in the select statement to return a RelCacheMachineUserPRM row: CacheMachineUserPRMUid, CacheMachineUid, UserPRMUid, LastModifiedByUid, LastModifiedDate.</value>
		public override string[] Columns { get { return RelCacheMachineUserPRMMap.columns; } }

		/// <summary>
		/// This is kept identical to the column list because every attribute maps one to one onto a
		/// table column of the same name.
		/// </summary>
		private static readonly string[] attributes = { "CacheMachineUserPRMUid", "CacheMachineUid", "UserPRMUid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Gets the attributes of the RelCacheMachineUserPRM dataspace.
		/// </summary>
		/// <value>An array of strings that hold the attributes of the RelCacheMachineUserPRM dataspace: CacheMachineUserPRMUid, CacheMachineUid, UserPRMUid, LastModifiedByUid, LastModifiedDate.</value>
		public override string[] Attributes { get { return RelCacheMachineUserPRMMap.attributes; } }

		/// <summary>
		/// These names must match the keys in GetRelationInfos and the names the entity passes to
		/// AddRelation.
		/// </summary>
		private static readonly string[] relations = { "CacheMachine", "UserPRM"};
        /// <summary>
		/// Gets the possible object relations.
		/// </summary>
		/// <value>An array of strings that hold the possible object relations: CacheMachine, UserPRM.</value>
		public override string[] Relations { get { return RelCacheMachineUserPRMMap.relations; } }

        /// <summary>
        /// The index covers the pair CacheMachineUid and UserPRMUid, so the same machine cannot be
        /// linked to the same user twice even though each link row has its own Guid key.
        /// </summary>
        private static readonly string[] uniqueindexes = { "IX_CacheMachine_UserPRM" };
        /// <summary>
		/// Gets the unique indexes.
		/// </summary>
		/// <value>An array of strings that hold the names of the unique indexes: IX_CacheMachine_UserPRM.</value>
        public override string[] UniqueIndexes { get { return RelCacheMachineUserPRMMap.uniqueindexes; } }

        /// <summary>
		/// Gets the column names of the unique index.
		/// </summary>
		/// <param name="uniqueIndex">The name of unique index case-sensitive.</param>
		/// <returns>An array of strings that hold the names of the columns included in the unique index; or null if the unique index could not be found.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { if (uniqueIndex == "IX_CacheMachine_UserPRM") return new string[] { "CacheMachineUid", "UserPRMUid" }; return null; }

		/// <summary>
		/// An empty array goes with IsLargeProperty always returning false; the two must change
		/// together.
		/// </summary>
		private static readonly string[] largeProperties = {  };
		/// <summary>
		/// Gets an array of strings that hold the large property names.
		/// </summary>
		/// <value>An array of strings that hold the names of the large properties: .</value>
		public override string[] LargeProperties { get { return RelCacheMachineUserPRMMap.largeProperties; } }

        /// <summary>
        /// The dictionary is static, so every instance of this map shares it and a change made
        /// through one is seen by all.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
		/// Gets a string dictionary contains the extended key value pairs.
		/// </summary>
		/// <value>A strings dictionary that contains the extended key value pairs.</value>
        public override StringDictionary ExtendedProperties { get { return RelCacheMachineUserPRMMap.extendedProperties; } }

        #region Class Types
        /// <summary>
        /// A null map goes with a null ClassMapColumn, so rows of this table always load as
        /// RelCacheMachineUserPRM and never as a subclass.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Gets a dictionary of class maps.
        /// </summary>
        /// <value>An IDictionary object.</value>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }


        #endregion

		
        #region Behaviors
        /// <summary>
		/// RelCacheMachineUserPRM is not a view.
		/// </summary>
        /// <value>Return false for not a view.</value>
    	public override bool IsView { get { return false; } }

        /// <summary>
		/// RelCacheMachineUserPRM is not a user defined function.
		/// </summary>
        /// <value>return false for not a user defined function.</value>
    	public override bool IsUDFView { get { return false; } }

        /// <summary>
		/// RelCacheMachineUserPRM does not use custom update command.
		/// </summary>
        /// <value>Return false, indicated not using custom update command.</value>
    	public override bool CustomUpdateCommand { get { return false; } }
		
        /// <summary>
		/// RelCacheMachineUserPRM does not use custom insert command.
		/// </summary>
        /// <value>Return false, indicated not using custom insert command.</value>
    	public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// RelCacheMachineUserPRM does not use custom delete command.
		/// </summary>
        /// <value>Return false, indicated not using custom delete command.</value>
    	public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
		/// RelCacheMachineUserPRM comes from the default database.
		/// </summary>
        /// <value>An empty string.</value>
    	public override string DatabaseSuffix { get { return ""; } }
        
        /// <summary>
		/// RelCacheMachineUserPRM does not implement class map.
		/// </summary>
        /// <value>Null.</value>
		public override string ClassMapColumn { get { return null; } }

        #endregion Behaviors

        #region Relations

        /// <summary>
        /// Create a relation info dictionary that contains the relation information of the RelCacheMachineUserPRM object relations.
        /// </summary>
        /// <returns>An IDictionary contains the relation rule info of the RelCacheMachineUserPRM object relation.</returns>
        protected override IDictionary GetRelationInfos()
        {
            //Don't use HybridDictionary
            IDictionary dict = new Hashtable(2);

            // The machine side joins on CacheMachineUid on both tables.
            dict.Add("CacheMachine", new RelationInfo(Factory, typeof(ListCacheMachine), typeof(RelCacheMachineUserPRM), "CacheMachineUid", "CacheMachineUid"));
            // The user side is keyed on PersonUid, so UserPRMUid holds the user's PersonUid; the
            // entity's UserPRM setter depends on this.
            dict.Add("UserPRM", new RelationInfo(Factory, typeof(UserPRM), typeof(RelCacheMachineUserPRM), "PersonUid", "UserPRMUid"));

            // The name keys here must match the relations array and the names passed to
            // AddRelation by the entity.
            return dict;
        }		
        #endregion Relations


        #region DataSet Methods
        /// <summary>
        /// Gets the pkinitializer.
        /// </summary>
        /// <returns>An IPkInitializer object.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Keys are new Guids made on the client, so a row has its key before it is ever saved.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Writes the basic schema.
        /// </summary>
        /// <param name="table">A DataTable object to store the basic schema.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
			// One variable is reused for each column, because only the key and the nullable column
			// need extra settings.
			System.Data.DataColumn column;

		    column = table.Columns.Add("CacheMachineUserPRMUid", typeof(System.Guid));
			// Setting Unique on the key column puts a unique constraint on it in the DataTable, so
			// a duplicate key fails when the row is added and not at save time.
			column.Unique = true;

		    // AllowDBNull is left at its default of true, so a missing machine key is only caught
		    // by IsRequired, IsComplete and the database.
		    column = table.Columns.Add("CacheMachineUid", typeof(System.Guid));

		    column = table.Columns.Add("UserPRMUid", typeof(System.Guid));

		    column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// AllowDBNull already defaults to true for a new column, so this line only restates
			// it; LastModifiedByUid is the one column IsRequired reports as optional.
			column.AllowDBNull = true;

		    // The stored value is meant to be UTC; the entity converts it on read and write.
		    column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			
            // The primary key must be set after the columns exist, and it is what makes row lookup
            // by key work for the factory's FindObject.
            table.PrimaryKey = new DataColumn[] { table.Columns["CacheMachineUserPRMUid"] };
		}

        /// <summary>
        /// Writes the relations.
        /// </summary>
        /// <param name="table">A DataTable object to store the relational schema.</param>
        protected override void WriteRelations(DataTable table)
         {
			// Each relation is added only when it is not already in the DataSet and the parent
			// table is loaded, so calling this again or loading tables in any order does not
			// throw.
			DataRelation relation;

			//Relation foreign key constraints efficient references attribute
            
			
                        
            //ListCacheMachine*RelCacheMachineUserPRM.CacheMachineUid; One to zero-or-more; Cascade
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineUserPRM.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine"))
			{
				// The cache machine relation is added on its own check, so it still comes in when
				// the UserPRM table is absent.
				relation = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineUserPRM.CacheMachineUid",
					table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],
					table.DataSet.Tables["RelCacheMachineUserPRM"].Columns["CacheMachineUid"]
					);
				// Key changes on a cache machine are not passed on to its link rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a cache machine in the DataSet also deletes its user links.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
                        
            //UserPRM*RelCacheMachineUserPRM.UserPRMUid; One to zero-or-more; Update:None; Delete:None
			if (table.DataSet.Relations["UserPRM*RelCacheMachineUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				// The parent column is PersonUid on UserPRM, matching the RelationInfo above.
				relation = table.DataSet.Relations.Add("UserPRM*RelCacheMachineUserPRM.UserPRMUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["RelCacheMachineUserPRM"].Columns["UserPRMUid"]
					);
				// With Rule.None, changing a user's key leaves link rows pointing at the old value
				// and fails the constraint check instead of following the change.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a user does not remove its links here; while links still refer to it,
                // the constraint stops the delete.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

        #endregion DataSet Methods


        #region Metadata

        /// <summary>
        /// Determines whether the entity map has a specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>If the entity map has this property, return true; otherwise false.</returns>
        public override bool HasColumn(string propName)
        {
            // The match is case sensitive and only covers plain columns, so relation names return
            // false.
            foreach(string att in columns) if (att == propName) return true;
            // An unknown or null name returns false and does not throw.
            return false;
        }

        /// <summary>
        /// Determines whether a specified property is required.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>If the specified property is required, then return true; otherwise false.</returns>
        public override bool IsRequired(string propName)
        {
            // LastModifiedByUid is the only column left optional; IsComplete checks only the three
            // key columns.
            switch(propName)
            {
                case "CacheMachineUserPRMUid": return true;
                case "CacheMachineUid": return true;
                case "UserPRMUid": return true;
                // The date is required and is stamped with the current UTC time when the object is
                // created.
                case "LastModifiedDate": return true;
                // Unknown names count as optional and do not throw.
                default: return false;
            }
        }
        
        /// <summary>
        /// Determines whether a specified property is hidden.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>If the specified property is hidden, then return true; otherwise false.</returns>
        public override bool IsHidden(string propName)
        {
            // No column of this table is hidden.
            return false;
        }

        /// <summary>
        /// Determines whether a specified property is a large property.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>If the specified property is a large property, then return true; otherwise false.</returns>
        public override bool IsLargeProperty(string propName)
        {
            // No column is a large property, which fits the empty large property list.
            return false;
        }
        
        /// <summary>
        /// Gets the specified property type maximum size.
        /// </summary>
        /// <param name="propName">The name of the property type.</param>
        /// <returns>If the specified property type has max size; return the max size. Otherwise, return -1.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Guid and DateTime columns have no length limit, so every name gives -1.
            switch(propName)
            {
                // -1 means no maximum, and unknown names get it too.
                default: return -1;
            }
        }
        
        /// <summary>
        /// Gets the scale numeric of the basic value type (DateTime, Decimal) of the specified property.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>The scale numeric of the basic value type (DateTime, Decimal), or -1 if the property is not scaled.</returns>
        public override int GetPropertyScale(string propName)
        {
            // No column is scaled, so every name gives -1.
            switch(propName)
            {
                // -1 means no scale, and unknown names get it too.
                default: return -1;
            }
        }
        
        /// <summary>
        /// Gets the precision numeric of the specified property.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>The precision of the basic value type (DateTime, Decimal), or -1 if the property is not precisioned.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            // No column has a precision, so every name gives -1.
            switch(propName)
            {
                // -1 means no precision, and unknown names get it too.
                default: return -1;
            }
        }

        /// <summary>
        /// Gets the DateTimeBehavior of the specified property name.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>The DateTimeBehavior of the specified property name; or DateTimeBehavior.None if not a DateTime property.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only the date column has a time zone rule; every other name, known or not, gets
            // Unspecified.
            switch(propName)
            {
                // This matches the entity, which stores the date in UTC and shows it in local
                // time.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the string value of the type of the specified property name.
        /// </summary>
        /// <param name="propName">The name of the specified property.</param>
        /// <returns>The string value of the type that holds the specified property name.</returns>
        public override string GetPropertyTypeName(string propName)
        {
            // These are the SQL Server column types; an unknown name throws here, unlike
            // GetPropertyType, which passes it to the base class.
            switch (propName) {
				case "CacheMachineUserPRMUid": return "UNIQUEIDENTIFIER";
				case "CacheMachineUid": return "UNIQUEIDENTIFIER";
				case "UserPRMUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
                // The exception carries the bad name, so a mistyped property name shows up at
                // once.
                default: throw new ApplicationException("Unable to find property " + propName);
			}
        }

        /// <summary>
        /// Gets the type of the specified property name.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The type that holds the property name.</returns>
        public override Type GetPropertyType(string propName)
        {
            // The CLR types must match the ones in WriteBasicSchema and the entity's property
            // types.
            switch (propName) {
                case "CacheMachineUserPRMUid": return typeof(System.Guid);
                case "CacheMachineUid": return typeof(System.Guid);
                case "UserPRMUid": return typeof(System.Guid);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                // Names not listed here, such as relation names, are resolved by the base class.
                default: return base.GetPropertyType(propName);
			}
        }

		/// <summary>
        /// Gets the relation information of the specified property.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>The relation rule info of the RelCacheMachineUserPRM object,
        /// or null for table view.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            
            // Lookup is by foreign key column name; both lookups must give the same parent and
            // column pairs as GetRelationInfos.
            switch (propName) {
                // A new RelationInfo is made on every call, so callers cannot count on getting
                // back the same instance twice.
                case "CacheMachineUid": return new RelationInfo(Factory, typeof(ListCacheMachine), typeof(RelCacheMachineUserPRM), "CacheMachineUid", "CacheMachineUid");
                case "UserPRMUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(RelCacheMachineUserPRM), "PersonUid", "UserPRMUid");
                // Non-key columns and unknown names give null.
                default: return null;
            }
        }

        /// <summary>
        /// Gets the xml property root name.
        /// </summary>
        /// <param name="propName">The xml property name to declare the serialized.</param>
        /// <returns>A string of the xml property root name.</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
    	    // Every name throws, because this entity has no XML property to name.
    	    throw new ApplicationException("Unable to find property " + propName);
        }
        		
		#endregion Metadata
    }
}
