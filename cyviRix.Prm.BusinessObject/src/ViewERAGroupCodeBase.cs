/*
 * Wraps one row of the ViewERAGroupCode view as an entity with get-only properties, each reading
 * its column by name through GetRowValue. IsDBNullValue and GetProperty both switch on the same
 * eleven column names. IsDBNullValue reads the row under the context's read lock, while IsComplete
 * and GetProperty read it directly. LastModifiedDate is the only value changed on the way out,
 * from stored UTC to local time. The column names here must match those declared in
 * ViewERAGroupCodeMap.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


        
				





        /// <summary>
        /// Represents entity ViewERAGroupCode
        /// </summary>     
        [ExcludeFromCodeCoverage]
        public class ViewERAGroupCodeBase:
            EntityObject<ViewERAGroupCode>
        {
        
			/// <summary>
			/// Object constructor - Do not use directly
			/// </summary>
            public ViewERAGroupCodeBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) 
            {
						
				// The value is read but never used, so removing this line does not change what the
				// constructor does.
				bool isCreated = this.IsCreated;
				

				
            }


            #region Public properties
            
            /// <summary>
            /// The flags passed to GetRowValue match the required columns except ERACodeUid, which
            /// passes false.
            /// </summary>
            public virtual System.Guid ERACodeUid
            {
                
                
                get { return GetRowValue< System.Guid >("ERACodeUid",false); }
                
            }
                        
            public virtual string ExternalID
            {
                
                
                // GetProperty tests the row for DBNull before it calls this getter, so a caller
                // that must tell a missing value from a present one should use GetProperty or
                // IsDBNullValue.
                get { return GetRowValue< string >("ExternalID",false); }
                
            }
                        
            public virtual string Code
            {
                
                
                // Code is one of the columns IsComplete requires, and the map records a limit of
                // 30 characters for it.
                get { return GetRowValue< string >("Code",true); }
                
            }
                        
            public virtual string Type
            {
                
                
                // Inside this class the name Type refers to this string property, not to
                // System.Type; the map records a limit of 25 characters for it.
                get { return GetRowValue< string >("Type",true); }
                
            }
                        
            public virtual string StatementNote
            {
                
                
                // The four note columns are TEXT in the map, with no length limit recorded.
                get { return GetRowValue< string >("StatementNote",false); }
                
            }
                        
            public virtual string InternalNote
            {
                
                
                get { return GetRowValue< string >("InternalNote",false); }
                
            }
                        
            public virtual string Description
            {
                
                
                get { return GetRowValue< string >("Description",false); }
                
            }
                        
            public virtual string Notes
            {
                
                
                get { return GetRowValue< string >("Notes",false); }
                
            }
                        
            public virtual System.Boolean Inactive
            {
                
                
                // As a bool this getter cannot show a missing value; only IsDBNullValue or
                // GetProperty reveal DBNull in the row.
                get { return GetRowValue< System.Boolean >("Inactive",true); }
                
            }
                        
            public virtual System.Int16 UserDefined
            {
                
                
                // Int16 matches the column type the map adds in its schema, though the map reports
                // the database type as TINYINT.
                get { return GetRowValue< System.Int16 >("UserDefined",true); }
                
            }
                        
            
            			
			/// <summary>
			/// LastModifiedDate is of type DateTimeBehavior.Utc
			/// The stored UTC value is returned converted to the local time of the computer calling this method.
			/// DateTime.MinValue is returned unchanged.
			/// </summary>
			public virtual DateTime LastModifiedDate
			{
				// Same as the other views: DateTime.MinValue is left unconverted, and any other
				// value is converted from stored UTC to the local time of the machine.
				get 
				{ 
					// ToLocalTime treats a value whose Kind is Unspecified as UTC, so a plain
					// DateTime from the row is shifted as expected. Example: a stored 12:00 read
					// on a machine at UTC−5 returns 07:00.
					DateTime lastModifiedDate = GetRowValue< DateTime >("LastModifiedDate",true); 
					return (lastModifiedDate == DateTime.MinValue) ? lastModifiedDate : lastModifiedDate.ToLocalTime();
				}
				
				
				
			}
            

            #endregion
            
            #region Overrides
            
            /// <summary>
            /// Uses the read lock of the context under the table name; unknown property names
            /// report false.
            /// </summary>
            public override bool IsDBNullValue( string propName )
            {
                
                // The row lookups sit in the lambda passed to PerformUsingReadLock, and the bool
                // that lambda returns becomes this method's result.
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
					{ 
						// Each == against DBNull.Value is a reference comparison, which works
						// because DBNull has a single instance.
						switch( propName )
		  			    {
		  			
                            case "ERACodeUid": return Row["ERACodeUid"] == DBNull.Value;
                                
                            case "ExternalID": return Row["ExternalID"] == DBNull.Value;
            
                            case "Code": return Row["Code"] == DBNull.Value;
                                
                            case "Type": return Row["Type"] == DBNull.Value;
                                
                            case "StatementNote": return Row["StatementNote"] == DBNull.Value;
            
                            case "InternalNote": return Row["InternalNote"] == DBNull.Value;
            
                            case "Description": return Row["Description"] == DBNull.Value;
            
                            case "Notes": return Row["Notes"] == DBNull.Value;
            
                            case "Inactive": return Row["Inactive"] == DBNull.Value;
                                
                            case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                                
                            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                                
                            default: break;
		  				}
		  				// Reaching here means the name matched no case, so a misspelled name looks
		  				// like a present value rather than raising an error.
		  				return false; 
 			 		} 
 			 	); 		
            }
            
            /// <summary>
            /// True when ERACodeUid, Code, Type, Inactive and UserDefined are present;
            /// LastModifiedDate is not checked.
            /// </summary>
            public override bool IsComplete
            {
                get {
                    // The && chain stops at the first missing column, so a row without ERACodeUid
                    // returns false without reading the rest. Unlike IsDBNullValue, these reads
                    // are made without the context read lock.
                    return
                            
                            Row[ "ERACodeUid" ] != DBNull.Value &&
                            
                            Row[ "Code" ] != DBNull.Value &&
                            
                            Row[ "Type" ] != DBNull.Value &&
                            
                            Row[ "Inactive" ] != DBNull.Value &&
                            
                            !(Row[ "UserDefined" ] == DBNull.Value);
                    }
            }
            
            /// <summary>
            /// Every column except the key returns null on DBNull, including the Inactive and
            /// UserDefined value types, which come back boxed otherwise.
            /// </summary>
            public override object GetProperty( string propName )
            {
                
                // Each case tests the raw row before it calls the typed getter, so the getter runs
                // only when a value is present.
                switch( propName )
                {
                
                    case "ERACodeUid" :
                        // ERACodeUid skips the DBNull test and always goes straight to its getter.
                        return ERACodeUid;
                    
                    case "ExternalID" :
                        return ( Row[ "ExternalID" ] == DBNull.Value ? null : (object)( ExternalID ) );
                    
                    case "Code" :
                        return ( Row[ "Code" ] == DBNull.Value ? null : (object)( Code ) );
                    
                    case "Type" :
                        return ( Row[ "Type" ] == DBNull.Value ? null : (object)( Type ) );
                    
                    case "StatementNote" :
                        return ( Row[ "StatementNote" ] == DBNull.Value ? null : (object)( StatementNote ) );
                    
                    case "InternalNote" :
                        return ( Row[ "InternalNote" ] == DBNull.Value ? null : (object)( InternalNote ) );
                    
                    case "Description" :
                        return ( Row[ "Description" ] == DBNull.Value ? null : (object)( Description ) );
                    
                    case "Notes" :
                        return ( Row[ "Notes" ] == DBNull.Value ? null : (object)( Notes ) );
                    
                    case "Inactive" :
                        // Example: a row holding true yields a boxed true, and a row holding
                        // DBNull yields null, so callers can tell an unset value from false.
                        return ( Row[ "Inactive" ] == DBNull.Value ? null : (object)( Inactive ) );
                    
                    case "UserDefined" :
                        return ( Row[ "UserDefined" ] == DBNull.Value ? null : (object)( UserDefined ) );
                    
                    case "LastModifiedDate" :
                        // The value returned is the local time from the LastModifiedDate getter,
                        // not the raw UTC value held in the row.
                        return ( Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object)( LastModifiedDate ) );
                    
                }
                // Names are matched exactly and case-sensitively, so a wrong-case name such as
                // "code" also ends up in the Neo base class.
                return base.GetProperty( propName );
            }

            #endregion
        }
}
