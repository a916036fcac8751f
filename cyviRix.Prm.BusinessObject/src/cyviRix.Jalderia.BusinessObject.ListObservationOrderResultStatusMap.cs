/*
 * Describes the ListObservationOrderResultStatus table to the framework: nine columns with their
 * .NET and database types, a single Guid primary key, required flags, size and precision limits,
 * and two relations. Both relations join this table's ObservationOrderResultStatusUid to the
 * column of the same name in ObservationOrder and in ObservationOrderResultStatusHistory.
 * WriteBasicSchema and WriteRelations build the matching DataTable columns and DataSet relations.
 * The per-property switches answer lookups by name. The relation names here must match the names
 * the entity's constructor registers.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Type Map for ListObservationOrderResultStatus
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class  ListObservationOrderResultStatusMap:Neo.Framework.EntityMap
	{
	
		/// <summary>
		/// Wraps the given entities in a typed list; a null input gives an empty list rather than
		/// an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{	
			EntityObjectList<ListObservationOrderResultStatus> result = new EntityObjectList<ListObservationOrderResultStatus>();
			if(list!=null) 
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType{get{return typeof(ListObservationOrderResultStatus);}} 
		 
		public override Type ObjectTypeList{get{return typeof(EntityObjectList<ListObservationOrderResultStatus>);}} 
		
		public override string TableName{ get{ return "ListObservationOrderResultStatus";}}

		/// <summary>
		/// Each entry joins this table's ObservationOrderResultStatusUid to the same-named column
		/// of the other type, with Rule.None for updates and deletes. The keys are the strings the
		/// entity constructor passes to GetRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary aDic = new Hashtable(2); 
			aDic.Add("ObservationOrderObservationOrderResultStatus", new RelationInfo(this.Factory,typeof(ListObservationOrderResultStatus),typeof(ObservationOrder),@"ObservationOrderResultStatusUid",@"ObservationOrderResultStatusUid",System.Data.Rule.None,System.Data.Rule.None));
			aDic.Add("ObservationOrderResultStatusHistoryObservationOrderResultStatus", new RelationInfo(this.Factory,typeof(ListObservationOrderResultStatus),typeof(ObservationOrderResultStatusHistory),@"ObservationOrderResultStatusUid",@"ObservationOrderResultStatusUid",System.Data.Rule.None,System.Data.Rule.None));
			return aDic;
		}

		/// <summary>
		/// New keys come from NewGuidPkInitializer, matching the Guid key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
		/// <summary>
		/// A single-column key, also set as the DataTable primary key in WriteBasicSchema.
		/// </summary>
		private readonly static string[] pkcolumns = new String[]{"ObservationOrderResultStatusUid"};

		public override string[] Columns{get{return columns;}}
		/// <summary>
		/// HasColumn scans this array, so a property name counts as a column only if it appears
		/// here with exactly the same case.
		/// </summary>
		private readonly static string[] columns = new String[]{"ObservationOrderResultStatusUid","ExternalID","Name","ResultStatusID","Notes","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};

		public override string[] Attributes{get{return attributes;}}
		private readonly static string[] attributes = new String[]{"ObservationOrderResultStatusUid","ExternalID","Name","ResultStatusID","Notes","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};

		public override string[] Relations{get{return relations;}}
		private readonly static string[] relations = new String[]{"ObservationOrderObservationOrderResultStatus","ObservationOrderResultStatusHistoryObservationOrderResultStatus"};

		public override bool IsView { get { return false;}}

		public override bool IsUDFView { get { return false;}}

		public override bool CustomUpdateCommand { get { return false;}}

		public override bool CustomInsertCommand { get { return false;}}

		public override bool CustomDeleteCommand { get { return false;}}

		public override String DatabaseSuffix { get { return "";}}
		public override String[] UniqueIndexes { get { return uniqueindexes;}}
		private readonly static string[] uniqueindexes = new string[0];

		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
		
			// No unique indexes are declared, so every index name gives null.
			return null;
		}

	private static readonly string[] largeProperties = new String[0];
	public override string[] LargeProperties { get { return largeProperties;}}
		public override string ClassMapColumn { get { return null;}}
		public override IDictionary<object,System.Type> ClassMaps { get{ return classMaps;}}
		private readonly static IDictionary<object,System.Type> classMaps = null;	

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties{get{return extendedProperties;}}

		/// <summary>
		/// Adds one DataColumn per property, in the same order as the columns array. The key column
		/// is made unique, and making it the PrimaryKey at the end also bars DBNull in it.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;

		
			col = table.Columns.Add("ObservationOrderResultStatusUid", typeof(System.Guid));
			col.Unique = true;
		
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
		
			col = table.Columns.Add("Name", typeof(System.String));
		
			col = table.Columns.Add("ResultStatusID", typeof(System.Int16));
		
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
		
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
		
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
		
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
		  	 	
			
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ObservationOrderResultStatusUid"]};
		}

		/// <summary>
		/// Each relation is added only if the DataSet lacks it and already holds the child table. A
		/// repeated call therefore adds no duplicate, and a missing child table is skipped rather
		/// than causing a failure. Relation names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;

			//Foreign Key Relation		
			if( (table.DataSet.Relations["ListObservationOrderResultStatus*ObservationOrder.ObservationOrderResultStatusUid"]==null) && (table.DataSet.Tables.Contains("ObservationOrder")) )
			{				
				relation = table.DataSet.Relations.Add("ListObservationOrderResultStatus*ObservationOrder.ObservationOrderResultStatusUid", table.DataSet.Tables["ListObservationOrderResultStatus"].Columns["ObservationOrderResultStatusUid"], table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderResultStatusUid"]);
				// With Rule.None on the child key constraint, updating or deleting a parent row
				// does not cascade to its child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}			
			//Foreign Key Relation		
			if( (table.DataSet.Relations["ListObservationOrderResultStatus*ObservationOrderResultStatusHistory.ObservationOrderResultStatusUid"]==null) && (table.DataSet.Tables.Contains("ObservationOrderResultStatusHistory")) )
			{				
				relation = table.DataSet.Relations.Add("ListObservationOrderResultStatus*ObservationOrderResultStatusHistory.ObservationOrderResultStatusUid", table.DataSet.Tables["ListObservationOrderResultStatus"].Columns["ObservationOrderResultStatusUid"], table.DataSet.Tables["ObservationOrderResultStatusHistory"].Columns["ObservationOrderResultStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns) if (p==propName) return true;
			return	false;
		}

		/// <summary>
		/// LastModifiedDate is required here, and the constructor gives new rows a value for it.
		/// ExternalID, Notes and LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ObservationOrderResultStatusUid": 

					return true;
 

				case "Name": 

					return true;
 

				case "ResultStatusID": 

					return true;
 

				case "Inactive": 

					return true;
 

				case "UserDefined": 

					return true;
 

				case "LastModifiedDate": 

					return true;
 
				default: 

					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

		/// <summary>
		/// Limits for the two VARCHAR columns are 25 and 50; every other property gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID": 

					return 25;
 

				case "Name": 

					return 50;
 
				default: 

					return -1;
			}			
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: 

					return -1;
			}			
		}

		/// <summary>
		/// Precision 5 for ResultStatusID and 3 for UserDefined; -1 for the rest.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "ResultStatusID": 

					return 5;
 

				case "UserDefined": 

					return 3;
 
				default: 

					return -1;
			}		
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": 

					return Neo.Core.DateTimeBehavior.None;
 
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Database type names by property. An unknown name throws ApplicationException, whereas
		/// GetPropertyType passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ObservationOrderResultStatusUid": 

					return "UNIQUEIDENTIFIER";
 

				case "ExternalID": 

					return "VARCHAR";
 

				case "Name": 

					return "VARCHAR";
 

				case "ResultStatusID": 

					return "SMALLINT";
 

				case "Notes": 

					return "TEXT";
 

				case "Inactive": 

					return "BIT";
 

				case "UserDefined": 

					return "TINYINT";
 

				case "LastModifiedDate": 

					return "DATETIME";
 

				case "LastModifiedByUid": 

					return "UNIQUEIDENTIFIER";
 
				default: 

					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ObservationOrderResultStatusUid": 

					return typeof(System.Guid);
 

				case "ExternalID": 

					return typeof(System.String);
 

				case "Name": 

					return typeof(System.String);
 

				case "ResultStatusID": 

					return typeof(System.Int16);
 

				case "Notes": 

					return typeof(System.String);
 

				case "Inactive": 

					return typeof(System.Boolean);
 

				case "UserDefined": 

					return typeof(System.Int16);
 

				case "LastModifiedDate": 

					return typeof(System.DateTime);
 

				case "LastModifiedByUid": 

					return typeof(System.Guid);
 			
				default: 
					return base.GetPropertyType(propName);
			}		
				
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{		
				default: return null;
			}
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
