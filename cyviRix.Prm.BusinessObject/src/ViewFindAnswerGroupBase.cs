/*
 * Exposes one row of the ViewFindAnswerGroup view, an answer group keyed by AnswerGroupUid, as an
 * entity object with getters only. ViewFindAnswerGroupMap declares the six columns, key, types,
 * sizes and nullability the framework uses to build the DataTable, ViewFindAnswerGroupFactory
 * loads objects through that map, and ViewFindAnswerGroupRelation copies related objects into new
 * typed lists. ViewFindAnswerGroupBase reads straight from its DataRow, and its getters, null
 * checks and GetProperty all use the map's column strings, so a column name has to change in each
 * class together.
 */
namespace cyviRix.Prm.BusinessObject{ 
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using Map = cyviRix.Prm.BusinessObject;
	
	#region Class: ViewFindAnswerGroupBase
	/// <summary>
	/// Each getter reads its cell by name from the wrapped DataRow through GetRowValue; the
	/// external id column here is spelled "ExternalID", so every lookup must use that exact casing.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerGroupBase : EntityObject<ViewFindAnswerGroup> { 

		public ViewFindAnswerGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { 
			bool __initPropertiesAtEndOfConstructor = this.IsCreated; //auto-generated, need this to do some BusinessObject initialization
		}

		#region Properties
		
