/*
 * Exposes one row of the ViewFindAnswer database view as an entity object with getters only,
 * linking each answer to its answer group through the RelAnswerGroupAnswerUid key.
 * ViewFindAnswerMap declares the columns, key, types, sizes and nullability that the framework
 * uses to build the DataTable. ViewFindAnswerFactory loads objects through that map by key,
 * qualifier, stored procedure or in full, and ViewFindAnswerRelation copies related objects into
 * new typed lists. ViewFindAnswerBase reads straight from its DataRow, and its getters, null
 * checks and GetProperty all use the map's column strings, so a renamed column has to change in
 * every class together.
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
	
	#region Class: ViewFindAnswerBase
	/// <summary>
	/// Wraps a single DataRow held by an ObjectContext, and each getter reads its cell by name
	/// through GetRowValue, so property names and the map's column strings must stay identical.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerBase : EntityObject<ViewFindAnswer> { 

		public ViewFindAnswerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { 
			bool __initPropertiesAtEndOfConstructor = this.IsCreated; //auto-generated, need this to do some BusinessObject initialization
		}

		#region Properties
		
		/// <summary>
		/// RelAnswerGroupAnswerUid is the single primary key column in the map, so it is the value
		/// that FindObject and ReplaceObject on the factory take.
		/// </summary>
		public virtual Guid RelAnswerGroupAnswerUid { 
			get { 
				return this.GetRowValue<Guid>("RelAnswerGroupAnswerUid", false);
			}
		}
		
		
		public virtual Guid AnswerUid { 
			get { 
				return this.GetRowValue<Guid>("AnswerUid", false);
			}
		}
		
		
		public virtual String ExternalId { 
			get { 
				return this.GetRowValue<String>("ExternalId", false);
			}
		}
		
		
		public virtual String Name { 
			get { 
				return this.GetRowValue<String>("Name", true);
			}
		}
		
		
		public virtual Int32 DisplayOrder { 
			get { 
				return this.GetRowValue<Int32>("DisplayOrder", true);
			}
		}
		
		
		/// <summary>
		/// Read as Int16 to match the System.Int16 column type created in WriteBasicSchema.
		/// </summary>
		public virtual Int16 UserDefined { 
			get { 
				return this.GetRowValue<Int16>("UserDefined", true);
			}
		}
		
		
		public virtual String Notes { 
			get { 
				return this.GetRowValue<String>("Notes", false);
			}
		}
		
		
		public virtual Boolean Inactive { 
			get { 
				return this.GetRowValue<Boolean>("Inactive", true);
			}
		}
		
		
		public virtual Guid AnswerGroupUid { 
			get { 
				return this.GetRowValue<Guid>("AnswerGroupUid", false);
			}
		}
		
		
		public virtual String AnswerGroupName { 
			get { 
				return this.GetRowValue<String>("AnswerGroupName", false);
			}
		}
		
		#endregion
#region IsDBNullValue - is used for generated database-null handling
		/// <summary>
		/// Runs under the context's read lock for this map's table, then compares the raw cell with
		/// DBNull.Value rather than using the typed getters, which for Guid, Int32, Int16 and
		/// Boolean columns cannot return a missing value. A name not listed here, including a
		/// misspelled one, returns false instead of throwing, so a typo reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				if (propName == "RelAnswerGroupAnswerUid")
					return base.Row["RelAnswerGroupAnswerUid"]==DBNull.Value;
				if (propName == "AnswerUid")
					return base.Row["AnswerUid"]==DBNull.Value;
				if (propName == "ExternalId")
					return base.Row["ExternalId"]==DBNull.Value;
				if (propName == "Name")
					return base.Row["Name"]==DBNull.Value;
				if (propName == "DisplayOrder")
					return base.Row["DisplayOrder"]==DBNull.Value;
				if (propName == "UserDefined")
					return base.Row["UserDefined"]==DBNull.Value;
				if (propName == "Notes")
					return base.Row["Notes"]==DBNull.Value;
				if (propName == "Inactive")
					return base.Row["Inactive"]==DBNull.Value;
				if (propName == "AnswerGroupUid")
					return base.Row["AnswerGroupUid"]==DBNull.Value;
				// The else binds only to this last test, but every earlier branch returns, so any
				// unmatched name still reaches return false.
				if (propName == "AnswerGroupName")
					return base.Row["AnswerGroupName"]==DBNull.Value;
				else
					return false;
			});
		}
#endregion
#region IsComplete - is used for generated database-null handling
		/// <summary>
		/// True only when each of the seven columns that IsRequired reports as required holds a
		/// value; ExternalId, Notes and AnswerGroupName may be DBNull in a complete row.
		/// </summary>
		public override bool IsComplete { 
			get{
				return base.Row["RelAnswerGroupAnswerUid"]!=DBNull.Value
					&& base.Row["AnswerUid"]!=DBNull.Value
					&& base.Row["Name"]!=DBNull.Value
					&& base.Row["DisplayOrder"]!=DBNull.Value
					&& base.Row["UserDefined"]!=DBNull.Value
					&& base.Row["Inactive"]!=DBNull.Value
					&& base.Row["AnswerGroupUid"]!=DBNull.Value;
			}
		}
#endregion
#region GetProperty - is users for many things ( generic code in frameworks)
        /// <summary>
        /// Returns boxed values for generic framework code: nullable columns give null when the
        /// cell is DBNull instead of calling their getter, and the (object) casts on DisplayOrder,
        /// UserDefined and Inactive let those branches share a type with null. The three Guid
        /// columns go to their getters without a DBNull check, and names outside the switch fall
        /// through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
				case "RelAnswerGroupAnswerUid": return RelAnswerGroupAnswerUid;
				case "AnswerUid": return AnswerUid;
				case "ExternalId": return (base.Row["ExternalId"]==DBNull.Value)? null : ExternalId;
				case "Name": return (base.Row["Name"]==DBNull.Value)? null : Name;
				case "DisplayOrder": return (base.Row["DisplayOrder"]==DBNull.Value)? null : (object)DisplayOrder;
				case "UserDefined": return (base.Row["UserDefined"]==DBNull.Value)? null : (object)UserDefined;
				case "Notes": return (base.Row["Notes"]==DBNull.Value)? null : Notes;
				case "Inactive": return (base.Row["Inactive"]==DBNull.Value)? null : (object)Inactive;
				case "AnswerGroupUid": return AnswerGroupUid;
				case "AnswerGroupName": return (base.Row["AnswerGroupName"]==DBNull.Value)? null : AnswerGroupName;
            }
            return base.GetProperty(propName);   		
        }
#endregion
	}
	#endregion
	
	#region Class: ViewFindAnswerRelation
	/// <summary>
	/// Typed wrapper over a relation to ViewFindAnswer objects; each list method asks the factory
	/// for a new empty list and lets the base class fill it, so every call returns its own list
	/// object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerRelation : ObjectRelationBase<ViewFindAnswer> {
		public ViewFindAnswerRelation(IEntityObject eo, String aRelation) : base(eo, aRelation){
		}
		public ViewFindAnswerRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){
		}
    	/// <summary>
    	/// The base call copies the related objects into the new list and marks it read-only.
    	/// </summary>
    	public IEntityObjectList<ViewFindAnswer> GetReadOnlyList() { 
			IEntityObjectList<ViewFindAnswer> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswer>(); 
			base.CopyToListAndMakeReadOnly(list); 
			return list; 
		} 

    	public IEntityObjectList<ViewFindAnswer> GetSortedList(string propName, SortDirection dir) { 
			IEntityObjectList<ViewFindAnswer> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswer>(); 
			base.CopyToListAndSort(list, propName, dir); 
			return list; 
		} 
		/// <summary>
		/// Sorts on several properties in one direction; the single-name and IComparer overloads
		/// differ only in how the order is given.
		/// </summary>
		public IEntityObjectList<ViewFindAnswer> GetSortedList(string[] propertyNames, SortDirection dir) { 
			IEntityObjectList<ViewFindAnswer> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswer>(); 
			base.CopyToListAndSort(list, propertyNames, dir); 
			return list; 
    	}
        public IEntityObjectList<ViewFindAnswer> GetSortedList(IComparer comparer) { 
			IEntityObjectList<ViewFindAnswer> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewFindAnswer>(); 
			base.CopyToListAndSort(list, comparer); 
			return list; 
		} 

		/// <summary>
		/// Hides the base Find with the same arguments and only casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewFindAnswer> Find(String qualifierFormat, params object[] parameters) { 
			return (IEntityObjectList<ViewFindAnswer>)base.Find(qualifierFormat, parameters); 
		} 
	}

	#endregion

	#region Class: ViewFindAnswerFactory
	/// <summary>
	/// Each keyed method wraps the single Guid in a one-element array because the map's key has one
	/// column, RelAnswerGroupAnswerUid.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerFactory : ObjectFactoryView<ViewFindAnswer> { 
		public ViewFindAnswerFactory(ObjectContext context) : base(context) { } 
		
		/// <summary>
		/// Unlike FindObject, this goes through the base ReloadObject, with the same one-element
		/// key array.
		/// </summary>
		public ViewFindAnswer ReplaceObject(Guid arg0) { 
			return base.ReloadObject(new object[]{ arg0}); 
		}
		
		public ViewFindAnswer FindObject(Guid arg0) { 
			return base.FindObject(new object[]{ arg0}); 
		}
		
		public IEntityObjectList<ViewFindAnswer> Find(Qualifier q) { 
			return base.Find(q); 
		}
 		
 		/// <summary>
 		/// Builds a Qualifier from the format string and parameters first, then runs the same base
 		/// Find as the Qualifier overload.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswer> Find(String qualifierFormat, params object[] parameters) { 
 			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
 			return base.Find( q); 
 		}
 		
 		/// <summary>
 		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
 		/// result to the typed list.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswer> FetchEntityList(string sSPName, params object[] args) { 
 			return (IEntityObjectList<ViewFindAnswer>)base.FindStoredProcedure(sSPName, args); 
 		}
 		
 		public IEntityObjectList<ViewFindAnswer> FindAllObjects() { 
 			return (IEntityObjectList<ViewFindAnswer>)base.FindAllObjects(); 
 		}
 		
 		/// <summary>
 		/// Goes through the context's ReplaceEntityList rather than the factory base, then casts to
 		/// the typed list.
 		/// </summary>
 		public IEntityObjectList<ViewFindAnswer> ReplaceEntityList(string sSPName, params object[] args) { 
 			return (IEntityObjectList<ViewFindAnswer>)base.Context.ReplaceEntityList(sSPName, args); 
 		}
	}
	
	#endregion
	
	#region Class: ViewFindAnswerMap
	/// <summary>
	/// Metadata for the ViewFindAnswer view; its arrays are static readonly, so all map instances
	/// share them, and columns and attributes list the same ten names in the order WriteBasicSchema
	/// adds them.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAnswerMap : EntityMap {
		/// <summary>
		/// One key column, matching the one-element key arrays that the factory builds.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelAnswerGroupAnswerUid" };
		private static readonly string[] columns = new string[] { "RelAnswerGroupAnswerUid","AnswerUid","ExternalId","Name","DisplayOrder","UserDefined","Notes","Inactive","AnswerGroupUid","AnswerGroupName" };
		private static readonly string[] attributes = new string[] { "RelAnswerGroupAnswerUid","AnswerUid","ExternalId","Name","DisplayOrder","UserDefined","Notes","Inactive","AnswerGroupUid","AnswerGroupName" };
		private static readonly string[] relations = new string[] { }; 		
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, in line with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty list; otherwise the items are added in the order given.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewFindAnswer> eolist = new EntityObjectList<ViewFindAnswer>();
			if(list!=null) { eolist.AddRange(list); }
		return eolist;}
		public override System.Type ObjectType { get { return typeof(Map.ViewFindAnswer); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<Map.ViewFindAnswer>); } }
		public override string TableName { get { return "ViewFindAnswer"; } }
		public override string[] PrimaryKeyColumns { get { return ViewFindAnswerMap.pkcolumns; } }
		public override string[] Columns { get { return ViewFindAnswerMap.columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } } 
		public override string[] LargeProperties { get { return ViewFindAnswerMap.largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps{ get {return classMaps;} }
		/// <summary>
		/// Marks the mapping as a view, and the three Custom*Command flags below are all false.
		/// </summary>
		public override bool IsView { get { return true;} }
		public override bool IsUDFView { get { return false;} }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return @"";} }
		public override string ClassMapColumn { get { return null;} }
		
		#region Unique Constraints 
		public override string[] UniqueIndexes { get { return ViewFindAnswerMap.uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		#endregion
		#region Schema Funcs 
		public override StringDictionary ExtendedProperties{get{return ViewFindAnswerMap.extendedProperties;}}
		
		/// <summary>
		/// An empty Hashtable, matching the empty relations array and GetPropertyRelationInfo
		/// returning null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos(){
    		System.Collections.IDictionary relationMapping = new Hashtable(0); 
    		return relationMapping;
    	}

		/// <summary>
		/// Supplies a NewGuidPkInitializer for the Guid key column RelAnswerGroupAnswerUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { 
		return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the ten columns with their CLR types in the order of the columns array; only
		/// ExternalId, Notes and AnswerGroupName have AllowDBNull set explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			{
			DataColumn column = table.Columns.Add("RelAnswerGroupAnswerUid", typeof(Guid));
			column.Unique = true;
			}
			{
			DataColumn column = table.Columns.Add("AnswerUid", typeof(Guid));
			}
			{
			DataColumn column = table.Columns.Add("ExternalId", typeof(string));
			column.AllowDBNull  = true;
			}
			{
			DataColumn column = table.Columns.Add("Name", typeof(string));
			}
			{
			DataColumn column = table.Columns.Add("DisplayOrder", typeof(int));
			}
			{
			DataColumn column = table.Columns.Add("UserDefined", typeof(System.Int16));
			}
			{
			DataColumn column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull  = true;
			}
			{
			DataColumn column = table.Columns.Add("Inactive", typeof(bool));
			}
			{
			DataColumn column = table.Columns.Add("AnswerGroupUid", typeof(Guid));
			}
			{
			DataColumn column = table.Columns.Add("AnswerGroupName", typeof(string));
			column.AllowDBNull  = true;
			}
			// Set after every column exists; ADO.NET makes a primary key column unique and
			// non-nullable, so a row without RelAnswerGroupAnswerUid cannot be added to the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelAnswerGroupAnswerUid"] }; 
		} 
		
		public override bool HasColumn(string propName) {
			// Ordinal, case-sensitive comparison over the ten names, so "name" gives false while
			// "Name" gives true.
			foreach(string cname in ViewFindAnswerMap.columns){ if (cname == propName) return true;}return false;
		}
		
		/// <summary>
		/// Names the same seven columns that IsComplete checks; any other name, known or unknown,
		/// is not required.
		/// </summary>
		public override bool IsRequired(string propName) {
			if(propName == "RelAnswerGroupAnswerUid") return true;
			if(propName == "AnswerUid") return true;
			if(propName == "Name") return true;
			if(propName == "DisplayOrder") return true;
			if(propName == "UserDefined") return true;
			if(propName == "Inactive") return true;
			if(propName == "AnswerGroupUid") return true;
		return false;
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}
		
		public override bool IsLargeProperty (string propName) {
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName) {
			// Only the three VARCHAR columns have a limit, for example Name allows 255, while
			// Notes, a TEXT column, and unknown names get -1.
			if(propName == "ExternalId") return 25;
			if(propName == "Name") return 255;
			if(propName == "AnswerGroupName") return 100;
		return -1; //unlimited length
		}

		public override int GetPropertyScale(string propName) {
			return -1; //no scale
		}

		public override int GetPropertyPrecision(string propName) {
			// DisplayOrder reports 10 and UserDefined 3; every other name, known or not, gets -1.
			if(propName == "DisplayOrder") return 10;
			if(propName == "UserDefined") return 3;
		return -1; //no precision
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type name for each column; unlike GetPropertyType, an unknown name
		/// throws ApplicationException rather than going to the base.
		/// </summary>
		public override String GetPropertyTypeName(string propName) {
			if(propName == "RelAnswerGroupAnswerUid") return @"UNIQUEIDENTIFIER";
			if(propName == "AnswerUid") return @"UNIQUEIDENTIFIER";
			if(propName == "ExternalId") return @"VARCHAR";
			if(propName == "Name") return @"VARCHAR";
			if(propName == "DisplayOrder") return @"INTEGER";
			if(propName == "UserDefined") return @"TINYINT";
			if(propName == "Notes") return @"TEXT";
			if(propName == "Inactive") return @"BIT";
			if(propName == "AnswerGroupUid") return @"UNIQUEIDENTIFIER";
			if(propName == "AnswerGroupName") return @"VARCHAR";
		throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName) {
			if(propName == "RelAnswerGroupAnswerUid") return typeof(Guid);
			if(propName == "AnswerUid") return typeof(Guid);
			if(propName == "ExternalId") return typeof(String);
			if(propName == "Name") return typeof(String);
			if(propName == "DisplayOrder") return typeof(Int32);
			if(propName == "UserDefined") return typeof(Int16);
			if(propName == "Notes") return typeof(String);
			if(propName == "Inactive") return typeof(Boolean);
			if(propName == "AnswerGroupUid") return typeof(Guid);
			if(propName == "AnswerGroupName") return typeof(String);
		// Names not listed are resolved by the base class.
		return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(String propName) {
		return null;
		}

		/// <summary>
		/// Throws for every name, the ten known columns included.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName) {
		throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
