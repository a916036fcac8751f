/*
 * Wraps one DataRow of the ExternalMaterialSource table as a typed entity. Each property reads or
 * writes one column, either through the base GetRowValue and SetRowValue helpers or directly on
 * Row, under a context lock keyed by the table name. The constructor fills defaults on new rows
 * and registers two relations: an owned collection of user links and a lookup of the category. The
 * nullable wrappers, IsDBNullValue, GetProperty and SetProperty give null-aware, name-based access
 * to the same columns. Read paths turn DBNull into null, and write paths turn null into DBNull, or
 * into Guid.Empty for Guid columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row-backed entity for ExternalMaterialSource; each accessor reads or writes the DataRow
	/// under the context lock keyed by table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ExternalMaterialSourceBase : EntityObject<ExternalMaterialSource>
    {
    	/// <summary>
    	/// Created once in the constructor and never reassigned. The same instance is both passed
    	/// to AddRelation and returned by the public relation property, so callers and the base
    	/// class work on one collection.
    	/// </summary>
    	private readonly RelExternalMaterialSourceUserPRMRelation _RelExternalMaterialSourceUserPRMExternalMaterialSource;



		/// <summary>
		/// The base constructor runs first, so Row, Context and IsCreated are already set up when
		/// the defaults block below checks them.
		/// </summary>
		public ExternalMaterialSourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
          // Defaults apply only to newly created rows and only where the column is still DBNull,
          // so values already supplied are kept.
          if (IsCreated)  
          { 
			// All four defaults go in under a single write lock, so anything else taking this
			// table's lock sees either none of them or all of them.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
			() => { 
			// The key is only generated when the column is still DBNull, so a key already placed
			// in the row by the caller survives.
			if (Row["ExternalMaterialSourceUid"] == DBNull.Value) Row["ExternalMaterialSourceUid"] = System.Guid.NewGuid();
													if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
													if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
																		// Stored as UTC; the LastModifiedDate getter turns
																		// it back into local time.
																		if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
									});
          }
          
										// Rule.Cascade as the delete rule means that deleting this
										// source also deletes its user-link rows; updates are not
										// propagated.
										_RelExternalMaterialSourceUserPRMExternalMaterialSource = new RelExternalMaterialSourceUserPRMRelation(this, "RelExternalMaterialSourceUserPRMExternalMaterialSource", Rule.None, Rule.Cascade);
		    // The relation name is passed twice and must match an entry in the entity map exactly;
		    // GetRelationInfo looks it up by that string.
		    AddRelation("RelExternalMaterialSourceUserPRMExternalMaterialSource", base.EntityMap.GetRelationInfo("RelExternalMaterialSourceUserPRMExternalMaterialSource"), _RelExternalMaterialSourceUserPRMExternalMaterialSource);
				// Registered without a relation object. The category getter later resolves through
				// GetRelatedObject using this same name.
				AddRelation("ExternalMaterialSourceCategory", base.EntityMap.GetRelationInfo("ExternalMaterialSourceCategory")); 
					}
	

				public virtual System.Guid ExternalMaterialSourceUid
		{
			// The boolean passed to GetRowValue and SetRowValue is true for the key, Name and URL;
			// IsComplete also requires Name and URL to be non-null.
			get { return base.GetRowValue<System.Guid>("ExternalMaterialSourceUid", false); }
			// Writing the key through this setter changes the row's identity column directly;
			// nothing here updates the user-link relation that was built against this object.
			set { SetRowValue("ExternalMaterialSourceUid", value, true); }
		}
		
				/// <summary>
				/// Raw foreign key of the category. Both category getters read this same column, so
				/// setting it here changes which category they return.
				/// </summary>
				public virtual System.Guid ExternalMaterialSourceCategoryUid
		{
			get { return base.GetRowValue<System.Guid>("ExternalMaterialSourceCategoryUid", false); }
			set { SetRowValue("ExternalMaterialSourceCategoryUid", value, false); }
		}
		
				public virtual System.String Name
		{
			get { return base.GetRowValue<System.String>("Name", true); }
			set { SetRowValue("Name", value, true); }
		}
		
				public virtual System.String URL
		{
			get { return base.GetRowValue<System.String>("URL", true); }
			set { SetRowValue("URL", value, true); }
		}
		
				public virtual Neo.Core.NeoDate PublishedDate
		{
			// Read back as a NeoDate, although the setter writes only its DateTime part into the
			// row.
			get { return base.GetRowValue<Neo.Core.NeoDate>("PublishedDate", false); }
			// Only the DateTime part of the NeoDate is stored in the row.
			set { SetRowValue("PublishedDate", value.DateTime, false); }
		}
		
				public virtual System.String AdditionalData
		{
			get { return base.GetRowValue<System.String>("AdditionalData", false); }
			set { SetRowValue("AdditionalData", value, false); }
		}
		
				public virtual System.String Version
		{
			get { return base.GetRowValue<System.String>("Version", false); }
			set { SetRowValue("Version", value, false); }
		}
		
				/// <summary>
				/// The plain getter has no way to report DBNull; use BuildNumberNull when absence
				/// must be told apart from a real number.
				/// </summary>
				public virtual System.Int32 BuildNumber
		{
			get { return base.GetRowValue<System.Int32>("BuildNumber", false); }
			set { SetRowValue("BuildNumber", value, false); }
		}
		
				/// <summary>
				/// The nullable wrapper exposes DBNull as null; the plain BuildNumber getter has no
				/// null value to give.
				/// </summary>
				public virtual System.Int32? BuildNumberNull
		{
			get {
			// The DBNull test and the typed read share one read lock, so a writer using the same
			// lock cannot clear the column between the two steps.
			return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, 
			() => { 
			object v = Row["BuildNumber"]; 
			if (v == DBNull.Value) return null; 
			return BuildNumber; 
			 }); 
			}
			set {
			  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
			() => { 
			  // Null clears the column by writing DBNull straight into Row, without going through
			  // SetRowValue.
			  if (!value.HasValue) { 
			    Row["BuildNumber"] = DBNull.Value;
				return;
			  }
			
            // This calls the plain setter while the write lock is already held, so the lock must
            // allow re-entry by the same thread.
            BuildNumber = value.Value;
			}); 
			}
		}
	
				public virtual System.Boolean Inactive
		{
			get { return base.GetRowValue<System.Boolean>("Inactive", false); }
			set { SetRowValue("Inactive", value, false); }
		}
		
				/// <summary>
				/// New rows are defaulted to false by the constructor, so this returns null only
				/// for loaded rows that hold NULL or after the column is cleared.
				/// </summary>
				public virtual System.Boolean? InactiveNull
		{
			get {
			return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, 
			() => { 
			object v = Row["Inactive"]; 
			if (v == DBNull.Value) return null; 
			return Inactive; 
			 }); 
			}
			set {
			  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
			() => { 
			  if (!value.HasValue) { 
			    Row["Inactive"] = DBNull.Value;
				return;
			  }
			
            Inactive = value.Value;
			}); 
			}
		}
	
				public virtual System.Int16 UserDefined
		{
			get { return base.GetRowValue<System.Int16>("UserDefined", false); }
			set { SetRowValue("UserDefined", value, false); }
		}
		
				/// <summary>
				/// Same pattern as BuildNumberNull. New rows start at 1 from the constructor
				/// default, so null shows up only when cleared or loaded as NULL.
				/// </summary>
				public virtual System.Int16? UserDefinedNull
		{
			get {
			return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, 
			() => { 
			object v = Row["UserDefined"]; 
			if (v == DBNull.Value) return null; 
			return UserDefined; 
			 }); 
			}
			set {
			  this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
			() => { 
			  if (!value.HasValue) { 
			    Row["UserDefined"] = DBNull.Value;
				return;
			  }
			
            UserDefined = value.Value;
			}); 
			}
		}
	
				public virtual System.DateTime LastModifiedDate
		{
			get { 
			    // MinValue is passed through as it is in both directions, because converting it
			    // between time zones could move it out of range.
			    System.DateTime val = base.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.ToLocalTime treats a value of Unspecified kind as UTC, which matches
				// how the setter stores it.
				return (val == DateTime.MinValue ? val : val.ToLocalTime());  
			}
			// For example, 10:00 local in UTC+2 is stored as 08:00 and read back as 10:00.
			set { System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			// ToUniversalTime treats an Unspecified or Local value as local time. A value whose
			// Kind is already Utc is stored unchanged.
			SetRowValue("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true); }
		}
		
				/// <summary>
				/// Unlike LastModifiedDate, this column gets no default in the constructor, so a
				/// new row holds DBNull here until it is set.
				/// </summary>
				public virtual System.Guid LastModifiedByUid
		{
			get { return base.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		
		
						
				public virtual cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory ExternalMaterialSourceCategory {
		
		 get {   
		        
		    // Only reading the key is done under the lock; the category lookup further down runs
		    // after the lock has been released.
		    object v = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, 
			() => { 
			return Row["ExternalMaterialSourceCategoryUid"]; 
			 }); 
		        
		        // Returns null when the foreign key is DBNull; otherwise the base class resolves
		        // the related category.
		        if (v != DBNull.Value) {
		        
		            // v is the boxed Guid taken from the row, and it is used as the key of the
		            // related category.
		            return (cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory) GetRelatedObject("ExternalMaterialSourceCategory", v);
				} else {
					return null;
		        }
				} 
		
			 set { 
			// Both column arguments are ExternalMaterialSourceCategoryUid: the local foreign-key
			// column and the key column on the category side share that name.
			SetRelatedObject(value, "ExternalMaterialSourceCategoryUid", "ExternalMaterialSourceCategoryUid");   
		    }
		}
				/// <summary>
				/// Same as ExternalMaterialSourceCategory, except the lookup happens inside the
				/// read lock and may be served from the cache before the database is queried.
				/// </summary>
				public virtual cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory ExternalMaterialSourceCategoryPreferred {
		
		 get {   
		        
		    // Unlike the plain getter, this one keeps the read lock for the whole lookup,
		    // including the call into GetObjectFromTable.
		    return this.Context.EntityObjectLock.PerformUsingReadLock<ExternalMaterialSourceCategory>(emap.TableName, 
		    () => {
		        object v = Row["ExternalMaterialSourceCategoryUid"];

		        if (v != DBNull.Value) {
		        
		            // LoadRules.Preferred is handed to the context, which decides where the
		            // category comes from.
		            return  (cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory) Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory>(v, ObjectContext.LoadRules.Preferred);
				} else {
					return null;
		        }
		    });
				} 
		
			 set { 
			// Identical to the plain property's setter, so both properties write the same
			// foreign-key column.
			SetRelatedObject(value, "ExternalMaterialSourceCategoryUid", "ExternalMaterialSourceCategoryUid");   
		    }
		}
		
	
		
				/// <summary>
				/// Read-only: callers can change the contents of the link collection but cannot
				/// replace it.
				/// </summary>
				public RelExternalMaterialSourceUserPRMRelation RelExternalMaterialSourceUserPRMExternalMaterialSource
		{
		  get { return _RelExternalMaterialSourceUserPRMExternalMaterialSource; }
		}



		
	    /// <summary>
	    /// Property names not listed here report false, meaning not null.
	    /// </summary>
	    public override bool IsDBNullValue(string propName)
        {
            // Matching is exact and case-sensitive, and each case takes its own read lock just for
            // the DBNull test.
            switch (propName)
            {
                                case "ExternalMaterialSourceUid": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["ExternalMaterialSourceUid"] == DBNull.Value; 
			 }); 
                case "ExternalMaterialSourceCategoryUid": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["ExternalMaterialSourceCategoryUid"] == DBNull.Value; 
			 }); 
                case "Name": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Name"] == DBNull.Value; 
			 }); 
                case "URL": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["URL"] == DBNull.Value; 
			 }); 
                case "PublishedDate": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["PublishedDate"] == DBNull.Value; 
			 }); 
                case "AdditionalData": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["AdditionalData"] == DBNull.Value; 
			 }); 
                case "Version": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Version"] == DBNull.Value; 
			 }); 
                case "BuildNumber": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["BuildNumber"] == DBNull.Value; 
			 }); 
                case "Inactive": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Inactive"] == DBNull.Value; 
			 }); 
                case "UserDefined": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["UserDefined"] == DBNull.Value; 
			 }); 
                case "LastModifiedDate": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["LastModifiedDate"] == DBNull.Value; 
			 }); 
                case "LastModifiedByUid": 	return 
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["LastModifiedByUid"] == DBNull.Value; 
			 }); 
                   // Relation names such as ExternalMaterialSourceCategory, and any misspelled
                   // name, also end up here and report false.
                   default : return false; 
            } 

        } 

                       /// <summary>
                       /// A row is complete only when the key, Name and URL are all non-null; each
                       /// is checked under its own read lock, so the whole test is not atomic.
                       /// </summary>
                       public override bool IsComplete
        { 
            get 
            { 
                                // The && chain short-circuits. For example, if Name is DBNull, the
                                // result is false and the URL column is never read.
                                return (                       this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["ExternalMaterialSourceUid"] != DBNull.Value; 
			 }) 
                && 		                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Name"] != DBNull.Value; 
			 }) 
                && 		                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["URL"] != DBNull.Value; 
			 }) 
                 	   ); 
            }
        } 
        		      		  
       /// <summary>
       /// Nullable columns return null for DBNull; the Guid columns do not check this and always go
       /// through their typed getters.
       /// </summary>
       public override object GetProperty(String propName) { 
        // Names not handled in the switch fall through to base.GetProperty after it.
        switch (propName) {
                            
						// Boxed as a Guid through the typed getter; no null is ever returned for
						// this case.
						case "ExternalMaterialSourceUid": 	return ExternalMaterialSourceUid;
                        
						case "ExternalMaterialSourceCategoryUid": 	return ExternalMaterialSourceCategoryUid;
                        
						// Returning null here keeps DBNull from ever reaching the typed getter for
						// Name.
						case "Name": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Name"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return Name;
                        
						case "URL": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["URL"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return URL;
                        
						case "PublishedDate": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["PublishedDate"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			// The non-null result is the NeoDate from the property getter, boxed.
			return PublishedDate;
                        
						case "AdditionalData": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["AdditionalData"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return AdditionalData;
                        
						case "Version": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Version"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return Version;
                        
						case "BuildNumber": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["BuildNumber"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return BuildNumber;
                        
						case "Inactive": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["Inactive"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return Inactive;
                        
						case "UserDefined": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["UserDefined"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			return UserDefined;
                        
						case "LastModifiedDate": 	if (
                        this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, 
			() => { 
			return Row["LastModifiedDate"] == DBNull.Value; 
			 }) ){
				return null;
			}	
			// Goes through the property getter, so the value comes back in local time, not in the
			// stored UTC.
			return LastModifiedDate;
                        
						case "LastModifiedByUid": 	return LastModifiedByUid;
                 
						// Null when the foreign key is DBNull, as decided by the property getter.
						case "ExternalMaterialSourceCategory": 				return this.ExternalMaterialSourceCategory;
	        }
            // This also covers ExternalMaterialSourceCategoryPreferred and the relation
            // collection, neither of which has a case here.
            return base.GetProperty(propName); 
        }

        public override void SetProperty(String propName, object value) { 
            // Each non-null value is converted with Convert.ChangeType and then assigned through
            // the typed property, so every setter rule, such as the UTC conversion for
            // LastModifiedDate, still applies.
            switch (propName) {
                            
						// A null value becomes Guid.Empty, not DBNull, for every Guid property.
						case "ExternalMaterialSourceUid": 	ExternalMaterialSourceUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
								
						// Convert.ChangeType has no string-to-Guid conversion. Only a boxed Guid,
						// or null, gets through; a Guid in string form throws
						// InvalidCastException.
						case "ExternalMaterialSourceCategoryUid": 	ExternalMaterialSourceCategoryUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
								
						case "Name": 	if (value == null) {
					        
		        			    
		        // The lambda returns the assignment only to fit PerformUsingWriteLock<object>; the
		        // returned value is thrown away.
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["Name"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	// Convert.ChangeType turns any IConvertible into text, so 42
					          	// becomes "42". A value that is not IConvertible and not a string
					          	// throws InvalidCastException.
					          	Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
								
						case "URL": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["URL"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	URL = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
								
						case "PublishedDate": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["PublishedDate"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	// Non-null values are wrapped in a NeoDate, and the property
					          	// setter then stores its DateTime.
					          	PublishedDate = new Neo.Core.NeoDate(value);
					break;
								
						case "AdditionalData": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["AdditionalData"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	AdditionalData = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
								
						case "Version": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["Version"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	Version = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
								
						case "BuildNumber": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["BuildNumber"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	// Convert rounds fractional values to the nearest even integer, so
					          	// 3.7 becomes 4 and 2.5 becomes 2. A value above Int32.MaxValue
					          	// throws OverflowException.
					          	BuildNumber = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					break;
								
						case "Inactive": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["Inactive"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	// Numbers convert as zero to false and anything else to true.
					          	// Strings must be "True" or "False" in any case; "1" throws
					          	// FormatException.
					          	Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
								
						case "UserDefined": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["UserDefined"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					          	// Values outside -32768 to 32767, for example 40000, throw
					          	// OverflowException.
					          	UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
								
						case "LastModifiedDate": 	if (value == null) {
					        
		        			    
		        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
			() => { 
			return Row["LastModifiedDate"] = DBNull.Value; 
			 }) ;
				break;
			}
			
					// Assigning through the property means the converted value is turned into UTC
					// before it is stored.
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
								
						// Null stores Guid.Empty, not DBNull, so IsDBNullValue reports false for
						// this column afterwards.
						case "LastModifiedByUid": 	LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
			
            // ExternalMaterialSourceCategory can be read by name in GetProperty but has no case
            // here, so setting it by name goes to the base class.
            default: {  base.SetProperty(propName, value) ; break; }
	    }
	}

   }
	
    #pragma warning restore
}