		/// <summary>
		/// AnswerGroupUid is the only primary key column and the value taken by the factory's
		/// FindObject and ReplaceObject.
		/// </summary>
		public virtual Guid AnswerGroupUid { 
			get { 
				return this.GetRowValue<Guid>("AnswerGroupUid", false);
			}
		}
		
		
		public virtual String ExternalID { 
			get { 
				return this.GetRowValue<String>("ExternalID", false);
			}
		}
		
		
		public virtual String Name { 
			get { 
				return this.GetRowValue<String>("Name", true);
			}
		}
		
		
		/// <summary>
		/// Int16 to match the System.Int16 column created in WriteBasicSchema.
		/// </summary>
		public virtual Int16 UserDefined { 
			get { 
				return this.GetRowValue<Int16>("UserDefined", true);
			}
		}
		
		
		public virtual Boolean Inactive { 
			get { 
				return this.GetRowValue<Boolean>("Inactive", true);
			}
		}
		
		
		public virtual String Notes { 
			get { 
				return this.GetRowValue<String>("Notes", false);
			}
		}
		#endregion
		#region IsDBNullValue - is used for generated database-null handling
		/// <summary>
		/// Checks the raw cell against DBNull.Value inside the context's read lock for this table,
		/// so a missing value can be detected even for columns whose getters return a Guid, Int16
		/// or Boolean. Unlisted names return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				if (propName == "AnswerGroupUid")
					return base.Row["AnswerGroupUid"]==DBNull.Value;
				if (propName == "ExternalID")
					return base.Row["ExternalID"]==DBNull.Value;
				if (propName == "Name")
					return base.Row["Name"]==DBNull.Value;
				if (propName == "UserDefined")
					return base.Row["UserDefined"]==DBNull.Value;
				if (propName == "Inactive")
					return base.Row["Inactive"]==DBNull.Value;
				if (propName == "Notes")
					return base.Row["Notes"]==DBNull.Value;
				else
					return false;
			});
		}
		#endregion
		#region IsComplete - is used for generated database-null handling
		/// <summary>
		/// Requires the same four columns that IsRequired names; ExternalID and Notes may be DBNull
		/// in a complete row.
		/// </summary>
		public override bool IsComplete { 
			get{
				return base.Row["AnswerGroupUid"]!=DBNull.Value
					&& base.Row["Name"]!=DBNull.Value
					&& base.Row["UserDefined"]!=DBNull.Value
					&& base.Row["Inactive"]!=DBNull.Value;
			}
		}
		#endregion
		#region GetProperty - is users for many things ( generic code in frameworks)
		/// <summary>
		/// Nullable columns yield null for DBNull instead of calling their getter, and the (object)
		/// casts let the value-typed branches share a type with null. AnswerGroupUid is returned
		/// without a check. For example, GetProperty("ExternalId") with a lowercase d matches no
		/// case here and is passed to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "AnswerGroupUid": return AnswerGroupUid;
				case "ExternalID": return (base.Row["ExternalID"]==DBNull.Value)? null : ExternalID;
				case "Name": return (base.Row["Name"]==DBNull.Value)? null : Name;
				case "UserDefined": return (base.Row["UserDefined"]==DBNull.Value)? null : (object)UserDefined;
				case "Inactive": return (base.Row["Inactive"]==DBNull.Value)? null : (object)Inactive;
				case "Notes": return (base.Row["Notes"]==DBNull.Value)? null : Notes;
			}
			return base.GetProperty(propName);   		
		}
		#endregion
	}
	#endregion
	
	#region Class: ViewFindAnswerGroupRelation
	/// <summary>
	/// Each list method fills a new list created by the factory, so callers get a separate list
	/// object per call.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerGroupRelation : ObjectRelationBase<ViewFindAnswerGroup> {
		public ViewFindAnswerGroupRelation(IEntityObject eo, String aRelation) : base(eo, aRelation){
		}
		public ViewFindAnswerGroupRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){
		}
    	/// <summary>
    	/// The base copies the related objects into the new list and makes it read-only.
    	/// </summary>
    	public IEntityObjectList<ViewFindAnswerGroup> GetReadOnlyList() { 
			IEntityObjectList<ViewFindAnswerGroup> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswerGroup>(); 
			base.CopyToListAndMakeReadOnly(list); 
			return list; 
		} 

    	public IEntityObjectList<ViewFindAnswerGroup> GetSortedList(string propName, SortDirection dir) { 
			IEntityObjectList<ViewFindAnswerGroup> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswerGroup>(); 
			base.CopyToListAndSort(list, propName, dir); 
			return list; 
		} 
		public IEntityObjectList<ViewFindAnswerGroup> GetSortedList(string[] propertyNames, SortDirection dir) { 
			IEntityObjectList<ViewFindAnswerGroup> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswerGroup>(); 
			base.CopyToListAndSort(list, propertyNames, dir); 
			return list; 
    	}
        public IEntityObjectList<ViewFindAnswerGroup> GetSortedList(IComparer comparer) { 
			IEntityObjectList<ViewFindAnswerGroup> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswerGroup>(); 
			base.CopyToListAndSort(list, comparer); 
			return list; 
		} 

		/// <summary>
		/// Hides the base Find and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewFindAnswerGroup> Find(String qualifierFormat, params object[] parameters) { 
			return (IEntityObjectList<ViewFindAnswerGroup>)base.Find(qualifierFormat, parameters); 
		} 
	}

	#endregion

	#region Class: ViewFindAnswerGroupFactory
	/// <summary>
	/// Keyed loads pass the Guid as a one-element array because the map has the single key column
	/// AnswerGroupUid.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerGroupFactory : ObjectFactoryView<ViewFindAnswerGroup> { 
		public ViewFindAnswerGroupFactory(ObjectContext context) : base(context) { } 
		
		/// <summary>
		/// Uses the base ReloadObject, while FindObject below uses the base FindObject with the
		/// same key array.
		/// </summary>
		public ViewFindAnswerGroup ReplaceObject(Guid arg0) { 
			return base.ReloadObject(new object[]{ arg0}); 
		}
		
		public ViewFindAnswerGroup FindObject(Guid arg0) { 
			return base.FindObject(new object[]{ arg0}); 
		}
		
		public IEntityObjectList<ViewFindAnswerGroup> Find(Qualifier q) { 
			return base.Find(q); 
		}
 		
 		/// <summary>
 		/// Formats the Qualifier from the string and parameters, then runs the same base Find as
 		/// the Qualifier overload.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswerGroup> Find(String qualifierFormat, params object[] parameters) { 
 			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
 			return base.Find( q); 
 		}
 		
 		/// <summary>
 		/// Runs the named stored procedure through FindStoredProcedure and casts the result.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswerGroup> FetchEntityList(string sSPName, params object[] args) { 
 			return (IEntityObjectList<ViewFindAnswerGroup>)base.FindStoredProcedure(sSPName, args); 
 		}
 		
 		public IEntityObjectList<ViewFindAnswerGroup> FindAllObjects() { 
 			return (IEntityObjectList<ViewFindAnswerGroup>)base.FindAllObjects(); 
 		}
 		
 		/// <summary>
 		/// Routes through the context's ReplaceEntityList rather than the factory base.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswerGroup> ReplaceEntityList(string sSPName, params object[] args) { 
 			return (IEntityObjectList<ViewFindAnswerGroup>)base.Context.ReplaceEntityList(sSPName, args); 
 		}
	}
	
	#endregion
	
	#region Class: ViewFindAnswerGroupMap
	/// <summary>
	/// Static metadata shared by all instances; columns and attributes list the same six names in
	/// the order WriteBasicSchema adds them.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerGroupMap : EntityMap {
		private static readonly string[] pkcolumns = new string[] { "AnswerGroupUid" };
		private static readonly string[] columns = new string[] { "AnswerGroupUid","ExternalID","Name","UserDefined","Inactive","Notes" };
		private static readonly string[] attributes = new string[] { "AnswerGroupUid","ExternalID","Name","UserDefined","Inactive","Notes" };
		private static readonly string[] relations = new string[] { }; 		
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewFindAnswerGroup> eolist = new EntityObjectList<ViewFindAnswerGroup>();
			if(list!=null) { eolist.AddRange(list); }
		return eolist;}
		public override System.Type ObjectType { get { return typeof(Map.ViewFindAnswerGroup); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<Map.ViewFindAnswerGroup>); } }
		public override string TableName { get { return "ViewFindAnswerGroup"; } }
		public override string[] PrimaryKeyColumns { get { return ViewFindAnswerGroupMap.pkcolumns; } }
		public override string[] Columns { get { return ViewFindAnswerGroupMap.columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } } 
		public override string[] LargeProperties { get { return ViewFindAnswerGroupMap.largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps{ get {return classMaps;} }
		/// <summary>
		/// Marked as a view, with no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView { get { return true;} }
		public override bool IsUDFView { get { return false;} }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return @"";} }
		public override string ClassMapColumn { get { return null;} }
		
		#region Unique Constraints 
		public override string[] UniqueIndexes { get { return ViewFindAnswerGroupMap.uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		#endregion
		#region Schema Funcs 
		public override StringDictionary ExtendedProperties{get{return ViewFindAnswerGroupMap.extendedProperties;}}
		
		/// <summary>
		/// An empty Hashtable, matching the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos(){
    		System.Collections.IDictionary relationMapping = new Hashtable(0); 
    		return relationMapping;
    	}

		/// <summary>
		/// Supplies a NewGuidPkInitializer for the Guid column AnswerGroupUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { 
		return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only ExternalID and Notes get AllowDBNull set explicitly, and AnswerGroupUid is also
		/// marked unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			{
			DataColumn column = table.Columns.Add("AnswerGroupUid", typeof(Guid));
			column.Unique = true;
			}
			{
			DataColumn column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull  = true;
			}
			{
			DataColumn column = table.Columns.Add("Name", typeof(string));
			}
			{
			DataColumn column = table.Columns.Add("UserDefined", typeof(System.Int16));
			}
			{
			DataColumn column = table.Columns.Add("Inactive", typeof(bool));
			}
			{
			DataColumn column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull  = true;
			}
			// Assigned after all columns are added; ADO.NET makes the key column unique and
			// non-nullable, so the table rejects a row without AnswerGroupUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["AnswerGroupUid"] }; 
		} 
		
		public override bool HasColumn(string propName) {
			// Case-sensitive, so "ExternalId" returns false here even though the answer view uses
			// that spelling.
			foreach(string cname in ViewFindAnswerGroupMap.columns){ if (cname == propName) return true;}return false;
		}
		
		/// <summary>
		/// Matches the four columns that IsComplete checks; unknown names are not required.
		/// </summary>
		public override bool IsRequired(string propName) {
			if(propName == "AnswerGroupUid") return true;
			if(propName == "Name") return true;
			if(propName == "UserDefined") return true;
			if(propName == "Inactive") return true;
		return false;
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}
		
		public override bool IsLargeProperty (string propName) {
			return false;
		}
		
		/// <summary>
		/// Name is limited to 100 here, not 255 as in the answer view; Notes and unknown names give
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			if(propName == "ExternalID") return 25;
			if(propName == "Name") return 100;
		return -1; //unlimited length
		}

		public override int GetPropertyScale(string propName) {
			return -1; //no scale
		}

		public override int GetPropertyPrecision(string propName) {
			// Only UserDefined has a precision, 3; all other names give -1.
			if(propName == "UserDefined") return 3;
		return -1; //no precision
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType passes them to the
		/// base.
		/// </summary>
		public override String GetPropertyTypeName(string propName) {
			if(propName == "AnswerGroupUid") return @"UNIQUEIDENTIFIER";
			if(propName == "ExternalID") return @"VARCHAR";
			if(propName == "Name") return @"VARCHAR";
			if(propName == "UserDefined") return @"TINYINT";
			if(propName == "Inactive") return @"BIT";
			if(propName == "Notes") return @"TEXT";
		throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName) {
			if(propName == "AnswerGroupUid") return typeof(Guid);
			if(propName == "ExternalID") return typeof(String);
			if(propName == "Name") return typeof(String);
			if(propName == "UserDefined") return typeof(Int16);
			if(propName == "Inactive") return typeof(Boolean);
			if(propName == "Notes") return typeof(String);
		return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(String propName) {
		return null;
		}

		/// <summary>
		/// Throws for every name, the six known columns included.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName) {
		throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
