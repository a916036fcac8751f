using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentRelation : Neo.Framework.ObjectRelationBase<VisitComment>
	{
		public VisitCommentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
			 // For intellisense
		}
		public VisitCommentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		// For intellisense
		}
		// Since this is a collection of objects we make it easy to iterate through them.
		// Having a ReadOnly List also makes it possible to perform Bind on it and so we 
		// see the latest objects from the database.
		public Neo.Core.IEntityObjectList<VisitComment> GetReadOnlyList()
		{
			// The list is built empty by the entity map factory and then filled, so the caller
			// gets a snapshot that later relation changes do not alter.
			Neo.Core.IEntityObjectList<VisitComment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitComment>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		// We also provide Sorted static lists.
		public Neo.Core.IEntityObjectList<VisitComment> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<VisitComment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitComment>();
			// The sort works on a copy, so the order of the relation itself is not changed.
			this.CopyToListAndSort(list, propName, dir);	
			return list;
		}

		// Method for sorting on multiple properties
		public Neo.Core.IEntityObjectList<VisitComment> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<VisitComment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitComment>();
			this.CopyToListAndSort(list, propertyNames, dir);	
			return list;
		}

		// We also provide Sorted static lists with the possibility to give params.
		public Neo.Core.IEntityObjectList<VisitComment> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<VisitComment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitComment>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		// Find which gives a typed collection back
		public Neo.Core.IEntityObjectList<VisitComment> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning the typed list that the map's
			// CreateEntityList produces.
			return (Neo.Core.IEntityObjectList<VisitComment>)base.Find(qualifierFormat, parameters);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentFactory : Neo.Framework.ObjectFactoryTable<VisitComment>
	{
		// Constructor
		public VisitCommentFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		public VisitComment CreateObject(System.Guid pkvalue)
		{		
			return base.CreateObject(pkvalue);
		}

		// Replaces object in the objectmap with new copy
		public VisitComment ReplaceObject(System.Guid arg0)
		{			
			// This reloads from the database and replaces the cached instance, so unsaved changes
			// to that object are discarded.
			return base.ReloadObject(arg0);
		}

		// This method returns an object
		public VisitComment FindObject(System.Guid arg0)
		{		
			return base.FindObject(arg0);
		}

		// This method executes a Find() and returns a typed collection
		public Neo.Core.IEntityObjectList<VisitComment> Find(Neo.Core.Qualifier q)
		{		
			return base.Find(q);
		}

		// This method executes a Find() and returns a typed collection
		public Neo.Core.IEntityObjectList<VisitComment> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are passed to Qualifier.Format rather than concatenated into the
			// format string, so values stay separate from the query text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);			
			return base.Find(q);
		}

		// This method executes a FindStored() and returns a typed collection
		public Neo.Core.IEntityObjectList<VisitComment> FetchEntityList(string sSPName, params object[] args)
		{		
			return (Neo.Core.IEntityObjectList<VisitComment>)base.FindStoredProcedure(sSPName, args);
		}			

		// This method executes a FindAllObjects() and returns a typed collection
		public Neo.Core.IEntityObjectList<VisitComment> FindAllObjects()
		{	
			return (Neo.Core.IEntityObjectList<VisitComment>)base.FindAllObjects();
		}	

		// This method replaces a List using a Stored Procedure call to update the database
		public Neo.Core.IEntityObjectList<VisitComment> ReplaceEntityList(string sSPName, params object[] args)
		{			
			return (Neo.Core.IEntityObjectList<VisitComment>)base.Context.ReplaceEntityList(sSPName, args);
		}

		// This method returns a list of instances for the specified entity (table) by executing a Query.
		// When the query exceeds the set limit, an exception will be thrown.
		public Neo.Core.IEntityObjectList<VisitComment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Build the qualifier based on the qualifier format and the parameters.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			// Call base method
			return (Neo.Core.IEntityObjectList<VisitComment>)base.FindWithLimit(limit,q);
		}
	}

	/// <summary>
	/// Database map for entity: VisitComment. This class contains meta data and overridden
	/// methods for accessing schema information. It also contains a data members holding
	/// static references to sets of table column names, table attribute names and table
	/// relation names.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentMap : Neo.Framework.EntityMap
	{		
		/// <summary>
		/// CreateEntityList method.
		/// </summary>
		/// <returns></returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null source gives an empty list rather than an exception.
			Neo.Framework.EntityObjectList<VisitComment> entityList = new Neo.Framework.EntityObjectList<VisitComment>();
			if (list != null)
				entityList.AddRange(list);

			return entityList;
	
		}

		/// <summary>Type of class that implements BO.</summary>
		public override Type ObjectType
		{get{return typeof(VisitComment);}}

		/// <summary>Type of list that holds BOs.</summary>
		public override Type ObjectTypeList
		{get{return typeof(Neo.Framework.EntityObjectList<VisitComment>);}}

		/// <summary>Name of table.</summary>
		public override string TableName
		{get{return @"VisitComment";}}
		
		/// <summary>Stores the column-names in an IEnumerable list</summary>
		public override string[] PrimaryKeyColumns
		{get{return pkcolumns;}}
		
		/// <summary>Stores the column-names in an IEnumerable list</summary>
		public override string[] Columns
		{get{return columns;}}

		/// <summary>Stores the attribute-names in an IEnumerable list</summary>
		public override string[] Attributes
		{get{return attributes;}}

		/// <summary>Stores the relation-names in an IEnumerable list</summary>
		public override string[] Relations
		{get{return relations;}}

		/// <summary>Stores the large properties names in an IEnumerable list</summary>
		public override string[] LargeProperties
		{get{return largeProperties;}}

		/// <summary>
		/// Gets the class maps for the table, if any
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>Does this map represent a View from the database.</summary>
		public override bool IsView
		{get{return false;}}

		/// <summary>Does this map represent a result of a User Defined Function (UDF).</summary>
		public override bool IsUDFView
		{get{return false;}}

		/// <summary>Does business class uses a custom Update command.</summary>
		public override bool CustomUpdateCommand
		{get{return false;}}

		/// <summary>Does business class uses a custom Insert command.</summary>
		public override bool CustomInsertCommand
		{get{return false;}}

		/// <summary>Does business class uses a custom Delete command.</summary>
		public override bool CustomDeleteCommand
		{get{return false;}}

		/// <summary>The name of the database this entity is stored in</summary>
		public override string DatabaseSuffix
		{get{return @"";}}
	
		/// <summary>Name of the database column that has the class map table reference</summary>
		public override string ClassMapColumn
		{
			get{return null;}
		}

		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This always returns null, matching the empty uniqueindexes array.
			return null;
		}

		/// <summary>Extended Properties</summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{return extendedProperties;}
		}

		/// <summary>
		/// Get a System.Collections.IDictionary with information about the relations defined in the
		/// columns and return it to the user. It is a dictionary with the name of the relation as key
		/// and the Neo.Core.Util.RelationInfo instance as value.
		/// </summary>	 
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(1);

			// The key "Visit" must match the relations array and the relation name that
			// VisitCommentExtensionBase looks up with GetRelationInfo.
			ht.Add("Visit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Visit), typeof(VisitComment), "VisitUid", "VisitUid"));

			return ht;
		}

		/// <summary>
		/// Get a Neo.Core.IPkInitializer derived implementation. The class describes
		/// how the Primary Key is initialized for new objects.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Create the schema for this table (set of column and relation definitions)
		/// </summary>	 
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// The primary key is a Guid and is marked Unique. New keys come from
			// NewGuidPkInitializer, so callers do not supply them except through CreateObject.
			col = table.Columns.Add("VisitCommentUid", typeof(System.Guid));
			col.Unique = true;
			// VisitUid, DisplayOrder and LastModifiedDate leave AllowDBNull at its DataColumn
			// default of true. Their required status is enforced only through IsRequired, not
			// through the schema.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("CCComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CCCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RosComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RosCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PEComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PECommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DXComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DXCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RXComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RXCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SPComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SPCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SOComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SOCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhysicianComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhysicianCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PlanComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PlanCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EduFormComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("EduFormCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientInstruction", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientInstructionHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VitalComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VitalCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("GeneralComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("GeneralCommentHTML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DSTComment", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DSTCommentHTML", typeof(string));
			col.AllowDBNull = true;
			// This is the only integer column. GetPropertyPrecision reports 10 for it, and every
			// other column reports -1.
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// LastModifiedDate is stored as UTC according to GetPropertyDateTimeBehavior, so
			// values written here must already be converted.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("VisitTypeComment", typeof(string));
			col.AllowDBNull = true;

			// Collect primarykeys.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitCommentUid"] };
		}

		/// <summary>
		/// Create relations (foreign keys) in the datatable this map represents.
		/// </summary>
		/// <param name="table">The datatable, correct in structure, to apply the relations on.</param>
		protected override void WriteRelations(DataTable table)
		{
			// If the relation does not exist, then lets define it.
			if(table.DataSet.Relations["Visit*VisitComment.VisitUid"]==null && table.DataSet.Tables.Contains("Visit"))
			{
				DataRelation relation = table.DataSet.Relations.Add("Visit*VisitComment.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitComment"].Columns["VisitUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row cascades to its comment rows in the DataSet. Key updates
				// are not propagated, because the update rule is None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						} // End if
		} // End method WriteRelations

		/// <summary>
		/// This method returns a bool value indicating if this entity has a column (field) with the 
		/// specified property name (column name). If false the user of this method can not perform 
		/// a SetProperty or GetProperty with the specified name as argument.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive scan of the 38 names, so the spelling must match
			// exactly.
			foreach(string name in columns)
			{
				if(name == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// This method returns a bool value indicating if this entity column with the specified
		/// property name is required to have a non null value.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override bool IsRequired(string propName)
		{
			// These four required names must match the columns in WriteBasicSchema. Any other
			// name, including an unknown one, is reported as not required.
			switch(propName)
			{
						case "VisitCommentUid": return true;
										case "VisitUid": return true;
										case "DisplayOrder": return true;
										case "LastModifiedDate": return true;
										default : return false; 
						}

		}

		/// <summary>
		/// This method returns a bool value indicating if this entity column with the specified
		/// property name is hidden and if so the business framework will not have support for this 
		/// column.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			default : return false; 
			}	
		}
		
		/// <summary>
		/// This method returns a bool value indicating if this entity column with the specified
		/// property name is normally not used since it holds a lot of data and user must make 
		/// use of streaming to handle the data. If the property is a large property then the user
		/// will get a Byte[] in the GetProperty() method.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			default : return false; 
			}
		}

		/// <summary>
		/// This method returns the size of the this entity column with the specifed property name. 
		/// If the size is -1 then the size is undefined.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			default : return -1; 
			}
		}

		/// <summary>
		/// This method returns the scale used by this entity column with the specified property name.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			default :
				{
				return -1;
				}
			}
		}

		/// <summary>
		/// This method returns the precision used by this entity column with the specified property name.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override int GetPropertyPrecision(string propName)
		{
			 switch(propName)
			{
			case "DisplayOrder" : return 10; 
			default : return -1;
			}
		}

		/// <summary>
		/// This method returns a Neo.Core.DateTimeBehavior enumeration value describing
		/// how a date time should be handled by queries. If the enum value was UTC this
		/// means that the value should be treated as en UTC value and properties returning date times
		/// should return them as local.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			 switch(propName)
			{
						// Only LastModifiedDate is treated as UTC. No other column gets time zone
						// handling.
						case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.Utc; 
						default : return Neo.Core.DateTimeBehavior.None; 
						}
		}

		/// <summary>
		/// This method returns the database type name of the specified property/column.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override string GetPropertyTypeName(string propName)
		{
			// Every column in the columns array must appear here, because an unknown name throws
			// instead of returning a default. Any column added to the schema needs a case here
			// too.
			switch(propName)
			{
			case "VisitCommentUid" : return "UNIQUEIDENTIFIER";
			case "VisitUid" : return "UNIQUEIDENTIFIER";
			case "CCComment" : return "TEXT";
			case "CCCommentHTML" : return "TEXT";
			case "HpiComment" : return "TEXT";
			case "HpiCommentHTML" : return "TEXT";
			case "RosComment" : return "TEXT";
			case "RosCommentHTML" : return "TEXT";
			case "PEComment" : return "TEXT";
			case "PECommentHTML" : return "TEXT";
			case "DXComment" : return "TEXT";
			case "DXCommentHTML" : return "TEXT";
			case "RXComment" : return "TEXT";
			case "RXCommentHTML" : return "TEXT";
			case "SPComment" : return "TEXT";
			case "SPCommentHTML" : return "TEXT";
			case "SOComment" : return "TEXT";
			case "SOCommentHTML" : return "TEXT";
			case "PhysicianComment" : return "TEXT";
			case "PhysicianCommentHTML" : return "TEXT";
			case "PlanComment" : return "TEXT";
			case "PlanCommentHTML" : return "TEXT";
			case "EduFormComment" : return "TEXT";
			case "EduFormCommentHTML" : return "TEXT";
			case "PatientInstruction" : return "TEXT";
			case "PatientInstructionHTML" : return "TEXT";
			case "VitalComment" : return "TEXT";
			case "VitalCommentHTML" : return "TEXT";
			case "VisitComment" : return "TEXT";
			case "VisitCommentHTML" : return "TEXT";
			case "GeneralComment" : return "TEXT";
			case "GeneralCommentHTML" : return "TEXT";
			case "DSTComment" : return "TEXT";
			case "DSTCommentHTML" : return "TEXT";
			case "DisplayOrder" : return "INTEGER";
			case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
			case "LastModifiedDate" : return "DATETIME";
			case "VisitTypeComment" : return "TEXT";
			// Unlike GetPropertyType, which defers to the base class, this method throws on names
			// it does not know.
			default : throw(new System.ApplicationException("Unable to find property " + propName)); 
				}
		}

		/// <summary>
		/// This method returns the type of the specified property/column.
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "VisitCommentUid" : return typeof(System.Guid);
			case "VisitUid" : return typeof(System.Guid);
			case "CCComment" : return typeof(System.String);
			case "CCCommentHTML" : return typeof(System.String);
			case "HpiComment" : return typeof(System.String);
			case "HpiCommentHTML" : return typeof(System.String);
			case "RosComment" : return typeof(System.String);
			case "RosCommentHTML" : return typeof(System.String);
			case "PEComment" : return typeof(System.String);
			case "PECommentHTML" : return typeof(System.String);
			case "DXComment" : return typeof(System.String);
			case "DXCommentHTML" : return typeof(System.String);
			case "RXComment" : return typeof(System.String);
			case "RXCommentHTML" : return typeof(System.String);
			case "SPComment" : return typeof(System.String);
			case "SPCommentHTML" : return typeof(System.String);
			case "SOComment" : return typeof(System.String);
			case "SOCommentHTML" : return typeof(System.String);
			case "PhysicianComment" : return typeof(System.String);
			case "PhysicianCommentHTML" : return typeof(System.String);
			case "PlanComment" : return typeof(System.String);
			case "PlanCommentHTML" : return typeof(System.String);
			case "EduFormComment" : return typeof(System.String);
			case "EduFormCommentHTML" : return typeof(System.String);
			case "PatientInstruction" : return typeof(System.String);
			case "PatientInstructionHTML" : return typeof(System.String);
			case "VitalComment" : return typeof(System.String);
			case "VitalCommentHTML" : return typeof(System.String);
			case "VisitComment" : return typeof(System.String);
			case "VisitCommentHTML" : return typeof(System.String);
			case "GeneralComment" : return typeof(System.String);
			case "GeneralCommentHTML" : return typeof(System.String);
			case "DSTComment" : return typeof(System.String);
			case "DSTCommentHTML" : return typeof(System.String);
			case "DisplayOrder" : return typeof(System.Int32);
			case "LastModifiedByUid" : return typeof(System.Guid);
			case "LastModifiedDate" : return typeof(System.DateTime);
			case "VisitTypeComment" : return typeof(System.String);
			// Names not listed here, such as relation names, are resolved by the base map.
			default : return base.GetPropertyType(propName);
			}
		}
			
		/// <summary>
		/// This method returns the relation information for a property name (only returns info for properties that represents FK).
		/// </summary>
		/// <param name="propName">The property name (column name)</param>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			// This duplicates the relation info built in GetRelationInfos, so both must change
			// together if the foreign key changes.
			case "VisitUid" : return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Visit), typeof(VisitComment),"VisitUid","VisitUid");
			default : return null;
			}
		}

		/// <summary>
		/// This method returns the root name that should be used when returning an XmlElement for a column
		/// with LargeProperty=true.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			// No property is large in this table, so every call throws. Only large properties have
			// an XML root name.
			default : throw(new System.ApplicationException("Unable to find property " + propName));
			}
		}

		// Cached set of static strings. These are used in Populate and FindByPk to specify partial loads of object
		private static readonly string[] pkcolumns = new string[]
			{@"VisitCommentUid"};

		/// <summary>
		/// The order must match WriteBasicSchema and the attributes array. These arrays drive
		/// partial loads, so a missing name here means that column is never fetched.
		/// </summary>
		private static readonly string[] columns = new string[]
			{@"VisitCommentUid",
			@"VisitUid",
			@"CCComment",
			@"CCCommentHTML",
			@"HpiComment",
			@"HpiCommentHTML",
			@"RosComment",
			@"RosCommentHTML",
			@"PEComment",
			@"PECommentHTML",
			@"DXComment",
			@"DXCommentHTML",
			@"RXComment",
			@"RXCommentHTML",
			@"SPComment",
			@"SPCommentHTML",
			@"SOComment",
			@"SOCommentHTML",
			@"PhysicianComment",
			@"PhysicianCommentHTML",
			@"PlanComment",
			@"PlanCommentHTML",
			@"EduFormComment",
			@"EduFormCommentHTML",
			@"PatientInstruction",
			@"PatientInstructionHTML",
			@"VitalComment",
			@"VitalCommentHTML",
			@"VisitComment",
			@"VisitCommentHTML",
			@"GeneralComment",
			@"GeneralCommentHTML",
			@"DSTComment",
			@"DSTCommentHTML",
			@"DisplayOrder",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"VisitTypeComment"};

		private static readonly string[] attributes = new string[]
			{@"VisitCommentUid",
			@"VisitUid",
			@"CCComment",
			@"CCCommentHTML",
			@"HpiComment",
			@"HpiCommentHTML",
			@"RosComment",
			@"RosCommentHTML",
			@"PEComment",
			@"PECommentHTML",
			@"DXComment",
			@"DXCommentHTML",
			@"RXComment",
			@"RXCommentHTML",
			@"SPComment",
			@"SPCommentHTML",
			@"SOComment",
			@"SOCommentHTML",
			@"PhysicianComment",
			@"PhysicianCommentHTML",
			@"PlanComment",
			@"PlanCommentHTML",
			@"EduFormComment",
			@"EduFormCommentHTML",
			@"PatientInstruction",
			@"PatientInstructionHTML",
			@"VitalComment",
			@"VitalCommentHTML",
			@"VisitComment",
			@"VisitCommentHTML",
			@"GeneralComment",
			@"GeneralCommentHTML",
			@"DSTComment",
			@"DSTCommentHTML",
			@"DisplayOrder",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"VisitTypeComment"};

		private static readonly string[] relations = new string[]
			{@"Visit"};
	
		
		private static readonly string[] uniqueindexes = new string[]
			{};

		private static readonly string[] largeProperties = new string[]
		{};

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// This is null rather than empty, so callers of ClassMaps must handle null. ClassMapColumn
		/// is also null, meaning no subclass mapping exists.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
