/*
 * Locates PlanTabDiagnosis objects and describes the view they are read from. The factory turns
 * each single Guid key into a one-element key array, builds qualifiers from format strings, and
 * casts the untyped lists returned by its base or the context into typed PlanTabDiagnosis lists.
 * The map is fixed static metadata: eleven columns keyed by Uid, flagged as a view, with no
 * relations, unique indexes, large properties or class maps, and with new keys issued by
 * NewGuidPkInitializer. The column arrays, WriteBasicSchema and the per-property switch statements
 * all repeat the same eleven names, so adding or renaming a column means editing every one of them
 * in step.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region PlanTabDiagnosis

	//=============================================================
	// PlanTabDiagnosisFactory manufactures new objects
	// and locates existing ones
	//=============================================================
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PlanTabDiagnosisFactory : ObjectFactoryView<PlanTabDiagnosis>
    {
        /// <summary>
        /// The factory keeps no state of its own; everything goes through the context handed to the
        /// base class.
        /// </summary>
        public PlanTabDiagnosisFactory(ObjectContext context) : base(context)
        {
        }
        
		/// <summary>
		/// The base methods take an object array so that composite keys can be passed; this type's
		/// key is the single Uid column, so the Guid is wrapped in a one-element array.
		/// </summary>
		public PlanTabDiagnosis ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[]{arg0});
        }

		/// <summary>
		/// Same key wrapping as ReplaceObject, but handed to the base FindObject instead of
		/// ReloadObject.
		/// </summary>
		public PlanTabDiagnosis FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<PlanTabDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// The format string and its parameters are turned into a Qualifier first, so any
		/// formatting error is raised by Qualifier.Format before the base Find is called.
		/// </summary>
		public IEntityObjectList<PlanTabDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure; the explicit cast
		/// throws InvalidCastException if the returned list does not implement the typed interface.
		/// </summary>
		public IEntityObjectList<PlanTabDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PlanTabDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<PlanTabDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<PlanTabDiagnosis>)base.FindAllObjects();
		}

        /// <summary>
        /// Unlike the other finders, this goes straight to the context rather than to the base
        /// factory, and casts the result in the same way.
        /// </summary>
        public IEntityObjectList<PlanTabDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PlanTabDiagnosis>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    
	//=============================================================
	// PlanTabDiagnosisMap stores meta-data for the underlying
	// database of the objects,
	// this includes table name, schema, relationship information.
	//=============================================================
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PlanTabDiagnosisMap : EntityMap
    {
        //---------------------------------------------
        // Meta data methods
        //---------------------------------------------
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list rather than an exception; otherwise every
            // item in the input is added in order.
            EntityObjectList<PlanTabDiagnosis> eol = new EntityObjectList<PlanTabDiagnosis>();
            if(list != null)
                eol.AddRange(list);
            return eol;  
        }
        
		public override Type ObjectType
        { 
            get { return typeof(PlanTabDiagnosis); }
        }
        
		public override Type ObjectTypeList
        { 
            get { return typeof(EntityObjectList<PlanTabDiagnosis>); }
        }
        
        public override string TableName
        { 
            get { return "PlanTabDiagnosis"; }
        }
        
        /// <summary>
        /// The single key column here must match the PrimaryKey set in WriteBasicSchema and the
        /// one-element key arrays built by the factory.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "Uid" };       
		public override string[] PrimaryKeyColumns
        { 
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// HasColumn searches this array, and it holds the same names in the same order as the
        /// attributes array below and the columns added in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "Uid",
        	"FullDescription",
        	"Name",
        	"Code9",
        	"Code10",
        	"StatusName",
        	"Notes",
			"ActiveDate",
        	"DisplayOrder",
        	"IsPatientProblem",
        	"FromHistory",
        };

		public override string[] Columns
		{
			get { return columns; }
		}

        private static readonly string[] attributes = new string[] { 
			"Uid",
			"FullDescription",
			"Name",
			"Code9",
			"Code10",
			"StatusName",
			"Notes",
			"ActiveDate",
			"DisplayOrder",
			"IsPatientProblem",
			"FromHistory",
        };
        
        public override string[] Attributes
        {
			get { return attributes; }
        }

        /// <summary>
        /// Left empty, which agrees with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        private static readonly string[] relations = new string[] {
		};
        
        public override string[] Relations
        { 
            get { return relations; }
        }


		private static readonly string[] uniqueindexes = new string[] {
		};
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}


        private static readonly string[] largeProperties = new string[] { 
        };
        
        public override string[] LargeProperties
        {
           get { return largeProperties; }
        }


        /// <summary>
        /// The dictionary is static, so every map instance returns the same object, and anything
        /// added to it is seen by all callers.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties 
        { 
            get { return extendedProperties; } 
        } 


        /// <summary>
        /// Null rather than an empty dictionary, in step with ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        { 
            get { return classMaps; } 
        }

        public override bool IsView
        { 
            get { return true; }
        }

		public override bool IsUDFView
		{
			get { return false; }
		}
		
        public override bool CustomUpdateCommand
        { 
            get { return false; }
        }
        
        public override bool CustomInsertCommand
        { 
            get { return false; }
        }
        
        public override bool CustomDeleteCommand
        { 
            get { return false; }
        }
        
        public override string DatabaseSuffix
        { 
            get { return ""; }
        }
        
        public override string ClassMapColumn
        { 
            get { return null; }
        }
        
        /// <summary>
        /// Returns null for any index name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { 
			return null;
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
           System.Collections.IDictionary infos = new System.Collections.Hashtable(0);
           return infos;
        }        
        
        /// <summary>
        /// A fresh NewGuidPkInitializer is created on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        { 
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array, using the CLR types that
        /// GetPropertyType reports.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn dc;

            dc = table.Columns.Add("Uid", typeof(System.Guid));
            dc.Unique = true;
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("FullDescription", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("Name", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("Code9", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("Code10", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("StatusName", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("ActiveDate", typeof(System.DateTime));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("IsPatientProblem", typeof(System.Boolean));
            dc.AllowDBNull = true;
            
            dc = table.Columns.Add("FromHistory", typeof(System.Boolean));
            dc.AllowDBNull = true;
            // Assigning PrimaryKey in ADO.NET makes the key column non-nullable, so the next line
            // sets Uid back to AllowDBNull = true after the key is set.
            table.PrimaryKey = new DataColumn[] {table.Columns["Uid"]};
            table.Columns["Uid"].AllowDBNull = true;
        }

		/// <summary>
		/// A linear, case-sensitive, exact match over the eleven names: "Uid" returns true, while
		/// "uid" or "PlanTabDiagnosisUid" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
 			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
  			return -1;
		}

		/// <summary>
		/// Only DisplayOrder reports a precision (10); any other name, including unknown ones, gets
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
  			switch (propName)
			{
				case "DisplayOrder": return 10;
				default: return -1;
			} 
		}				

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
 			// ActiveDate is the only property treated as date-only; every other name gets
 			// DateTimeBehavior.None.
 			switch (propName)
			{
				case "ActiveDate": return DateTimeBehavior.DateOnly;				
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Any name outside the eleven columns throws ApplicationException, whereas GetPropertyType
		/// falls back to the base class for unknown names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{			
			switch (propName)
			{ 
				case "Uid": return "UNIQUEIDENTIFIER";
				case "FullDescription": return "TEXT";
				case "Name": return "TEXT";
				case "Code9": return "TEXT";
				case "Code10": return "TEXT";
				case "StatusName": return "TEXT";
				case "Notes": return "TEXT";
				case "ActiveDate": return "DATETIME";
				case "DisplayOrder": return "INTEGER";
				case "IsPatientProblem": return "BIT";
				case "FromHistory": return "BIT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}   

		public override Type GetPropertyType(string propName)
		{			
			switch (propName)
			{ 
				case "Uid": return typeof(System.Guid);
				case "FullDescription": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "StatusName": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "ActiveDate": return typeof(System.DateTime);
				case "DisplayOrder": return typeof(System.Int32);
				case "IsPatientProblem": return typeof(System.Boolean);
				case "FromHistory": return typeof(System.Boolean);
				default: return base.GetPropertyType(propName);
			} 
		}

		/// <summary>
		/// The switch has only a default branch, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{ 
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every property name, because no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
