/*
 * Describes one database object, ViewStatementLineItem_MainAccount, to the Neo persistence
 * framework and gives typed access to its rows. The map class supplies the metadata: the 33 column
 * and property names, the single key FinancialCenterUid, a DataTable schema, and per-property
 * answers on type, size, precision and required status. The factory builds, finds and reloads
 * ViewStatementLineItem_MainAccount objects through its ObjectFactoryUDFTable base. The relation
 * class copies the objects reached through a relation into new lists, either read-only or sorted.
 * Both the factory and the relation class cast the untyped results of their bases to typed forms,
 * so callers need no casts.
 */
using System;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Typed wrapper over a relation that leads to ViewStatementLineItem_MainAccount objects. Every
/// list method first asks the ObjectContext's entity map factory for a new empty typed list and
/// then lets a base copy method fill it. Because of this, each call returns a new list object
/// rather than one shared with earlier calls.
/// </summary>
[ExcludeFromCodeCoverage] 
    public class ViewStatementLineItem_MainAccountRelation : ObjectRelationBase<ViewStatementLineItem_MainAccount> {
        		
					
			#region Constructors


        public ViewStatementLineItem_MainAccountRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }

        /// <summary>
        /// Behaves like the two-argument constructor but also passes updateRule and deleteRule on
        /// to the base.
        /// </summary>
        public ViewStatementLineItem_MainAccountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }

	#endregion

	
        /// <summary>
        /// CopyToListAndMakeReadOnly both fills the fresh list and locks it, so the caller receives
        /// it already read-only.
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem_MainAccount> GetReadOnlyList() {
            IEntityObjectList<ViewStatementLineItem_MainAccount> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem_MainAccount>();
            CopyToListAndMakeReadOnly(objList);
            return objList;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is specified: one
        /// property name, several names sharing one direction, or an IComparer. Each one fills a
        /// new list through the matching CopyToListAndSort overload.
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem_MainAccount> GetSortedList(string propName, SortDirection dir) {
                IEntityObjectList<ViewStatementLineItem_MainAccount> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem_MainAccount>();
                CopyToListAndSort(objList, propName, dir);
                return objList;	
        }

        public IEntityObjectList<ViewStatementLineItem_MainAccount> GetSortedList(string[] propertyNames, SortDirection dir) {
                IEntityObjectList<ViewStatementLineItem_MainAccount> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem_MainAccount>();
                CopyToListAndSort(objList, propertyNames, dir);
                return objList;	
        }

        public IEntityObjectList<ViewStatementLineItem_MainAccount> GetSortedList(IComparer comparer) {
                IEntityObjectList<ViewStatementLineItem_MainAccount> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem_MainAccount>();
                CopyToListAndSort(objList, comparer);
                return objList;				
        }

        /// <summary>
        /// Narrows the base result to the typed list. A null result passes through the cast
        /// unchanged, while a list of another type would make the cast throw InvalidCastException.
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem_MainAccount> Find(string qualifierFormat, params object[] parameters) {
	        	return (IEntityObjectList<ViewStatementLineItem_MainAccount>) base.Find(qualifierFormat, parameters);
	        }
    }
        
	/// <summary>
	/// Typed front for the ObjectFactoryUDFTable base. Each method wraps its arguments in the form
	/// the base expects (key values in an object array, or a Qualifier) and casts the untyped
	/// object or list that comes back.
	/// </summary>
	[ExcludeFromCodeCoverage] 
	public class ViewStatementLineItem_MainAccountFactory : ObjectFactoryUDFTable<ViewStatementLineItem_MainAccount>
	{
		#region Constructors
		
		public ViewStatementLineItem_MainAccountFactory(ObjectContext context) : base(context) {
		}
		#endregion
	
		#region Primary Key Creators
		/// <summary>
		/// The base takes key values as an object array. The Guid is therefore wrapped in a
		/// one-element array, which matches the single entry in the map's pkcolumns.
		/// </summary>
		public ViewStatementLineItem_MainAccount CreateObject (System.Guid pkvalue) {
			ViewStatementLineItem_MainAccount obj= base.CreateObject(new object[] {pkvalue} ) ;
			return obj ;
		}
		#endregion
	
	    #region Primary Key Object Retrievers for actual Primary Key
	    
		/// <summary>
		/// Delegates to the base ReloadObject, passing eMapArgs unchanged and the key wrapped in a
		/// one-element array.
		/// </summary>
		public ViewStatementLineItem_MainAccount ReplaceObject(object[] eMapArgs, System.Guid arg0) {
		    ViewStatementLineItem_MainAccount obj= base.ReloadObject(eMapArgs, new object[] {arg0} ) ;
		    return obj;
		}
	
		/// <summary>
		/// Looks the object up by its single Guid key. A null result passes through the cast as
		/// null.
		/// </summary>
		public ViewStatementLineItem_MainAccount FindObject(System.Guid arg0) {
	        	return (ViewStatementLineItem_MainAccount) base.FindObject(new object[] {arg0});
	        }

	    	#endregion


		public IEntityObjectList<ViewStatementLineItem_MainAccount> Find(Neo.Core.Qualifier q) {
	        	return (IEntityObjectList<ViewStatementLineItem_MainAccount>) base.Find(q);
	    }
	    
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters with Qualifier.Format, then
		/// runs the same base lookup as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItem_MainAccount> Find(string qualifierFormat, params object[] parameters) {
	      	Qualifier q = Qualifier.Format(qualifierFormat, parameters);
	        	return (IEntityObjectList<ViewStatementLineItem_MainAccount>) base.Find(q);
	    }
	


		/// <summary>
		/// Runs the stored procedure named by sSPName with args passed through unchanged, and casts
		/// the list it produces.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItem_MainAccount> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewStatementLineItem_MainAccount>) base.FindStoredProcedure(sSPName, args);
		}


		public IEntityObjectList<ViewStatementLineItem_MainAccount> FindAllObjects() {
	        	return (IEntityObjectList<ViewStatementLineItem_MainAccount>) base.FindAllObjects();
	        }
	        

		/// <summary>
		/// Unlike the other finders, this one goes through Context rather than through the base
		/// factory, and it casts whatever list Context returns.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItem_MainAccount> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewStatementLineItem_MainAccount>) Context.ReplaceEntityList (sSPName, args);
		}
		

		}
	
	/// <summary>
	/// Static metadata for ViewStatementLineItem_MainAccount. Every answer comes from fixed arrays
	/// or switch statements on the property name, so a new column must be added to the arrays, the
	/// schema and each switch that should know about it.
	/// </summary>
	[ System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]  
		public class ViewStatementLineItem_MainAccountMap : EntityMap
		{
			/// <summary>
			/// The key consists of FinancialCenterUid alone. CreateObject, FindObject and
			/// ReplaceObject in the factory accordingly pass exactly one key value.
			/// </summary>
			private static readonly string[] pkcolumns = {"FinancialCenterUid"};	
			/// <summary>
			/// The columns and attributes arrays hold the same 33 names in the same order. Keep
			/// them in step when editing; HasColumn scans only columns.
			/// </summary>
			private static readonly string[] columns = {"FinancialCenterUid","ItemUid","RPUid","Type","DisplayOrder","PatientName","RenderingProviderName","AccountID","SuperbillID","SuperbillUid","ReferralSourceName","SuperbillDate","ItemDate","CreditGroupUid","IsPayment","CreditUid","CreditSubOrder","WhoPaid","Description","Charge","Insurance","Patient","Amount","Age","SuperbillProcedureUid","TotalCharge","LastFiledDate","ReferenceNumber","ReferringProviderName","InsuranacePlan","IsSuperBilCompleteBatch","CompleteBatch","DisplayOrder2"};	
			private static readonly string[] attributes = {"FinancialCenterUid","ItemUid","RPUid","Type","DisplayOrder","PatientName","RenderingProviderName","AccountID","SuperbillID","SuperbillUid","ReferralSourceName","SuperbillDate","ItemDate","CreditGroupUid","IsPayment","CreditUid","CreditSubOrder","WhoPaid","Description","Charge","Insurance","Patient","Amount","Age","SuperbillProcedureUid","TotalCharge","LastFiledDate","ReferenceNumber","ReferringProviderName","InsuranacePlan","IsSuperBilCompleteBatch","CompleteBatch","DisplayOrder2"};	
			/// <summary>
			/// With no relations listed, GetRelationInfos returning an empty table and
			/// GetPropertyRelationInfo returning null for every name, the map declares no relations
			/// at all.
			/// </summary>
			private static readonly string[] relations = {};	
			private static readonly string[] uniqueindexes = {};
			private static readonly string[] largeProperties = {};
			
			/// <summary>
			/// Stays null, and ClassMapColumn also returns null, so the map names no column that
			/// selects a subclass.
			/// </summary>
			private static readonly IDictionary<object, Type> classMaps = null;
			
			/// <summary>
			/// A null input yields an empty typed list rather than null; otherwise every entry of
			/// the input is added in order.
			/// </summary>
			public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { 
				EntityObjectList<ViewStatementLineItem_MainAccount> l = new EntityObjectList<ViewStatementLineItem_MainAccount>();
				if (list != null) {
				l.AddRange(list);
				}
				return l;
			}


			public override Type ObjectType { 
				get
				{
				return typeof(ViewStatementLineItem_MainAccount);
				}
			}
			
				public override Type ObjectTypeList { 
					get
					{
					return typeof(EntityObjectList<ViewStatementLineItem_MainAccount>);
					}
				}
			
			
            		public override string TableName 
            		{
            		get
					{
	                 return "ViewStatementLineItem_MainAccount";
                                  }					
                      }                      
                      
                			public override string[] PrimaryKeyColumns {
						get {
							return pkcolumns;
						}
					}

			
			public override string[] Columns {
				get {
				return columns; 
				}
			}

			

			public override string[] Attributes {
				get {
				return attributes;
				}
			} 

			public override string[] Relations {
				get { 
				return relations; 
				}
			} 

			public override string[] LargeProperties {
				get {
					return largeProperties;
				}  
			}

			public override IDictionary<object, Type> ClassMaps {
				get {
					return classMaps;
				}  
			}

			/// <summary>
			/// IsView reports false while IsUDFView reports true. The extendedProperties dictionary
			/// below repeats the UDF flag as the string "true".
			/// </summary>
			public override bool IsView {
			get {
				return false;
				}
			}
			public override bool IsUDFView {
			get {
				return true;
				}
			}

			public override bool CustomUpdateCommand {
			get {
				return false;
				}
			}
			public override bool CustomInsertCommand {
			get {
				return false;
				}
			}
			public override bool CustomDeleteCommand {
			get {
				return false;
				}
			}

		    public override string DatabaseSuffix {
				get {
				return "";
				}
			}

           public override string ClassMapColumn {
				get  {
					return null;
				}
			}

			public override string[] UniqueIndexes {
				get {
				return uniqueindexes;
				}
			} 
			
			public override string[] GetUniqueIndexColumns (string uniqueIndex) {
				return null;
			}
			
			public override StringDictionary ExtendedProperties {
            get {
	            	return extendedProperties;
	        		}
        	}
			/// <summary>
			/// Values here are strings, so the UDF flag is stored as "true" rather than as a bool.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary() {
{"IsUDFView","true"}
 
			};


			#region Relation Info 
			
			protected override IDictionary GetRelationInfos() {
			
					Hashtable relationInfos = new Hashtable (0);
				return relationInfos ;
		
                }
                			#endregion
		            	#region PkInitializer 
		            	        /// <summary>
		            	        /// Returns a new NewGuidPkInitializer on every call; no instance is
		            	        /// shared between callers.
		            	        /// </summary>
		            	        public override IPkInitializer GetPkInitializer() {
				            		return new NewGuidPkInitializer();
			            		}
                        		#endregion

				#region Schema 
                /// <summary>
                /// Adds all 33 columns in the same order as the columns array. Because
                /// DataColumn.AllowDBNull defaults to true, columns not given that call still
                /// accept DBNull in this table. The 15 columns that are left without an explicit
                /// AllowDBNull line are exactly the names IsRequired reports as true. The three
                /// date columns are typed DateTime here, while GetPropertyType reports NeoDate for
                /// them.
                /// </summary>
                protected override void WriteBasicSchema(System.Data.DataTable table) {
                
						// Marked unique so that no two rows in the table may share a
						// FinancialCenterUid, matching its role as the sole primary key.
						DataColumn fcUidColumn = table.Columns.Add("FinancialCenterUid", typeof (System.Guid)) ;
						fcUidColumn.Unique= true ;
						fcUidColumn.AllowDBNull= true ;
						DataColumn ItemUidColumn = table.Columns.Add("ItemUid", typeof (System.Guid)) ;
						ItemUidColumn.AllowDBNull= true ;
						DataColumn RPUidColumn = table.Columns.Add("RPUid", typeof (System.Guid)) ;
						DataColumn TypeColumn = table.Columns.Add("Type", typeof (string)) ;
						DataColumn DisplayOrderColumn = table.Columns.Add("DisplayOrder", typeof (int)) ;
						DataColumn PatientNameColumn = table.Columns.Add("PatientName", typeof (string)) ;
						PatientNameColumn.AllowDBNull= true ;
						DataColumn RenderingProviderNameColumn = table.Columns.Add("RenderingProviderName", typeof (string)) ;
						RenderingProviderNameColumn.AllowDBNull= true ;
						DataColumn AccountIDColumn = table.Columns.Add("AccountID", typeof (string)) ;
						AccountIDColumn.AllowDBNull= true ;
						DataColumn SuperbillIDColumn = table.Columns.Add("SuperbillID", typeof (string)) ;
						SuperbillIDColumn.AllowDBNull= true ;
						DataColumn SuperbillUidColumn = table.Columns.Add("SuperbillUid", typeof (System.Guid)) ;
						DataColumn ReferralSourceNameColumn = table.Columns.Add("ReferralSourceName", typeof (string)) ;
						ReferralSourceNameColumn.AllowDBNull= true ;
						DataColumn SuperbillDateColumn = table.Columns.Add("SuperbillDate", typeof (System.DateTime)) ;
						DataColumn ItemDateColumn = table.Columns.Add("ItemDate", typeof (System.DateTime)) ;
						ItemDateColumn.AllowDBNull= true ;
						DataColumn CreditGroupUidColumn = table.Columns.Add("CreditGroupUid", typeof (System.Guid)) ;
						CreditGroupUidColumn.AllowDBNull= true ;
						DataColumn IsPaymentColumn = table.Columns.Add("IsPayment", typeof (int)) ;
						DataColumn CreditUidColumn = table.Columns.Add("CreditUid", typeof (System.Guid)) ;
						CreditUidColumn.AllowDBNull= true ;
						DataColumn CreditSubOrderColumn = table.Columns.Add("CreditSubOrder", typeof (int)) ;
						DataColumn WhoPaidColumn = table.Columns.Add("WhoPaid", typeof (string)) ;
						WhoPaidColumn.AllowDBNull= true ;
						DataColumn DescriptionColumn = table.Columns.Add("Description", typeof (string)) ;
						DescriptionColumn.AllowDBNull= true ;
						DataColumn ChargeColumn = table.Columns.Add("Charge", typeof (decimal)) ;
						ChargeColumn.AllowDBNull= true ;
						DataColumn InsuranceColumn = table.Columns.Add("Insurance", typeof (decimal)) ;
						InsuranceColumn.AllowDBNull= true ;
						DataColumn PatientColumn = table.Columns.Add("Patient", typeof (decimal)) ;
						PatientColumn.AllowDBNull= true ;
						DataColumn AmountColumn = table.Columns.Add("Amount", typeof (int)) ;
						DataColumn AgeColumn = table.Columns.Add("Age", typeof (int)) ;
						DataColumn SuperbillProcedureUidColumn = table.Columns.Add("SuperbillProcedureUid", typeof (int)) ;
						SuperbillProcedureUidColumn.AllowDBNull= true ;
						DataColumn TotalChargeColumn = table.Columns.Add("TotalCharge", typeof (int)) ;
						DataColumn LastFiledDateColumn = table.Columns.Add("LastFiledDate", typeof (System.DateTime)) ;
						LastFiledDateColumn.AllowDBNull= true ;
						DataColumn ReferenceNumberColumn = table.Columns.Add("ReferenceNumber", typeof (string)) ;
						DataColumn ReferringProviderNameColumn = table.Columns.Add("ReferringProviderName", typeof (string)) ;
						DataColumn InsuranacePlanColumn = table.Columns.Add("InsuranacePlan", typeof (string)) ;
						DataColumn IsSuperBilCompleteBatchColumn = table.Columns.Add("IsSuperBilCompleteBatch", typeof (int)) ;
						DataColumn CompleteBatchColumn = table.Columns.Add("CompleteBatch", typeof (int)) ;
						CompleteBatchColumn.AllowDBNull= true ;
						DataColumn DisplayOrder2Column = table.Columns.Add("DisplayOrder2", typeof (int)) ;
							table.PrimaryKey = new DataColumn[] { table.Columns ["FinancialCenterUid"] };	
			// This line must follow the PrimaryKey assignment. Setting DataTable.PrimaryKey turns
			// AllowDBNull off on the key column, so this line turns it back on. Swapping the two
			// lines would leave the key non-nullable.
			table.Columns [ "FinancialCenterUid" ].AllowDBNull = true;

		}
		#endregion

        
        	#region Introspection


			/// <summary>
			/// Linear scan using ordinal string equality, so the match is case-sensitive. For
			/// example, "Charge" returns true but "charge" returns false.
			/// </summary>
			public override bool HasColumn(string propName) {
        			foreach(string f in columns ){
        				if (f == propName) {
        					return true;
        				}
        			}
				return false;
			}


			/// <summary>
			/// Returns true for 15 names and false for every other name, including unknown ones.
			/// The key FinancialCenterUid is not reported as required.
			/// </summary>
			public override bool IsRequired(string propName) {
				switch (propName) {

		 		case "RPUid":
		 		return true ;
		 		case "Type":
		 		return true ;
		 		case "DisplayOrder":
		 		return true ;
		 		case "SuperbillUid":
		 		return true ;
		 		case "SuperbillDate":
		 		return true ;
		 		case "IsPayment":
		 		return true ;
		 		case "CreditSubOrder":
		 		return true ;
		 		case "Amount":
		 		return true ;
		 		case "Age":
		 		return true ;
		 		case "TotalCharge":
		 		return true ;
		 		case "ReferenceNumber":
		 		return true ;
		 		case "ReferringProviderName":
		 		return true ;
		 		case "InsuranacePlan":
		 		return true ;
		 		case "IsSuperBilCompleteBatch":
		 		return true ;
		 		case "DisplayOrder2":
		 		return true ;
					default:
                    return false;
				}
			}


	    /// <summary>
	    /// No property is hidden; every name, known or not, gets false.
	    /// </summary>
	    public override bool IsHidden(string propName) {
				switch (propName) {
		 
					default:
                    return false;
				}
	    }
	    

	    				
			/// <summary>
			/// No property is treated as large, which agrees with the empty largeProperties array.
			/// </summary>
			public override bool IsLargeProperty(string propName) {
				switch (propName) {

					default:
						return false;
				}
			}


			/// <summary>
			/// Gives the maximum length for VARCHAR columns only. For example, "Description"
			/// returns 781 and "Type" returns 10. Non-string columns such as "Charge", and unknown
			/// names, fall to the default of -1.
			/// </summary>
			public override int GetPropertyMaxSize(string propName) {
				switch (propName) {

					 case "Type":
					 return 10;

					

					 case "PatientName":
					 return 225;

					

					 case "RenderingProviderName":
					 return 225;

					

					 case "AccountID":
					 return 25;

					

					 case "SuperbillID":
					 return 25;

					

					 case "ReferralSourceName":
					 return 50;

					

					 case "WhoPaid":
					 return 225;

					

					 case "Description":
					 return 781;

					

					 case "ReferenceNumber":
					 return 1;

					

					 case "ReferringProviderName":
					 return 1;

					

					 case "InsuranacePlan":
					 return 1;

					

					default:
						return -1;
						}
			}

			/// <summary>
			/// Reports -1 for every name, so no property, including the MONEY columns, has a scale
			/// given here.
			/// </summary>
			public override int GetPropertyScale(string propName) {
						switch (propName) {

								default:
										return -1;
		}
			}

			/// <summary>
			/// INTEGER columns report 10 and MONEY columns report 19. Guid, string and date columns
			/// and unknown names get -1. For example, "Amount" returns 10 and "Charge" returns 19.
			/// </summary>
			public override int GetPropertyPrecision(string propName) {
				switch (propName) {

					 case "DisplayOrder":
					 return 10;

					

					 case "IsPayment":
					 return 10;

					

					 case "CreditSubOrder":
					 return 10;

					

					 case "Charge":
					 return 19;

					

					 case "Insurance":
					 return 19;

					

					 case "Patient":
					 return 19;

					

					 case "Amount":
					 return 10;

					

					 case "Age":
					 return 10;

					

					 case "SuperbillProcedureUid":
					 return 10;

					

					 case "TotalCharge":
					 return 10;

					

					 case "IsSuperBilCompleteBatch":
					 return 10;

					

					 case "CompleteBatch":
					 return 10;

					

					 case "DisplayOrder2":
					 return 10;

					

					default:
						return -1;
				}
			}

			/// <summary>
			/// Every property, including the three date columns, gets DateTimeBehavior.Local.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
				switch (propName) {

					default:
						return Neo.Core.DateTimeBehavior.Local;
				}
			}

			/// <summary>
			/// Maps each of the 33 names to a database type name such as UNIQUEIDENTIFIER, VARCHAR,
			/// DATE, INTEGER or MONEY. An unknown name throws ApplicationException with the name in
			/// the message rather than returning null.
			/// </summary>
			public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";

					

				case "ItemUid":
					return "UNIQUEIDENTIFIER";

					

				case "RPUid":
					return "UNIQUEIDENTIFIER";

					

				case "Type":
					return "VARCHAR";

					

				case "DisplayOrder":
					return "INTEGER";

					

				case "PatientName":
					return "VARCHAR";

					

				case "RenderingProviderName":
					return "VARCHAR";

					

				case "AccountID":
					return "VARCHAR";

					

				case "SuperbillID":
					return "VARCHAR";

					

				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";

					

				case "ReferralSourceName":
					return "VARCHAR";

					

				case "SuperbillDate":
					return "DATE";

					

				case "ItemDate":
					return "DATE";

					

				case "CreditGroupUid":
					return "UNIQUEIDENTIFIER";

					

				case "IsPayment":
					return "INTEGER";

					

				case "CreditUid":
					return "UNIQUEIDENTIFIER";

					

				case "CreditSubOrder":
					return "INTEGER";

					

				case "WhoPaid":
					return "VARCHAR";

					

				case "Description":
					return "VARCHAR";

					

				case "Charge":
					return "MONEY";

					

				case "Insurance":
					return "MONEY";

					

				case "Patient":
					return "MONEY";

					

				case "Amount":
					return "INTEGER";

					

				case "Age":
					return "INTEGER";

					

				case "SuperbillProcedureUid":
					return "INTEGER";

					

				case "TotalCharge":
					return "INTEGER";

					

				case "LastFiledDate":
					return "DATE";

					

				case "ReferenceNumber":
					return "VARCHAR";

					

				case "ReferringProviderName":
					return "VARCHAR";

					

				case "InsuranacePlan":
					return "VARCHAR";

					

				case "IsSuperBilCompleteBatch":
					return "INTEGER";

					

				case "CompleteBatch":
					return "INTEGER";

					

				case "DisplayOrder2":
					return "INTEGER";

					
					default:
						throw new System.ApplicationException ("Unable to find property " + propName);
				}
			}
			
			/// <summary>
			/// Returns the CLR type for each known name; date columns report Neo.Core.NeoDate.
			/// Unlike GetPropertyTypeName, an unknown name does not throw here but is handed to the
			/// base implementation.
			/// </summary>
			public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "FinancialCenterUid":
					return typeof(System.Guid);

					

				case "ItemUid":
					return typeof(System.Guid);

					

				case "RPUid":
					return typeof(System.Guid);

					

				case "Type":
					return typeof(string);

					

				case "DisplayOrder":
					return typeof(int);

					

				case "PatientName":
					return typeof(string);

					

				case "RenderingProviderName":
					return typeof(string);

					

				case "AccountID":
					return typeof(string);

					

				case "SuperbillID":
					return typeof(string);

					

				case "SuperbillUid":
					return typeof(System.Guid);

					

				case "ReferralSourceName":
					return typeof(string);

					

				case "SuperbillDate":
					return typeof(Neo.Core.NeoDate);

					

				case "ItemDate":
					return typeof(Neo.Core.NeoDate);

					

				case "CreditGroupUid":
					return typeof(System.Guid);

					

				case "IsPayment":
					return typeof(int);

					

				case "CreditUid":
					return typeof(System.Guid);

					

				case "CreditSubOrder":
					return typeof(int);

					

				case "WhoPaid":
					return typeof(string);

					

				case "Description":
					return typeof(string);

					

				case "Charge":
					return typeof(decimal);

					

				case "Insurance":
					return typeof(decimal);

					

				case "Patient":
					return typeof(decimal);

					

				case "Amount":
					return typeof(int);

					

				case "Age":
					return typeof(int);

					

				case "SuperbillProcedureUid":
					return typeof(int);

					

				case "TotalCharge":
					return typeof(int);

					

				case "LastFiledDate":
					return typeof(Neo.Core.NeoDate);

					

				case "ReferenceNumber":
					return typeof(string);

					

				case "ReferringProviderName":
					return typeof(string);

					

				case "InsuranacePlan":
					return typeof(string);

					

				case "IsSuperBilCompleteBatch":
					return typeof(int);

					

				case "CompleteBatch":
					return typeof(int);

					

				case "DisplayOrder2":
					return typeof(int);

					
					default:
						return base.GetPropertyType (propName);
				}
			}

		

		/// <summary>
		/// With no relations in this map, every name yields null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			
		 			default:
					return null;
			}
		}
	

		/// <summary>
		/// Throws ApplicationException for every name, known or not, so callers cannot obtain an
		/// XML root name from this map.
		/// </summary>
		public override System.String GetXmlPropertyRootName(string propName) {
						throw new System.ApplicationException ("Unable to find property " + propName);
                }
		
                	#endregion
		}
}
