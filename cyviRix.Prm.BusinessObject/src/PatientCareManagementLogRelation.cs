/*
 * Describes how PatientCareManagementLog entities map onto one database table for the Neo
 * framework, and wraps its untyped calls in typed helpers. The relation class has the base class
 * copy related logs into a new typed list, either read-only or sorted. The factory wraps a single
 * Guid key in an object array, or formats a qualifier string, before calling the base lookups and
 * casting the results. The map class declares the column names, key, nullability, SQL and CLR
 * types and foreign-key links. It builds the in-memory DataTable schema and then its DataSet
 * relations, and those relations need the parent tables to be present already.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.Common;
    using System.Resources;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;

 


    #region Relationship Class 
    /// <summary>
    /// Typed wrapper over a relation that yields PatientCareManagementLog objects; each list getter
    /// creates a fresh empty list through the context's entity map factory and lets a base-class
    /// copy method fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientCareManagementLogRelation : ObjectRelationBase<PatientCareManagementLog> {
        public PatientCareManagementLogRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }
        /// <summary>
        /// Same as the two-argument constructor but also hands the System.Data update and delete
        /// rules to the base relation.
        /// </summary>
        public PatientCareManagementLogRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// A new list is built on every call, so callers never share one; CopyToListAndMakeReadOnly
        /// both fills it and locks it.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> GetReadOnlyList() {
            IEntityObjectList<PatientCareManagementLog> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagementLog>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts on a single property name in the given direction; the relation's own contents are
        /// not reordered, only the new copy.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<PatientCareManagementLog> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagementLog>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Passes the whole property-name array and one direction to the base sort, so every key in
        /// the array is sorted in that same direction.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<PatientCareManagementLog> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagementLog>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Sorting is delegated to a non-generic IComparer, which receives the entity objects
        /// themselves.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<PatientCareManagementLog> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientCareManagementLog>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find so callers get a typed list; the cast throws InvalidCastException if
        /// the base result does not implement the typed interface.
        /// </summary>
        public new IEntityObjectList<PatientCareManagementLog> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<PatientCareManagementLog>) base.Find(qualifierFormat, parameters);
        }
    }
    #endregion 

    #region Factory Classes 
    /// <summary>
    /// Typed factory for the table; every key-based method wraps its single Guid in a one-element
    /// object array, because the base methods take key values as arrays and this table has one key
    /// column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientCareManagementLogFactory : ObjectFactoryTable<PatientCareManagementLog> {

        public PatientCareManagementLogFactory(ObjectContext context) : base (context) {}
		
        
        /// <summary>
        /// Creates a new object with the caller-supplied key, instead of one from the map's key
        /// initializer.
        /// </summary>
        public PatientCareManagementLog CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {pkvalue});
        }
        /// <summary>
        /// Despite its name this calls ReloadObject, so it returns the object for that key as
        /// reloaded by the base factory.
        /// </summary>
        public PatientCareManagementLog ReplaceObject(System.Guid arg0) { 
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Looks the object up by its one Guid key; the result comes straight from the base
        /// FindObject.
        /// </summary>
        public PatientCareManagementLog FindObject(System.Guid arg0) {
            return base.FindObject(new object[] {arg0});
        }
        public IEntityObjectList<PatientCareManagementLog> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters with Qualifier.Format, then
        /// runs the same base Find as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the untyped result to
        /// the typed list interface.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<PatientCareManagementLog>) this.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<PatientCareManagementLog> FindAllObjects() {
            return (IEntityObjectList<PatientCareManagementLog>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than this factory; the result is cast to the typed list
        /// and fails with InvalidCastException if the procedure's list is of another type.
        /// </summary>
        public IEntityObjectList<PatientCareManagementLog> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<PatientCareManagementLog>) this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier the same way as Find and passes the limit unchanged to the base
        /// FindWithLimit.
        /// </summary>
        public new IEntityObjectList<PatientCareManagementLog> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PatientCareManagementLog>) base.FindWithLimit(limit, qualifier);
        }
    }
    #endregion 

    #region Entity Map Class
    /// <summary>
    /// Static metadata for the table; all arrays below are static readonly fields, so every map
    /// instance returns the same array objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientCareManagementLogMap : EntityMap {

        /// <summary>
        /// A null input still yields an empty typed list rather than null; otherwise every item is
        /// added in enumeration order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
	        EntityObjectList<PatientCareManagementLog> returnVal = new EntityObjectList<PatientCareManagementLog>();
			if (list != null) {
			    returnVal.AddRange(list);
			}
			return returnVal;
        }

        public override System.Type ObjectType {
            get {return typeof(PatientCareManagementLog);}
        }

        public override System.Type ObjectTypeList {
            get {return typeof(EntityObjectList<PatientCareManagementLog>);}
        }

        public override string TableName {
            get {return "PatientCareManagementLog";}
        }

        /// <summary>
        /// Single key column; it must stay in step with table.PrimaryKey in WriteBasicSchema and
        /// with the Guid key taken by the factory.
        /// </summary>
        private static readonly string[] pkcolumns= {
            "PatientCareManagementLogUid"
        };

		/// <summary>
		/// Primary Key Columns Used In Database
		/// </summary>
		public override string[] PrimaryKeyColumns {
		    get { return pkcolumns; }
		}
        
        /// <summary>
        /// HasColumn scans this array, and each name must match a column added in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = { 
            "PatientCareManagementLogUid",
            "PatientUid",
            "ProviderUid",
            "LogDate",
            "LogMinutes",
            "LoggedFromMessageUid",
            "LoggedFromVisitUid",
            "IsApproved",
            "IsCPO",
            "IsCCM",
            "Sent",
            "Received",
            "IntegrationPartnerUid",
            "LastModifiedDate",
            "LastModifiedByUid",
            "MedicalDecisionComplexityHighOrMedium",
            "DateStarted",
            "IsDelete",
            "IsBHI",
            "BHICOCM",
            "BHIGeneral",
            "IsAPCM"
        };
        
		/// <summary>
		/// Table Columns Used In Database
		/// </summary>
        public override string[] Columns {
            get { return columns; }
        }
        
        
        /// <summary>
        /// Holds the same 22 names in the same order as columns, so every column is also an
        /// assignable attribute.
        /// </summary>
        private static readonly string[] attributes = { 
            "PatientCareManagementLogUid",
            "PatientUid",
            "ProviderUid",
            "LogDate",
            "LogMinutes",
            "LoggedFromMessageUid",
            "LoggedFromVisitUid",
            "IsApproved",
            "IsCPO",
            "IsCCM",
            "Sent",
            "Received",
            "IntegrationPartnerUid",
            "LastModifiedDate",
            "LastModifiedByUid",
            "MedicalDecisionComplexityHighOrMedium",
            "DateStarted",
            "IsDelete",
            "IsBHI",
            "BHICOCM",
            "BHIGeneral",
            "IsAPCM"
        };

    	/// <summary>
		/// Attributes that can be assigned values
		/// </summary>
        public override string[] Attributes {
            get { return attributes; }
        }
        
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = { 
            "IntegrationPartner",
            "LoggedFromMessage",
            "Patient",
            "Provider",
            "LoggedFromVisit"
        };

		/// <summary>
		/// Valid Relationship Names
		/// </summary>
		public override string[] Relations {
		    get { return relations; }
		}

        /// <summary>
        /// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = { 
        };
        
		/// <summary>
		/// Valid Unique Index Names
		/// </summary>
		public override string[] UniqueIndexes {
		    get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Columns Used In Unique Index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Returns null for every name, so callers must handle null rather than an empty array.
			return null;
		}

        private static readonly string[] largeProperties = {
        };
        
		/// <summary>
		/// Large Properties
		/// </summary>
		public override string[] LargeProperties {
		    get { return largeProperties; }
		}
		
		/// <summary>
		/// One static dictionary shared by all instances; any entry added through
		/// ExtendedProperties is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		public override StringDictionary ExtendedProperties {
		    get {return extendedProperties;}
		}        

        private static readonly IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }
        
        /// <summary>
        /// IsView, IsUDFView and the three Custom*Command flags below all return false for this
        /// table.
        /// </summary>
        public override bool IsView {
            get {return false;}
        }

        public override bool IsUDFView {
            get {return false;}
        }
        
        public override bool CustomUpdateCommand {
            get {return false;}
        }
        
        public override bool CustomInsertCommand {
            get {return false;}
        }
        
        public override bool CustomDeleteCommand {
            get {return false;}
        }

        /// <summary>
		/// Database Suffix
		/// </summary>
		public override string DatabaseSuffix {
		    get { return ""; }
		}
		
		/// <summary>
		/// Class Map Column
		/// </summary>
		public override string ClassMapColumn {
		    get { return null; }
		}
		
  		/// <summary>
  		/// Builds a new Hashtable on every call. Each RelationInfo names the parent type, the child
  		/// type, the parent key column and the child foreign-key column; for example, "Patient"
  		/// joins Patient.PersonUid to PatientUid. Patient and Provider both join on PersonUid, but
  		/// on different child columns. Hashtable.Add throws on a duplicate key, so each name may
  		/// appear only once.
  		/// </summary>
  		protected override IDictionary GetRelationInfos() {
  		    IDictionary infoMap = new Hashtable(5);

			infoMap.Add("IntegrationPartner", new RelationInfo(Factory,typeof(ListIntegrationPartner),typeof(PatientCareManagementLog),"IntegrationPartnerUid","IntegrationPartnerUid"));
			infoMap.Add("LoggedFromMessage", new RelationInfo(Factory,typeof(Message),typeof(PatientCareManagementLog),"MessageUid","LoggedFromMessageUid"));
			infoMap.Add("Patient", new RelationInfo(Factory,typeof(Patient),typeof(PatientCareManagementLog),"PersonUid","PatientUid"));
			infoMap.Add("Provider", new RelationInfo(Factory,typeof(Provider),typeof(PatientCareManagementLog),"PersonUid","ProviderUid"));
			infoMap.Add("LoggedFromVisit", new RelationInfo(Factory,typeof(Visit),typeof(PatientCareManagementLog),"VisitUid","LoggedFromVisitUid"));

  		    return infoMap ;
  		}

		/// <summary>
		/// Returns a NewGuidPkInitializer, which fits the Guid-typed key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// Columns are added in the same order as the columns array. The local temp is reused so
        /// AllowDBNull can be set on the column just added. The key is marked Unique on its own
        /// column and also becomes the table's primary key at the end.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn temp;
            temp = table.Columns.Add("PatientCareManagementLogUid", typeof(System.Guid));
            temp.Unique = true;
            temp = table.Columns.Add("PatientUid", typeof(System.Guid));
            temp = table.Columns.Add("ProviderUid", typeof(System.Guid));
            temp = table.Columns.Add("LogDate", typeof(System.DateTime));
            temp = table.Columns.Add("LogMinutes", typeof(System.Int32));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("LoggedFromMessageUid", typeof(System.Guid));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("LoggedFromVisitUid", typeof(System.Guid));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("IsApproved", typeof(System.Boolean));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("IsCPO", typeof(System.Boolean));
            temp = table.Columns.Add("IsCCM", typeof(System.Boolean));
            temp = table.Columns.Add("Sent", typeof(System.Boolean));
            temp = table.Columns.Add("Received", typeof(System.Boolean));
            temp = table.Columns.Add("IntegrationPartnerUid", typeof(System.Guid));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            temp = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("MedicalDecisionComplexityHighOrMedium", typeof(System.Boolean));
            temp = table.Columns.Add("DateStarted", typeof(System.DateTime));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("IsDelete", typeof(System.Boolean));
            temp.AllowDBNull = true;
            temp = table.Columns.Add("IsBHI", typeof(System.Boolean));
            temp = table.Columns.Add("BHICOCM", typeof(System.Boolean));
            temp = table.Columns.Add("BHIGeneral", typeof(System.Boolean));
            temp = table.Columns.Add("IsAPCM", typeof(System.Boolean));
            temp.AllowDBNull = true;
            // Set only after all columns exist; the array has one element, to match pkcolumns.
            table.PrimaryKey = new DataColumn[] {table.Columns["PatientCareManagementLogUid"]};
        }


        /// <summary>
        /// Each relation is added only if no relation of that name exists yet and the parent table
        /// is already in the DataSet. A repeated call therefore adds nothing new instead of failing
        /// on a duplicate name, and a missing parent is skipped. Names follow
        /// "Parent*Child.Column". The child column is looked up by the table name
        /// "PatientCareManagementLog", so the table must be registered in the DataSet under that
        /// name.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation dataRelation;
            if(table.DataSet.Relations["ListIntegrationPartner*PatientCareManagementLog.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner")) {
                dataRelation = table.DataSet.Relations.Add("ListIntegrationPartner*PatientCareManagementLog.IntegrationPartnerUid", table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["IntegrationPartnerUid"]);
                // Relations.Add creates a foreign-key constraint by default, so ChildKeyConstraint
                // is available here.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With DeleteRule None, deleting an integration partner row that logs still
                // reference is rejected while constraints are enforced.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["Message*PatientCareManagementLog.LoggedFromMessageUid"] == null && table.DataSet.Tables.Contains("Message")) {
                dataRelation = table.DataSet.Relations.Add("Message*PatientCareManagementLog.LoggedFromMessageUid", table.DataSet.Tables["Message"].Columns["MessageUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["LoggedFromMessageUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull clears LoggedFromMessageUid in the logs when their message row is
                // deleted; the schema allows nulls in that column.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if(table.DataSet.Relations["Patient*PatientCareManagementLog.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
                dataRelation = table.DataSet.Relations.Add("Patient*PatientCareManagementLog.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["PatientUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade removes a patient's log rows from the DataSet when the patient row is
                // deleted.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["Provider*PatientCareManagementLog.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
                dataRelation = table.DataSet.Relations.Add("Provider*PatientCareManagementLog.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["ProviderUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a provider row cascades the same way to its logs.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["Visit*PatientCareManagementLog.LoggedFromVisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
                dataRelation = table.DataSet.Relations.Add("Visit*PatientCareManagementLog.LoggedFromVisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["LoggedFromVisitUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Visit deletes also cascade, even though LoggedFromVisitUid allows nulls.
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

		/// <summary>
		/// Linear, case-sensitive scan of the columns array; a null or unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
		    foreach (string s in columns) {
		        if (s == propName) {
		            return true;
		        }
		    }
		    return false;
		}
        
		/// <summary>
		/// The 13 names returning true are exactly the schema columns left without an explicit
		/// AllowDBNull setting; any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "PatientCareManagementLogUid":
					return true;
				case "PatientUid":
					return true;
				case "ProviderUid":
					return true;
				case "LogDate":
					return true;
				case "IsCPO":
					return true;
				case "IsCCM":
					return true;
				case "Sent":
					return true;
				case "Received":
					return true;
				case "LastModifiedDate":
					return true;
				case "MedicalDecisionComplexityHighOrMedium":
					return true;
				case "IsBHI":
					return true;
				case "BHICOCM":
					return true;
				case "BHIGeneral":
					return true;
				default:
					return false;
			}
		}
	    
        /// <summary>
        /// No property is hidden; the switch has only a default branch.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
	    		default:
					return false;
            }
        }
        
        /// <summary>
        /// No property is treated as large, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
	    		default:
					return false;
            }
        }
		
		/// <summary>
		/// Returns -1 for every property name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
		    switch(propName) {
   				default:
		            return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
		    switch(propName) {
   				default:
		            return -1;
			}
		}

		/// <summary>
		/// LogMinutes alone gets precision 10; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
		    switch(propName) {
				case "LogMinutes":
					return 10;
   				default:
		            return -1;
			}
		}
        
		/// <summary>
		/// Every branch returns DateTimeBehavior.None, so the result does not depend on the
		/// property name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				case "DateStarted":
					return DateTimeBehavior.None;
				default:
		            return DateTimeBehavior.None;
			}
		}
        
        /// <summary>
        /// Database type names for each column. LogDate is DATE while LastModifiedDate and
        /// DateStarted are DATETIME. An unknown name throws ApplicationException, whereas
        /// GetPropertyType falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "PatientCareManagementLogUid" :
                    return "UNIQUEIDENTIFIER";
                case "PatientUid" :
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid" :
                    return "UNIQUEIDENTIFIER";
                case "LogDate" :
                    return "DATE";
                case "LogMinutes" :
                    return "INTEGER";
                case "LoggedFromMessageUid" :
                    return "UNIQUEIDENTIFIER";
                case "LoggedFromVisitUid" :
                    return "UNIQUEIDENTIFIER";
                case "IsApproved" :
                    return "BIT";
                case "IsCPO" :
                    return "BIT";
                case "IsCCM" :
                    return "BIT";
                case "Sent" :
                    return "BIT";
                case "Received" :
                    return "BIT";
                case "IntegrationPartnerUid" :
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" :
                    return "DATETIME";
                case "LastModifiedByUid" :
                    return "UNIQUEIDENTIFIER";
                case "MedicalDecisionComplexityHighOrMedium" :
                    return "BIT";
                case "DateStarted" :
                    return "DATETIME";
                case "IsDelete" :
                    return "BIT";
                case "IsBHI" :
                    return "BIT";
                case "BHICOCM" :
                    return "BIT";
                case "BHIGeneral" :
                    return "BIT";
                case "IsAPCM" :
                    return "BIT";
		        default: throw new ApplicationException("Unable to find property " + propName);
		    }
		}
		
		/// <summary>
		/// LogDate maps to NeoDate here, although WriteBasicSchema stores it as a DateTime column;
		/// any name not listed is resolved by the base class.
		/// </summary>
		public override Type GetPropertyType(string propName) {
		    switch(propName) {
                case "PatientCareManagementLogUid" :
                    return typeof(System.Guid);
                case "PatientUid" :
                    return typeof(System.Guid);
                case "ProviderUid" :
                    return typeof(System.Guid);
                case "LogDate" :
                    return typeof(NeoDate);
                case "LogMinutes" :
                    return typeof(System.Int32);
                case "LoggedFromMessageUid" :
                    return typeof(System.Guid);
                case "LoggedFromVisitUid" :
                    return typeof(System.Guid);
                case "IsApproved" :
                    return typeof(System.Boolean);
                case "IsCPO" :
                    return typeof(System.Boolean);
                case "IsCCM" :
                    return typeof(System.Boolean);
                case "Sent" :
                    return typeof(System.Boolean);
                case "Received" :
                    return typeof(System.Boolean);
                case "IntegrationPartnerUid" :
                    return typeof(System.Guid);
                case "LastModifiedDate" :
                    return typeof(System.DateTime);
                case "LastModifiedByUid" :
                    return typeof(System.Guid);
                case "MedicalDecisionComplexityHighOrMedium" :
                    return typeof(System.Boolean);
                case "DateStarted" :
                    return typeof(System.DateTime);
                case "IsDelete" :
                    return typeof(System.Boolean);
                case "IsBHI" :
                    return typeof(System.Boolean);
                case "BHICOCM" :
                    return typeof(System.Boolean);
                case "BHIGeneral" :
                    return typeof(System.Boolean);
                case "IsAPCM" :
                    return typeof(System.Boolean);
                default:
                    return base.GetPropertyType(propName);
		    }
		}
				
		/// <summary>
		/// For each of the five foreign-key columns, returns a new RelationInfo with the same
		/// arguments as its entry in GetRelationInfos. Any other name returns null, including
		/// LastModifiedByUid, which is Guid-typed but has no relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
		    switch(propName) {
				case "IntegrationPartnerUid":
					return new RelationInfo(Factory,typeof(ListIntegrationPartner),typeof(PatientCareManagementLog),"IntegrationPartnerUid","IntegrationPartnerUid");
				case "LoggedFromMessageUid":
					return new RelationInfo(Factory,typeof(Message),typeof(PatientCareManagementLog),"MessageUid","LoggedFromMessageUid");
				case "PatientUid":
					return new RelationInfo(Factory,typeof(Patient),typeof(PatientCareManagementLog),"PersonUid","PatientUid");
				case "ProviderUid":
					return new RelationInfo(Factory,typeof(Provider),typeof(PatientCareManagementLog),"PersonUid","ProviderUid");
				case "LoggedFromVisitUid":
					return new RelationInfo(Factory,typeof(Visit),typeof(PatientCareManagementLog),"VisitUid","LoggedFromVisitUid");
				default:
		            return null;
			}
		}
				
		/// <summary>
		/// The switch has no cases, so this throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
		    switch(propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

    }
    #endregion 
    
} 
