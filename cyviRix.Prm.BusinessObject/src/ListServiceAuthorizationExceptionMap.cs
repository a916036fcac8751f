/*
 * Describes the ListServiceAuthorizationException table to the Neo entity framework. Static name
 * arrays back the overriding properties, and per-property switch methods report required flags,
 * sizes, precision, SQL type names and CLR types. WriteBasicSchema builds the DataTable with a
 * Guid key, and WriteRelations links it to a SuperbillUB table in the same DataSet, matching the
 * single relation in GetRelationInfos. New objects get a fresh Guid key from GetPkInitializer.
 * Adding a column means updating the arrays, the schema and each switch together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
	
namespace cyviRix.Prm.BusinessObject
{
	#region ListServiceAuthorizationException
	/// <summary>
	/// Business Object mapping for ListServiceAuthorizationException.
	/// use My Generator menu to regenerate this class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListServiceAuthorizationExceptionMap : EntityMap
	{
		/// <summary>
		/// Single-column key; the same column becomes the DataTable primary key and the join column
		/// of the SuperbillUB relation.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ServiceAuthorizationExceptionUid"};
		/// <summary>
		/// Holds the same nine names in the same order as attributes. HasColumn searches only this
		/// array, so a name added only to attributes is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]{"ServiceAuthorizationExceptionUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"ServiceAuthorizationExceptionUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Must match the key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"SuperbillUBServiceAuthorizationException"};
		/// <summary>
		/// Empty, which is consistent with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null, which is consistent with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ListServiceAuthorizationException> entityList = new EntityObjectList<ListServiceAuthorizationException>();
			if (list != null) entityList.AddRange(list);
			return entityList;
		}
		
		public override Type ObjectType { get { return typeof(ListServiceAuthorizationException); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListServiceAuthorizationException>); } }
	
		public override string TableName { get {return "ListServiceAuthorizationException"; }}

		public override string[] PrimaryKeyColumns { get {return pkcolumns; }}

		public override string[] Columns { get { return columns; }}

		public override string[] Attributes { get { return attributes; }}

		public override string[] Relations { get { return relations; }}
		
		public override string[] LargeProperties { get { return largeProperties; }}
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; }}
		
		public override bool IsView { get { return false; }}
	
		public override bool IsUDFView { get { return false; }}
	
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}

		public override string DatabaseSuffix{ get { return ""; }}
		
		public override string ClassMapColumn{ get { return null; }}
		
		public override string[] UniqueIndexes { get { return uniqueindexes; }}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(1);
            // Parent ListServiceAuthorizationException, child SuperbillUB, joined on
            // ServiceAuthorizationExceptionUid on both sides. Rule.None for update and delete
            // means changes to a parent key are not cascaded. The Hashtable capacity is 1 because
            // only one relation exists.
            relationInfos.Add("SuperbillUBServiceAuthorizationException", new RelationInfo(Factory, typeof(ListServiceAuthorizationException), typeof(SuperbillUB), "ServiceAuthorizationExceptionUid", "ServiceAuthorizationExceptionUid", Rule.None, Rule.None));
            return relationInfos;
        }

		/// <summary>
		/// Gets the PkInitializer to be used for this class' primary key
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
            // Each new object gets a new Guid, matching the Guid type of the key column.
            return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The column is marked Unique here and also made the primary key once all columns
			// exist.
			column = table.Columns.Add("ServiceAuthorizationExceptionUid", typeof(Guid));
            column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Inactive", typeof(bool));

			column = table.Columns.Add("Name", typeof(string));

			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;

			// Stored as Int16 on the CLR side, although GetPropertyTypeName reports TINYINT. Int16
			// covers TINYINT's 0 to 255 range.
			column = table.Columns.Add("UserDefined", typeof(Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
			// Set last, after every column has been added to table.Columns.
			table.PrimaryKey = new DataColumn[] {table.Columns["ServiceAuthorizationExceptionUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
			// Requires the table to belong to a DataSet; otherwise table.DataSet is null and this
			// line throws. The name check keeps repeated calls from adding a duplicate relation.
			// If SuperbillUB is not yet in the DataSet, nothing is added, so this call has no
			// effect for a SuperbillUB table added later.
			if(table.DataSet.Relations["ListServiceAuthorizationException*SuperbillUB.ServiceAuthorizationExceptionUid"]==null
                && table.DataSet.Tables.Contains("SuperbillUB")) 
			{
				DataRelation rel = table.DataSet.Relations.Add("ListServiceAuthorizationException*SuperbillUB.ServiceAuthorizationExceptionUid",
					table.DataSet.Tables["ListServiceAuthorizationException"].Columns["ServiceAuthorizationExceptionUid"],
					table.DataSet.Tables["SuperbillUB"].Columns["ServiceAuthorizationExceptionUid"]);
                // Like the RelationInfo, neither update nor delete on the parent cascades to the
                // SuperbillUB rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

        public override bool HasColumn(string propName)
        {
            // Case-sensitive linear search, so "name" returns false while "Name" returns true.
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            // These five are exactly the columns that WriteBasicSchema leaves without an
            // AllowDBNull line. Any other name, known or unknown, returns false.
            switch(propName)
            {
                case "ServiceAuthorizationExceptionUid" : return true;
                case "Inactive" : return true;
                case "Name" : return true;
                case "UserDefined" : return true;
                case "LastModifiedDate" : return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden; every name returns false.
            switch(propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            // No property is flagged large, matching the empty largeProperties array.
            switch(propName)
            {
            }
            return false;
        }
        
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                // Only the three VARCHAR columns have a size. Every other name returns -1,
                // including Notes, which is TEXT.
                case "ExternalID" : return 25;
                case "Name" : return 50;
                case "ANSICode" : return 10;
            }

            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            // No property has a scale; every name returns -1.
            switch(propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // Three digits is enough for TINYINT values up to 255. Every other name returns
                // -1.
                case "UserDefined" : return 3;
            }
            return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                // Both this case and the fallback return None, so every name gets
                // DateTimeBehavior.None.
                case "LastModifiedDate" : return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "ServiceAuthorizationExceptionUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Inactive" : return "BIT";
                case "Name" : return "VARCHAR";
                case "ANSICode" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "UserDefined" : return "TINYINT";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
            }
            // An unknown name throws here, whereas GetPropertyType passes unknown names to the
            // base class instead.
            throw new ApplicationException("Unable to find property " + propName);
        }
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ServiceAuthorizationExceptionUid" : return typeof(Guid);
                case "ExternalID" : return typeof(string);
                case "Inactive" : return typeof(bool);
                case "Name" : return typeof(string);
                case "ANSICode" : return typeof(string);
                case "Notes" : return typeof(string);
                case "UserDefined" : return typeof(Int16);
                case "LastModifiedByUid" : return typeof(Guid);
                case "LastModifiedDate" : return typeof(DateTime);
            }
            // Names outside the nine columns, such as the relation name, are resolved by
            // EntityMap.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// if the specified property is a relation, get the RelationInfo. For properties that are not relations, a null value should be returned.
        /// </summary>
        /// <param name="propName">property name</param>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Returns null for every name, including SuperbillUBServiceAuthorizationException.
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
                switch(propName)
                {
                }
                // The empty switch means every call throws, even for the nine known columns.
                throw new ApplicationException("Unable to find property " + propName);
        }
	}
	#endregion	
}
