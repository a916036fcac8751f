using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// EntityMap class provides meta data information about the UnlinkedDocumentLinkingLock object.  
	/// This class is used internally by the framework.  It is not intended to be accessed directly 
	/// by user code.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UnlinkedDocumentLinkingLockMap : EntityMap {

		/// <summary>
		/// Every column name below must appear in the same spelling in WriteBasicSchema,
		/// IsRequired, GetPropertyTypeName and GetPropertyType, because each of them matches on
		/// these literal strings.
		/// </summary>
		private static readonly string[] pkcolumns = {"UnlinkedDocumentLinkingLockUid"};
		private static readonly string[] columns = {"UnlinkedDocumentLinkingLockUid", "UserUid", "LockDateStart"};
		private static readonly string[] attributes = {"UnlinkedDocumentLinkingLockUid", "UserUid", "LockDateStart"};
		/// <summary>
		/// These names are the keys that GetRelationInfos adds, so renaming one here means renaming
		/// it there as well.
		/// </summary>
		private static readonly string[] relations = {"User", "UnlinkedDocumentUnlinkedDocumentLinkingLock"};
		private static readonly string[] uniqueindexes = {};		
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// Creates a strongly typed EntityObjectList from an IEntityObjectList. 
		/// Returns an empty EntityObjectList if list is null.
		/// </summary>
		/// <param name="list">An IEntityObjectList containing a list of UnlinkedDocumentLinkingLock entity objects, or null.</param>
		/// <returns>A strongly typed EntityObjectList.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			// A null input yields an empty list rather than null, so callers can enumerate the
			// result without a null check.
			var entityList = new EntityObjectList<UnlinkedDocumentLinkingLock>();
			if (list != null) 
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		/// <summary>
		/// Retrieves the type of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(UnlinkedDocumentLinkingLock); }
		}

		/// <summary>
		/// Retrieves the type of the strongly typed object list.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UnlinkedDocumentLinkingLock>); }
		}
		/// <summary>
		/// Retrieves the table name of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override string TableName
		{
			get { return "UnlinkedDocumentLinkingLock"; }
		}

		/// <summary>
		/// Retrieves the primary key column names of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Retrieves table columns names of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override string[] Columns
		{
			get{ return columns; }
		}

		/// <summary>
		/// Retrieves table columns names of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override string[] Attributes
		{
			get{ return attributes; }
		}

		/// <summary>
		/// Retrieves relation names of the UnlinkedDocumentLinkingLock object.
		/// </summary>
		public override string[] Relations
		{
			get{ return relations; }
		}

		/// <summary>
		/// Retrieves a list of all columns that are considered large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get {return largeProperties; }
		}

		/// <summary>
		/// Retrieves a collection of entity map objects based on a discriminator column.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}		

		/// <summary>
		/// Determines if the UnlinkedDocumentLinkingLock is mapped to a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Determines if the UnlinkedDocumentLinkingLock is mapped to a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Uses Custom user-defined Delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Retrieves Database Name Suffix. Returns empty string if relation does not use a database suffix.
		/// </summary>
		public override string DatabaseSuffix 
		{ 
			get {
				return string.Empty;
			} 
		}

		/// <summary>
		/// Retrieves Class Map Column Name
		/// </summary>
		public override string ClassMapColumn
		{
			get {
				// Null means this table has no discriminator column, which is consistent with
				// ClassMaps also being null.
				return null;
			}
		}

		///<summary>
		///Returns Unique Index Column Names.
		///</summary>
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		///<summary>
		///Retrieves unique index columns names.
		///</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			// Null is returned for any index name, which matches the empty uniqueindexes array.
			return null;
		}

        /// <summary>
        /// StringDictionary contains informational properties related to the UnlinkedDocumentLinkingLock.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		/// <summary>
		/// Builds the information about the relations
		/// </summary>
		/// <returns>An IDictionary object</returns>
		protected override IDictionary GetRelationInfos() 
		{  
			// The capacity of 2 matches the two entries added below.
			IDictionary relInfo = new Hashtable(2);
			// The parent is UserPRM, keyed by PersonUid, and the child is this lock, keyed by
			// UserUid. The same RelationInfo is built again in GetPropertyRelationInfo, so the two
			// must be kept in step.
			relInfo.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(UnlinkedDocumentLinkingLock), "PersonUid", "UserUid"));
			// The lock is the parent here. Its delete rule is SetNull, so deleting a lock clears
			// UnlinkedDocumentLinkingLockUid on the linked documents instead of deleting those
			// documents.
			relInfo.Add("UnlinkedDocumentUnlinkedDocumentLinkingLock", new RelationInfo(Factory, typeof(UnlinkedDocumentLinkingLock), typeof(UnlinkedDocument), "UnlinkedDocumentLinkingLockUid", "UnlinkedDocumentLinkingLockUid", Rule.None, Rule.SetNull));
		return relInfo;
		}

		/// <summary>
		/// Returns an instance of the IPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{  
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// WriteBasicSchema populates the dataset in memory with the appropriate columns only.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column;
			column = table.Columns.Add("UnlinkedDocumentLinkingLockUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("UserUid", typeof(Guid));
			column = table.Columns.Add("LockDateStart", typeof(DateTime));

			// Primary Key(s)
			table.PrimaryKey = new DataColumn[]{table.Columns["UnlinkedDocumentLinkingLockUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;

			// DataRelationCollection.Add throws on a duplicate relation name, and the Tables
			// indexer gives null for a missing table. The guard therefore skips the relation when
			// it already exists or when UserPRM is not loaded into this DataSet.
			if(table.DataSet.Relations["UserPRM*UnlinkedDocumentLinkingLock.UserUid"]==null && table.DataSet.Tables.Contains("UserPRM"))
			{
	            // This looks up the child table by the name "UnlinkedDocumentLinkingLock" rather
	            // than using the table parameter, so that name must stay equal to TableName.
	            relation = table.DataSet.Relations.Add("UserPRM*UnlinkedDocumentLinkingLock.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["UnlinkedDocumentLinkingLock"].Columns["UserUid"]);
	            // Rule.None on both update and delete means that changing or removing a UserPRM
	            // row does not cascade into lock rows.
	            relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	            relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if(table.DataSet.Relations["UnlinkedDocumentLinkingLock*UnlinkedDocument.UnlinkedDocumentLinkingLockUid"]==null && table.DataSet.Tables.Contains("UnlinkedDocument"))
			{
	            // This relation is created only when UnlinkedDocument is already in the same
	            // DataSet. Whichever map writes its relations later has to find both tables
	            // present.
	            relation = table.DataSet.Relations.Add("UnlinkedDocumentLinkingLock*UnlinkedDocument.UnlinkedDocumentLinkingLockUid", table.DataSet.Tables["UnlinkedDocumentLinkingLock"].Columns["UnlinkedDocumentLinkingLockUid"], table.DataSet.Tables["UnlinkedDocument"].Columns["UnlinkedDocumentLinkingLockUid"]);
	            relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
	            // SetNull mirrors Rule.SetNull in GetRelationInfos: deleting a lock row in the
	            // DataSet nulls the documents' reference instead of removing the documents.
	            relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}

		/// <summary>
		/// Determines whether the specified property is part of the UnlinkedDocumentLinkingLock.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is part of the object, False if not.</returns>
		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "userUid" does not match "UserUid".
			foreach (string str in columns)
				if (str == propName) 
					return true;
			return false;
		}
	

		/// <summary>
		/// Determines whether the specified property is required.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is required, False if not.</returns>
		public override bool IsRequired(string propName) 
		{
			switch (propName) 
			{
				case "UnlinkedDocumentLinkingLockUid": return true;
				case "UserUid": return true;
				case "LockDateStart": return true;
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the specified property should be hidden in the UI.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName should be hidden, False if not.</returns>
		public override bool IsHidden(string propName) 
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Determines whether the specified property is a Large Property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>True if propName is a Large Property, False if not.</returns>
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName) 
			{
				default: return false;
			}
		}

		/// <summary>
		/// Retrieves the max size of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The maximum size of propName.</returns>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the scale of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The scale of propName.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the precision of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The precision of propName.</returns>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName) 
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Retrieves the DateTime Behavior of the specified property. This has relevance mainly to UTC and UI time displays.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The DateTime Behavior of <paramref name="propName"/>.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{
			switch ( propName ) 
			{
				// LockDateStart is the only property flagged as UTC; every other name falls
				// through to None.
				case "LockDateStart": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Retrieves the Type Name of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The Type Name of <paramref name="propName"/>.</returns>
		public override string GetPropertyTypeName( string propName ) 
		{
			switch ( propName ) 
			{
				case "UnlinkedDocumentLinkingLockUid": return "UNIQUEIDENTIFIER";
				case "UserUid": return "UNIQUEIDENTIFIER";
				case "LockDateStart": return "DATETIME";
			}
			// An unknown name throws here, while GetPropertyType falls back to the base class
			// instead.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Retrieves the Type of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The Type of <paramref name="propName"/>.</returns>
		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "UnlinkedDocumentLinkingLockUid": return typeof(System.Guid);
				case "UserUid": return typeof(System.Guid);
				case "LockDateStart": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Retrieves the RelationInfo for the Specific Property (if any).
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The RelationInfo <paramref name="propName"/>.</returns>
		public override RelationInfo GetPropertyRelationInfo( string propName ) 
		{
			switch ( propName ) 
			{
				case "UserUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(UnlinkedDocumentLinkingLock), "PersonUid", "UserUid");
				default: return null;
			}
		}
		
		
		/// <summary>
		/// Retrieves the root element name of the entity object encoded as a column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The xml root name of <paramref name="propName"/>.</returns>
		public override string GetXmlPropertyRootName( string propName ) 
		{
			switch ( propName ) 
			{
			}
			// The switch is empty, so every call throws, including calls for the names this table
			// does define.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} // Class
} // Namespace
