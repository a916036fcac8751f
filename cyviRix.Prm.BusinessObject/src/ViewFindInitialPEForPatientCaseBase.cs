/*
 * Exposes read-only rows of a view that links visits to patient cases, together with a relation
 * wrapper, a factory and a schema map. The entity base reads each column from its DataRow through
 * typed getters. IsDBNullValue checks for DBNull under the context's read lock, keyed by the map's
 * table name. GetProperty returns null in place of DBNull for the nullable columns. The relation
 * and factory create or fetch typed lists and cast the results. The map supplies static metadata
 * and the DataTable schema, with VisitUid as the single key and VisitUid, VisitDate and Inactive
 * as the required columns.
 */
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base for one view row; every property is get-only and reads the underlying DataRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindInitialPEForPatientCaseBase : EntityObject<ViewFindInitialPEForPatientCase>
    {
		/// <summary>
		/// Hands the row and context to the base, which holds them for the getters below.
		/// </summary>
		public ViewFindInitialPEForPatientCaseBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
			var check = this.IsCreated;
		}

    
		
		/// <summary>
		/// The second GetRowValue argument is false here and for all other getters except Inactive,
		/// which passes true.
		/// </summary>
		public virtual System.Guid VisitUid
    	{
       		get
        	{
        		return this.GetRowValue<System.Guid>("VisitUid", false);
        	}
    	}
		
		
		
		/// <summary>
		/// Exposed as NeoDate even though WriteBasicSchema stores the column as DateTime; the map's
		/// GetPropertyType also reports NeoDate.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
    	{
       		get
        	{
        		return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
        	}
    	}
		
		
		
		public virtual System.Guid PatientCaseUid
    	{
       		get
        	{
        		return this.GetRowValue<System.Guid>("PatientCaseUid", false);
        	}
    	}
		
		
		
		/// <summary>
		/// The only getter that passes true as the second GetRowValue argument.
		/// </summary>
		public virtual bool Inactive
    	{
       		get
        	{
        		return this.GetRowValue<System.Boolean>("Inactive", true);
        	}
    	}
		
		
		
		public virtual System.String CaseName
    	{
       		get
        	{
        		return this.GetRowValue<System.String>("CaseName", false);
        	}
    	}
		

        /// <summary>
        /// Runs the switch inside PerformUsingReadLock keyed by the table name, and returns the
        /// lambda's result. An unrecognised name gives false instead of throwing. For example,
        /// "CaseName" on a row whose CaseName is DBNull gives true.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
