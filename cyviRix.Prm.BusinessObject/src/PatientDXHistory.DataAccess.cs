/*
 * Maps PatientDXHistory entities onto a database table through the Neo object framework, and gives
 * typed access to them. A relation wrapper fills new typed lists with the entities related to a
 * parent object. A factory finds, creates or reloads instances by a single Guid key, a qualifier,
 * a stored procedure or a row limit. A map holds the table schema, the five foreign-key relations
 * and the per-property metadata. The factory and the relation pass each key wrapped in a
 * one-element object array and cast the untyped base results to the typed list. The map's static
 * arrays are shared by every map instance.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Xml;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Typed view over one relation of a parent entity. Every list method creates an empty list
	/// through the context's entity map factory, lets a base helper fill it, and returns it, so
	/// each call hands back a list built for that call.
	/// </summary>
	public class PatientDXHistoryRelation : ObjectRelationBase<PatientDXHistory>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PatientDXHistoryRelation"/> class.
		/// </summary>
		public PatientDXHistoryRelation(IEntityObject eo, string aRelation)
			:base(eo, aRelation)
		{
		}

		
		/// <summary>
		/// Initializes a new instance of the <see cref="PatientDXHistoryRelation"/> class.
		/// </summary>
		public PatientDXHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Returns a read only list of PatientDXHistory
		/// </summary>
		public IEntityObjectList<PatientDXHistory> GetReadOnlyList()
		{
			IEntityObjectList<PatientDXHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDXHistory>();
			
			// The base helper fills the list and makes it read-only, so the caller can read the
			// related entities but cannot add or remove items through this list.
			base.CopyToListAndMakeReadOnly(list);
			
			return list;
		}

		
		/// <summary>
		/// Returns a sorted list of PatientDXHistory
		/// </summary>
		public IEntityObjectList<PatientDXHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientDXHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDXHistory>();
			
			// Sorts by a single property name in the given direction; the name should be one of
			// the map's attribute names.
			this.CopyToListAndSort(list, propName, dir);
			
			return list;
		}
		
		/// <summary>
		/// Returns a sorted list of PatientDXHistory
		/// </summary>
		public IEntityObjectList<PatientDXHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientDXHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDXHistory>();
			
			// Same as the single-name overload but takes several property names, all sorted in one
			// shared direction.
			this.CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}

		
		/// <summary>
		/// Returns a sorted list of PatientDXHistory
		/// </summary>
		public IEntityObjectList<PatientDXHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientDXHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientDXHistory>();
			
			// Ordering is left entirely to the caller's comparer, which the base helper receives
			// through the non-generic IComparer interface.
			this.CopyToListAndSort(list, comparer);
			
			return list;
		}
	
		
		
		
		/// <summary>
		/// Returns the list of objects related to this entity.
		/// </summary>

		public IEntityObjectList<PatientDXHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns an untyped list; this cast throws InvalidCastException if that
			// list does not implement the typed interface.
			return (IEntityObjectList<PatientDXHistory>) base.Find(qualifierFormat, parameters);
		}
	}
		/// <summary>
		/// Entry point for loading and creating PatientDXHistory objects within one ObjectContext.
		/// Every key-based method wraps its Guid in a one-element array, because the map declares
		/// exactly one primary key column.
		/// </summary>
		public class PatientDXHistoryFactory : ObjectFactoryTable<PatientDXHistory>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PatientDXHistoryFactory"/> class.
		/// </summary>
		public PatientDXHistoryFactory(ObjectContext context)
			:base(context)
		{
		}

		/// <summary>
		/// Given the PrimaryKey, create the Object.
		/// </summary>
		public PatientDXHistory CreateObject(System.Guid pkvalue)
		{
			// The array order must follow pkcolumns, which holds only PatientDXHistoryUid, so the
			// array holds the one Guid.
			return(base.CreateObject	(new object[]{
				 pkvalue				}));		}


								/// <summary>
				/// Loads and returns an instance of the object from the database given its primary key.
				/// </summary>
								public PatientDXHistory ReplaceObject(System.Guid arg0)
				{
					// Delegates to the base ReloadObject with the same one-element key array as
					// CreateObject and FindObject.
					return base.ReloadObject(new object[]{arg0});
				}
			


								/// <summary>
				/// Attempts to Find an instance of the object in this context with the primary key
				/// and returns NULL if it cannot be found.
				/// </summary>
								public PatientDXHistory FindObject(System.Guid arg0)
				{
					// Looks the key up through the base FindObject; the summary above says the
					// result is null when no object has that key.
					return base.FindObject(new object[]{arg0});
				}
			

				/// <summary>
		/// Find  PatientDXHistory given the qualifier
		/// </summary>
		public IEntityObjectList<PatientDXHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		
		
		/// <summary>
		/// Find  PatientDXHistory given the qualifier
		/// </summary>
		public IEntityObjectList<PatientDXHistory> Find(string qualifierFormat, params object[] parameters)
		{
		    // Qualifier.Format combines the format string with its parameters into a Qualifier,
		    // and the Qualifier overload's base Find does the rest.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		
				
		/// <summary>
		/// Find a group of 'PatientDXHistory' given the stored procedure and its required parameters
		/// </summary>
		public IEntityObjectList<PatientDXHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name and its arguments go straight to the base; the result is cast to
			// the typed list and throws InvalidCastException if the type does not match.
			return (IEntityObjectList<PatientDXHistory>)base.FindStoredProcedure(sSPName, args);
		}
		
		
		/// <summary>
		/// Find all objects of 'PatientDXHistory' and return as an EntityObjectList.
		/// </summary>
		public IEntityObjectList<PatientDXHistory> FindAllObjects()
		{
			return (IEntityObjectList<PatientDXHistory>) base.FindAllObjects();
		}
		
		
				
		/// <summary>
		/// Find a group of 'PatientDXHistory' given the stored procedure and its required parameters
		/// </summary>
		public IEntityObjectList<PatientDXHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the owning Context rather than the factory
			// base, but it passes the same procedure name and arguments.
			return (IEntityObjectList<PatientDXHistory>)Context.ReplaceEntityList(sSPName, args);
		}


		
		
		/// <summary>
		/// Finds the top specified number of instances of the given type using the qualifier to filter the results
		/// </summary>
		public IEntityObjectList<PatientDXHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		    // Builds the qualifier the same way as Find, then passes limit to the base
		    // FindWithLimit to cap the number of objects returned.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			
			return (IEntityObjectList<PatientDXHistory>)base.FindWithLimit(limit, q);
		}
	}
		/// <summary>
		/// Describes the PatientDXHistory table to the framework: column names, key, relations,
		/// DataTable schema and per-property size, type and date handling. The switch statements
		/// below repeat the 22 column names, so adding a column means updating each of them and the
		/// arrays.
		/// </summary>
		public class PatientDXHistoryMap : EntityMap
	{
		/// <summary>
		/// A single Guid key column; the factory methods and NewGuidPkInitializer depend on it
		/// being the only one.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PatientDXHistoryUid"};
		private static readonly string[] columns = new string[]{"PatientDXHistoryUid", "PatientUid", "PatientProblemUid", "ProblemStatusUid", "ProviderUid", "VisitUid", "Code", "Code10", "Name", "Notes", "SnomedCTConceptId", "OnsetTimeFrame", "ResolvedTimeFrame", "IsDelete", "ActiveDate", "InactiveDate", "RecordDateTime", "LastDiagnosisDate", "DSMAxis", "VisitDiagnosisType", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Lists the same 22 names as columns, in the same order, so each property maps to the
		/// column with the same name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PatientDXHistoryUid", "PatientUid", "PatientProblemUid", "ProblemStatusUid", "ProviderUid", "VisitUid", "Code", "Code10", "Name", "Notes", "SnomedCTConceptId", "OnsetTimeFrame", "ResolvedTimeFrame", "IsDelete", "ActiveDate", "InactiveDate", "RecordDateTime", "LastDiagnosisDate", "DSMAxis", "VisitDiagnosisType", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These five names are the keys used by GetRelationInfos and are checked against the same
		/// five parent tables in WriteRelations.
		/// </summary>
		private static readonly string[] relations = new string[]{"ProblemStatus", "Patient", "PatientProblem", "Provider", "Visit"};
		/// <summary>
		/// Empty array, so no unique indexes are declared; this agrees with GetUniqueIndexColumns
		/// returning null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// Static and never filled here; because it is static, anything added to it through
		/// ExtendedProperties is seen by every map instance.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public PatientDXHistoryMap()
		{
		}
		
		/// <summary>
		/// A null source gives an empty typed list rather than null; otherwise every item is added
		/// in the source's order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientDXHistory> eList = new EntityObjectList<PatientDXHistory>();
			
			if(list != null)
				eList.AddRange(list);
			return eList;
		}
		
		public override System.Type ObjectType
		{ 
		    get
		    {
		        return typeof(PatientDXHistory);
		    } 
        }

		public override System.Type ObjectTypeList
		{ 
		    get
		    {
		        return typeof(EntityObjectList<PatientDXHistory>);
		    } 
        }

	
		/// <summary>
		/// This name must match the table name that WriteRelations looks up in the DataSet
		/// ("PatientDXHistory").
		/// </summary>
		public override string TableName
		{ 
			get
			{
			    return "PatientDXHistory";
			} 
		}
		
		public override string[] PrimaryKeyColumns
		{ 
			get
			{
			    return pkcolumns;
			} 
		}
		
		public override string[] Columns{ get {return columns; } }
		public override string[] Attributes{ get {return attributes; } }
		public override string[] Relations{ get {return relations; } }
		public override bool IsView{ get {return false;} }
		public override bool IsUDFView{ get {return false;} }
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		public override String DatabaseSuffix {  get { return ""; } }
		
		public override string[] UniqueIndexes
		{ 
			get {
				return uniqueindexes;
				}
		}
		
		/// <summary>
		/// Returns null for any index name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			
			return null;
		}

       	public override System.Collections.Specialized.StringDictionary ExtendedProperties
    	{
    		get { return extendedProperties; }
    	}
    	
			
		/// <summary>
		/// Returns a list of referenced properties along with the corresponding relation information
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
	    	// Capacity 5 matches the five relations added below; Hashtable.Add throws on a
	    	// duplicate key, so each relation name can appear only once.
	    	System.Collections.IDictionary relations = new System.Collections.Hashtable(5);
	    	relations.Add ("ProblemStatus", new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientDXHistory), "ProblemStatusUid", "ProblemStatusUid")); 
	    	// Patient and Provider both use PersonUid as the parent key column, while the child
	    	// columns differ (PatientUid and ProviderUid).
	    	relations.Add ("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientDXHistory), "PersonUid", "PatientUid")); 
	    	relations.Add ("PatientProblem", new RelationInfo(Factory, typeof(PatientProblem), typeof(PatientDXHistory), "PatientProblemUid", "PatientProblemUid")); 
	    	relations.Add ("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientDXHistory), "PersonUid", "ProviderUid")); 
	    	relations.Add ("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientDXHistory), "VisitUid", "VisitUid")); 


 			return relations;
		}
		
		/// <summary>
		/// Returns the PkInitializer for the project.
		/// </summary>

		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets its key from NewGuidPkInitializer, which fits the single Guid
			// key column.
			return new NewGuidPkInitializer();			
		}
		
		/// <summary>
		/// Returns the Concrete object. If the ObjectType property returns a 
		/// type that may not be enough in case of inheritance, the
		/// sub-class can override this method and return its proper type.
		/// </summary>
		public override IEntityObject CreateInstance(System.Data.DataRow row, ObjectContext context)
		{
			// When ConcreteObjectType names a type other than PatientDXHistory, the base creates
			// it; otherwise the row is wrapped directly without going through the base.
			if(ConcreteObjectType != this.ObjectType)
				return base.CreateInstance(row, context);
			return new PatientDXHistory(row, context);
		}

		/// <summary>
		/// Builds the in-memory table in the same column order as the columns array. The key column
		/// is marked Unique here, and the PrimaryKey assignment at the end also makes it
		/// non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
								System.Data.DataColumn col = null;
				col = table.Columns.Add("PatientDXHistoryUid", typeof(System.Guid));
				col.Unique = true;
								col = table.Columns.Add("PatientUid", typeof(System.Guid));
															col = table.Columns.Add("PatientProblemUid", typeof(System.Guid));
				 col.AllowDBNull = true;
								col = table.Columns.Add("ProblemStatusUid", typeof(System.Guid));
				 col.AllowDBNull = true;
								col = table.Columns.Add("ProviderUid", typeof(System.Guid));
				 col.AllowDBNull = true;
								col = table.Columns.Add("VisitUid", typeof(System.Guid));
				 col.AllowDBNull = true;
								col = table.Columns.Add("Code", typeof(string));
				 col.AllowDBNull = true;
								col = table.Columns.Add("Code10", typeof(string));
				 col.AllowDBNull = true;
								col = table.Columns.Add("Name", typeof(string));
				 col.AllowDBNull = true;
								col = table.Columns.Add("Notes", typeof(string));
				 col.AllowDBNull = true;
								// SnomedCTConceptId is held as long, which agrees with its BIGINT
								// type name and Int64 property type.
								col = table.Columns.Add("SnomedCTConceptId", typeof(long));
				 col.AllowDBNull = true;
								// The DataTable holds the time frames as strings, while
								// GetPropertyType reports TimeFrame and GetPropertyTypeName
								// reports XML.
								col = table.Columns.Add("OnsetTimeFrame", typeof(string));
				 col.AllowDBNull = true;
								col = table.Columns.Add("ResolvedTimeFrame", typeof(string));
				 col.AllowDBNull = true;
								col = table.Columns.Add("IsDelete", typeof(bool));
															// ActiveDate is stored as DateTime in the table,
															// although GetPropertyType reports NeoDate for it.
															col = table.Columns.Add("ActiveDate", typeof(System.DateTime));
				 col.AllowDBNull = true;
								col = table.Columns.Add("InactiveDate", typeof(System.DateTime));
				 col.AllowDBNull = true;
								col = table.Columns.Add("RecordDateTime", typeof(System.DateTime));
				 col.AllowDBNull = true;
								col = table.Columns.Add("LastDiagnosisDate", typeof(System.DateTime));
				 col.AllowDBNull = true;
								col = table.Columns.Add("DSMAxis", typeof(string));
				 col.AllowDBNull = true;
								// VisitDiagnosisType is short, which agrees with SMALLINT and with
								// its precision of 5.
								col = table.Columns.Add("VisitDiagnosisType", typeof(short));
				 col.AllowDBNull = true;
								col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				 col.AllowDBNull = true;
								col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
							
		
			// Set only after every column exists, since it looks up the key column by name.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PatientDXHistoryUid"]};
		}

		/// <summary>
		/// Links this table to each parent table already in the same DataSet, so the table must
		/// belong to a DataSet. A relation is added only if no relation with that name exists yet
		/// and the parent table is present. This makes repeated calls harmless and skips parents
		/// that are not loaded. Names follow "Parent*PatientDXHistory.ChildColumn".
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;
 	  		if(table.DataSet.Relations["ListProblemStatus*PatientDXHistory.ProblemStatusUid"] == null && table.DataSet.Tables.Contains("ListProblemStatus"))
 	  		{ 
		  		rel = table.DataSet.Relations.Add("ListProblemStatus*PatientDXHistory.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["PatientDXHistory"].Columns["ProblemStatusUid"]);
		  		// No action on updates for any parent; problem-status deletes are also set to no
		  		// action.
		  		rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		  		rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			} 
 	  		if(table.DataSet.Relations["Patient*PatientDXHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
 	  		{ 
		  		rel = table.DataSet.Relations.Add("Patient*PatientDXHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientDXHistory"].Columns["PatientUid"]);
		  		rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		  		rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			} 
 	  		if(table.DataSet.Relations["PatientProblem*PatientDXHistory.PatientProblemUid"] == null && table.DataSet.Tables.Contains("PatientProblem"))
 	  		{ 
		  		rel = table.DataSet.Relations.Add("PatientProblem*PatientDXHistory.PatientProblemUid", table.DataSet.Tables["PatientProblem"].Columns["PatientProblemUid"], table.DataSet.Tables["PatientDXHistory"].Columns["PatientProblemUid"]);
		  		rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		  		// Deleting a PatientProblem row in the DataSet sets PatientProblemUid to null in
		  		// its history rows instead of removing them.
		  		rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			} 
 	  		if(table.DataSet.Relations["Provider*PatientDXHistory.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
 	  		{ 
		  		rel = table.DataSet.Relations.Add("Provider*PatientDXHistory.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientDXHistory"].Columns["ProviderUid"]);
		  		rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		  		rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			} 
 	  		if(table.DataSet.Relations["Visit*PatientDXHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
 	  		{ 
		  		rel = table.DataSet.Relations.Add("Visit*PatientDXHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientDXHistory"].Columns["VisitUid"]);
		  		rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		  		// Deleting a Visit row in the DataSet also deletes the history rows whose VisitUid
		  		// points to it.
		  		rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			} 
		}
		
		        
        /// <summary>
        /// Linear search with ordinal, case-sensitive string equality, so "patientuid" returns
        /// false while "PatientUid" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string column in columns)
            {
                if(column == propName)
                    return true;
            }
            return false;
        }
        
        
        /// <summary>
        /// Only these four columns are reported as required; every other name, including unknown
        /// ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
				case "PatientDXHistoryUid":
					return true;
				case "PatientUid":
					return true;
				case "IsDelete":
					return true;
				case "LastModifiedDate":
					return true;
				
		            default:
		                return false;
            }
            
        }
        
        /// <summary>
        /// There are no cases in this switch, so every property name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
				
		            default:
		                return false;
		                
            }
        }
        
        
        /// <summary>
        /// Only the string columns Code and Code10 (25), Name (255) and DSMAxis (250) have a size;
        /// Notes, declared as TEXT, and every other or unknown name return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
       		switch(propName)
            {
				case "PatientDXHistoryUid":
					return -1;
				case "PatientUid":
					return -1;
				case "PatientProblemUid":
					return -1;
				case "ProblemStatusUid":
					return -1;
				case "ProviderUid":
					return -1;
				case "VisitUid":
					return -1;
				case "Code":
					return 25;
				case "Code10":
					return 25;
				case "Name":
					return 255;
				case "Notes":
					return -1;
				case "SnomedCTConceptId":
					return -1;
				case "OnsetTimeFrame":
					return -1;
				case "ResolvedTimeFrame":
					return -1;
				case "IsDelete":
					return -1;
				case "ActiveDate":
					return -1;
				case "InactiveDate":
					return -1;
				case "RecordDateTime":
					return -1;
				case "LastDiagnosisDate":
					return -1;
				case "DSMAxis":
					return 250;
				case "VisitDiagnosisType":
					return -1;
				case "LastModifiedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				
		            default:
		                return -1;
            }
        }
        
        /// <summary>
        /// Every property name, known or not, returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
       		switch(propName)
            {
				case "PatientDXHistoryUid":
					return -1;
				case "PatientUid":
					return -1;
				case "PatientProblemUid":
					return -1;
				case "ProblemStatusUid":
					return -1;
				case "ProviderUid":
					return -1;
				case "VisitUid":
					return -1;
				case "Code":
					return -1;
				case "Code10":
					return -1;
				case "Name":
					return -1;
				case "Notes":
					return -1;
				case "SnomedCTConceptId":
					return -1;
				case "OnsetTimeFrame":
					return -1;
				case "ResolvedTimeFrame":
					return -1;
				case "IsDelete":
					return -1;
				case "ActiveDate":
					return -1;
				case "InactiveDate":
					return -1;
				case "RecordDateTime":
					return -1;
				case "LastDiagnosisDate":
					return -1;
				case "DSMAxis":
					return -1;
				case "VisitDiagnosisType":
					return -1;
				case "LastModifiedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				
		            default:
		                return -1;
            }
        }
        
        
        /// <summary>
        /// Only VisitDiagnosisType has a precision: 5 digits, enough for the largest SMALLINT
        /// value, 32767.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
       		switch(propName)
            {
				case "PatientDXHistoryUid":
					return -1;
				case "PatientUid":
					return -1;
				case "PatientProblemUid":
					return -1;
				case "ProblemStatusUid":
					return -1;
				case "ProviderUid":
					return -1;
				case "VisitUid":
					return -1;
				case "Code":
					return -1;
				case "Code10":
					return -1;
				case "Name":
					return -1;
				case "Notes":
					return -1;
				case "SnomedCTConceptId":
					return -1;
				case "OnsetTimeFrame":
					return -1;
				case "ResolvedTimeFrame":
					return -1;
				case "IsDelete":
					return -1;
				case "ActiveDate":
					return -1;
				case "InactiveDate":
					return -1;
				case "RecordDateTime":
					return -1;
				case "LastDiagnosisDate":
					return -1;
				case "DSMAxis":
					return -1;
				case "VisitDiagnosisType":
					return 5;
				case "LastModifiedByUid":
					return -1;
				case "LastModifiedDate":
					return -1;
				
		            default:
		                return -1;
            }
        }
        
        
        /// <summary>
        /// RecordDateTime and LastModifiedDate return None; every other name, including the DATE
        /// columns and non-date properties, falls through to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
        	switch(propName)
            {
				case "RecordDateTime":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				
				default:
                return DateTimeBehavior.Local;
            }
        }
        
        
        /// <summary>
        /// Unlike GetPropertyType, an unknown name here is not passed to the base but throws
        /// ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
				case "PatientDXHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientProblemUid":
					return "UNIQUEIDENTIFIER";
				case "ProblemStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "Code":
					return "VARCHAR";
				case "Code10":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "SnomedCTConceptId":
					return "BIGINT";
				case "OnsetTimeFrame":
					// Both time frame properties are typed XML and read as TimeFrame;
					// GetXmlPropertyRootName supplies their root element name.
					return "XML";
				case "ResolvedTimeFrame":
					return "XML";
				case "IsDelete":
					return "BIT";
				case "ActiveDate":
					return "DATE";
				case "InactiveDate":
					return "DATE";
				case "RecordDateTime":
					return "DATETIME";
				case "LastDiagnosisDate":
					return "DATE";
				case "DSMAxis":
					return "VARCHAR";
				case "VisitDiagnosisType":
					return "SMALLINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        
        /// <summary>
        /// Returns the CLR type each property exposes, which can differ from the DataTable column
        /// type: DATE columns give NeoDate and XML columns give TimeFrame.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
				case "PatientDXHistoryUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "PatientUid":
					return typeof(System.Guid);
				case "PatientProblemUid":
					return typeof(System.Guid);
				case "ProblemStatusUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "Code":
					return typeof(System.String);
				case "Code10":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "SnomedCTConceptId":
					return typeof(System.Int64);
				case "OnsetTimeFrame":
					return typeof(cyviRix.Prm.BusinessObject.TimeFrame);
				case "ResolvedTimeFrame":
					return typeof(cyviRix.Prm.BusinessObject.TimeFrame);
				case "IsDelete":
					return typeof(System.Boolean);
				case "ActiveDate":
					return typeof(Neo.Core.NeoDate);
				case "InactiveDate":
					return typeof(Neo.Core.NeoDate);
				case "RecordDateTime":
					return typeof(System.DateTime);
				case "LastDiagnosisDate":
					return typeof(Neo.Core.NeoDate);
				case "DSMAxis":
					return typeof(System.String);
				case "VisitDiagnosisType":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				
				default:
	                // Names not listed here, such as the relation names, are resolved by the base
	                // class.
	                return base.GetPropertyType(propName);
	            }
         }
         
        /// <summary>
        /// Builds a new RelationInfo on each call with the same arguments as the matching entry in
        /// GetRelationInfos; a property that is not a foreign key returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
 			if(propName == "ProblemStatusUid")
				return new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientDXHistory), "ProblemStatusUid", "ProblemStatusUid");
			if(propName == "PatientUid")
				return new RelationInfo(Factory, typeof(Patient), typeof(PatientDXHistory), "PersonUid", "PatientUid");
			if(propName == "PatientProblemUid")
				return new RelationInfo(Factory, typeof(PatientProblem), typeof(PatientDXHistory), "PatientProblemUid", "PatientProblemUid");
			if(propName == "ProviderUid")
				return new RelationInfo(Factory, typeof(Provider), typeof(PatientDXHistory), "PersonUid", "ProviderUid");
			if(propName == "VisitUid")
				return new RelationInfo(Factory, typeof(Visit), typeof(PatientDXHistory), "VisitUid", "VisitUid");

            return null;
        }
        
		

		
		/// <summary>
		/// Returns the name of the root element of the typed XML property.
		/// Using this name as the document element, the contents of the XML property can be
		/// parsed.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>The name of the root element</returns>
		/// <remarks>
		/// This method applies to properties with System.Xml.XmlDocument or System.Xml.XmlElement type only.
		/// </remarks>
        public override string GetXmlPropertyRootName(string propName)
        {
        	// Both time frame properties share TimeFrameBase.RootName as their document element;
        	// any other name throws ApplicationException.
        	switch(propName)
			{
				case "OnsetTimeFrame":
					return cyviRix.Prm.BusinessObject.TimeFrameBase.RootName;
				case "ResolvedTimeFrame":
					return cyviRix.Prm.BusinessObject.TimeFrameBase.RootName;
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
        }
    }
}