switch (propName)
{
		    
		    case "VisitUid": return Row["VisitUid"] == DBNull.Value;
		    case "VisitDate": return Row["VisitDate"] == DBNull.Value;
		    case "PatientCaseUid": return Row["PatientCaseUid"] == DBNull.Value;
		    case "Inactive": return Row["Inactive"] == DBNull.Value;
		    case "CaseName": return Row["CaseName"] == DBNull.Value;
		    
    default: return false;
}
				}
			);
        }
		
		
		/// <summary>
		/// False when any of VisitUid, VisitDate or Inactive is DBNull, which are the three columns
		/// IsRequired reports; PatientCaseUid and CaseName may be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(
					Row["VisitUid"] == DBNull.Value ||
					Row["VisitDate"] == DBNull.Value ||
					Row["Inactive"] == DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns boxed values by name; VisitUid and PatientCaseUid go straight through their
		/// getters, while the other three return null when the row holds DBNull.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				    
				case "VisitUid" : 
					return this.VisitUid;
				    
				case "VisitDate" : 
					return Row["VisitDate"] == DBNull.Value ? null : this.VisitDate;
				    
				case "PatientCaseUid" : 
					return this.PatientCaseUid;
				    
				case "Inactive" : 
					// The cast to bool? gives the conditional a type that can hold both null and
					// the value.
					return Row["Inactive"] == DBNull.Value ? null : (System.Boolean?)this.Inactive;
				    
				case "CaseName" : 
					return Row["CaseName"] == DBNull.Value ? null : this.CaseName;
				    
				// Names not listed here are resolved by the base class.
				default: return base.GetProperty( propName );
			}
		}
	}
	
	
    /// <summary>
    /// Typed relation wrapper over ObjectRelationBase; each list method fills a fresh list from the
    /// entity map factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindInitialPEForPatientCaseRelation : ObjectRelationBase<ViewFindInitialPEForPatientCase>
    {
		public ViewFindInitialPEForPatientCaseRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
        
        /// <summary>
        /// Adds update and delete rules to the base constructor call.
        /// </summary>
        public ViewFindInitialPEForPatientCaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
      

		/// <summary>
		/// CopyToListAndMakeReadOnly fills the new list, so callers never get the relation's own
		/// collection.
		/// </summary>
		public IEntityObjectList<ViewFindInitialPEForPatientCase> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindInitialPEForPatientCase> result = (IEntityObjectList<ViewFindInitialPEForPatientCase>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindInitialPEForPatientCase>();
            CopyToListAndMakeReadOnly(result);
			
			return result;
		}

        /// <summary>
        /// The new modifier hides the base method so the return type is the typed list; sorting is
        /// on one property.
        /// </summary>
        public new IEntityObjectList<ViewFindInitialPEForPatientCase> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindInitialPEForPatientCase> result = (IEntityObjectList<ViewFindInitialPEForPatientCase>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindInitialPEForPatientCase>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

        /// <summary>
        /// All listed properties share the same sort direction.
        /// </summary>
        public new IEntityObjectList<ViewFindInitialPEForPatientCase> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindInitialPEForPatientCase> result = (IEntityObjectList<ViewFindInitialPEForPatientCase>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindInitialPEForPatientCase>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

        public new IEntityObjectList<ViewFindInitialPEForPatientCase> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindInitialPEForPatientCase> result = (IEntityObjectList<ViewFindInitialPEForPatientCase>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindInitialPEForPatientCase>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Casts the base Find result; the format and parameters pass through untouched.
		/// </summary>
		public new IEntityObjectList<ViewFindInitialPEForPatientCase> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindInitialPEForPatientCase>)base.Find(qualifierFormat, parameters);
		}
    }
    
    /// <summary>
    /// Typed factory over ObjectFactoryView; lookups forward to the base class or the context.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindInitialPEForPatientCaseFactory : ObjectFactoryView<ViewFindInitialPEForPatientCase>
    {
        public ViewFindInitialPEForPatientCaseFactory(ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Forwards the GUID key to ReloadObject.
		/// </summary>
		public ViewFindInitialPEForPatientCase ReplaceObject(Guid arg0)
		{
			
			return ReloadObject(arg0);
		}

        public ViewFindInitialPEForPatientCase FindObject(Guid arg0)
        {
            return (base.FindObject(arg0));
        }
    
        public IEntityObjectList<ViewFindInitialPEForPatientCase> Find(Qualifier q)
        {
			return base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier first, then goes through Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewFindInitialPEForPatientCase> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			 return Find(q);
        }

		/// <summary>
		/// The stored procedure name and arguments go to FindStoredProcedure as given; the result
		/// is cast to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindInitialPEForPatientCase> FetchEntityList(string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindInitialPEForPatientCase>)FindStoredProcedure( sSPName, args );	
		}            

        public new IEntityObjectList<ViewFindInitialPEForPatientCase> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindInitialPEForPatientCase>)base.FindAllObjects();
        }

		/// <summary>
		/// Uses the context, not the base factory, to replace the list.
		/// </summary>
		public IEntityObjectList<ViewFindInitialPEForPatientCase> ReplaceEntityList(string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindInitialPEForPatientCase>)Context.ReplaceEntityList( sSPName, args );	
		}            

    }
    
    /// <summary>
    /// Static schema for the view: five columns, no relations, no unique indexes and no class maps.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindInitialPEForPatientCaseMap: EntityMap
    {
        /// <summary>
        /// VisitUid is the key, so at most one row exists per visit in the loaded table.
        /// </summary>
        private static readonly string[] pkcolumns = new String[] {"VisitUid"};
        /// <summary>
        /// Same names and order as attributes and as the columns added in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new String[] {
"VisitUid","VisitDate","PatientCaseUid","Inactive","CaseName"};
        private static readonly string[] attributes = new String[] {
"VisitUid","VisitDate","PatientCaseUid","Inactive","CaseName"};
        private static readonly string[] relations = new String[] { };
        
        /// <summary>
        /// A null list gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var olist = new EntityObjectList<ViewFindInitialPEForPatientCase>();
            if (list != null)
                olist.AddRange(list);
            return olist;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ViewFindInitialPEForPatientCase);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewFindInitialPEForPatientCase>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ViewFindInitialPEForPatientCase";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        private static readonly string[] uniqueindexes = new string[] {
};

        private static readonly string[] largeProperties = new string[] {
};

        /// <summary>
        /// Shared static dictionary, empty at start.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get 
            { 
                return classMaps;
            }
        }
             

        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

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

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties 
        {
            get
            {
                return extendedProperties;
            }
        }
      
        protected override IDictionary GetRelationInfos()
        {
            IDictionary TheRelationInfo = new Hashtable(0);
            return TheRelationInfo;
        }

        /// <summary>
        /// A new GUID initializer is created on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds five columns; PatientCaseUid and CaseName are the two marked AllowDBNull, matching
        /// the names IsRequired rejects.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
			// Unique is set before the column becomes the primary key below.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.Unique = true;
			
			// Stored as DateTime although the entity exposes NeoDate and the SQL type is DATE.
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
			
			col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("CaseName", typeof(System.String));
			col.AllowDBNull = true;
			
            // Must follow the column additions so the indexer finds VisitUid.
            table.PrimaryKey = new DataColumn[] {table.Columns["VisitUid"]};
        }
       

        /// <summary>
        /// Exact, case-sensitive match against the columns array.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String col in columns)
                if (col == propName)
                    return true;

            return false;
        }
      
        /// <summary>
        /// The same three columns IsComplete tests for DBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitUid": return true;
                case "VisitDate": return true;
                case "Inactive": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {

            return false;
            
        }

        public override bool IsLargeProperty(string propName)
        {
             return false;           
        }
		
        /// <summary>
        /// Only CaseName has a length (100); every other name gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                					
				case "CaseName": return  100;
				
				default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                
                default: return -1;
            }
        }

        /// <summary>
        /// No column has a precision, so every name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                
                default: return -1;
            }
        }

        /// <summary>
        /// Every name, VisitDate included, gives None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw ApplicationException; VisitDate reports DATE, not DATETIME.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
        switch ( propName )
        {
            
			case "VisitUid": return ("UNIQUEIDENTIFIER");
			
			case "VisitDate": return ("DATE");
			
			case "PatientCaseUid": return ("UNIQUEIDENTIFIER");
			
			case "Inactive": return ("BIT");
			
			case "CaseName": return ("VARCHAR");
			
			default: throw new ApplicationException("Unable to find property " + propName);
        }
        }

        /// <summary>
        /// Unknown names fall back to the base implementation rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
        switch ( propName )
        {
            
			case "VisitUid" : return typeof(System.Guid);
			
			case "VisitDate" : return typeof(Neo.Core.NeoDate);
			
			case "PatientCaseUid" : return typeof(System.Guid);
			
			case "Inactive" : return typeof(System.Boolean);
			
			case "CaseName" : return typeof(System.String);
			
            default: return base.GetPropertyType(propName);
        }
        }

        /// <summary>
        /// No relations, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {               
                default: return null;
            }
        }

        /// <summary>
        /// No cases exist, so every call throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName)
        {
         switch ( propName )
         {            
             default: throw new ApplicationException("Unable to find property " + propName);
         }
        }
  
	}
}
