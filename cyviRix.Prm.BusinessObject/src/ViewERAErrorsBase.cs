/*
 * Exposes one row of the ViewERAErrors view as an entity: each property reads its column from the
 * underlying DataRow through GetRowValue, and no setters are defined. GetProperty and
 * IsDBNullValue handle lookup by name, turning database nulls into a null result or a true flag.
 * IsComplete checks the four columns it treats as mandatory. SequenceNull and IsDBNullValue read
 * the row inside a read lock taken on the context's EntityObjectLock for this entity's table name.
 * LastModifiedDate converts its stored UTC value to local time on every read.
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
        /// Represents entity ViewERAErrors
        /// </summary>     
        [ExcludeFromCodeCoverage]
        public class ViewERAErrorsBase:
            EntityObject<ViewERAErrors>
        {
        
			/// <summary>
			/// Object constructor - Do not use directly
			/// </summary>
            public ViewERAErrorsBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) 
            {
						
				bool isCreated = this.IsCreated;
				

				
            }


            #region Public properties
            
            /// <summary>
            /// Like the other Guid properties, it has no nullable counterpart, and GetProperty
            /// returns its value without first checking the row for DBNull.
            /// </summary>
            public virtual System.Guid Uid
            {
                
                
                get { return GetRowValue< System.Guid >("Uid",false); }
                
            }
                        
            public virtual System.Guid ERATransactionSetUid
            {
                
                
                get { return GetRowValue< System.Guid >("ERATransactionSetUid",false); }
                
            }
                        
            public virtual string ReferenceID
            {
                
                
                get { return GetRowValue< string >("ReferenceID",true); }
                
            }
                        
            public virtual System.Guid ERAClaimPaymentInfoUid
            {
                
                
                get { return GetRowValue< System.Guid >("ERAClaimPaymentInfoUid",false); }
                
            }
                        
            public virtual string ClaimSubmitterId
            {
                
                
                get { return GetRowValue< string >("ClaimSubmitterId",false); }
                
            }
                        
            public virtual System.Guid ERAServicePaymentInfoUid
            {
                
                
                get { return GetRowValue< System.Guid >("ERAServicePaymentInfoUid",false); }
                
            }
                        
            public virtual string ProcedureCode
            {
                
                
                get { return GetRowValue< string >("ProcedureCode",false); }
                
            }
                        
            public virtual string ErrorText
            {
                
                
                get { return GetRowValue< string >("ErrorText",true); }
                
            }
                        
            
            			
			/// <summary>
			/// LastModifiedDate is of type DateTimeBehavior.Utc
			/// The stored UTC value is returned converted to the local time of the computer calling this method.
			/// DateTime.MinValue is returned unchanged.
			/// </summary>
			public virtual DateTime LastModifiedDate
			{
				get 
				{ 
					DateTime lastModifiedDate = GetRowValue< DateTime >("LastModifiedDate",true); 
					// Converting MinValue would move it away from MinValue in time zones ahead of
					// UTC, so callers comparing against MinValue would miss it; any other value is
					// shifted, e.g. a stored 10:00 on a machine at UTC+2 is returned as 12:00.
					return (lastModifiedDate == DateTime.MinValue) ? lastModifiedDate : lastModifiedDate.ToLocalTime();
				}
				
				
				
			}
            
                        
            
            /// <summary>
            /// Returns the raw Int64; SequenceNull is the variant that reports a missing value as
            /// null.
            /// </summary>
            public virtual Int64 Sequence
            {
                
                
                get { return GetRowValue< Int64 >("Sequence",false); }
                
            }
            
            public virtual System.Nullable< Int64 > SequenceNull
            {
                get
					{ 
						object val;
						// Both the DBNull test and the follow-up read of Sequence run inside the
						// delegate passed to PerformUsingReadLock, keyed by this entity's table
						// name.
						return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () =>
						{
							val = Row["Sequence"];
		  					if(val == DBNull.Value)
		  					{
		  						return default(System.Nullable<Int64>);
							}
		  					// For a non-null column the Sequence getter is reused and its value
		  					// wrapped, so a stored 42 comes back as a nullable 42.
		  					return new System.Nullable<Int64>(Sequence);
						  }						  
  						);
  					}
                
                
            }
                        

            #endregion
            
            #region Overrides
            
            public override bool IsDBNullValue( string propName )
            {
                
                // Each recognised name compares its column with DBNull under the read lock; an
                // unrecognised name is treated as not null and returns false rather than throwing.
                return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () => 
					{ 
						switch( propName )
		  			    {
		  			
                            case "Uid": return Row["Uid"] == DBNull.Value;
                                
                            case "ERATransactionSetUid": return Row["ERATransactionSetUid"] == DBNull.Value;
                                
                            case "ReferenceID": return Row["ReferenceID"] == DBNull.Value;
                                
                            case "ERAClaimPaymentInfoUid": return Row["ERAClaimPaymentInfoUid"] == DBNull.Value;
            
                            case "ClaimSubmitterId": return Row["ClaimSubmitterId"] == DBNull.Value;
                                
                            case "ERAServicePaymentInfoUid": return Row["ERAServicePaymentInfoUid"] == DBNull.Value;
            
                            case "ProcedureCode": return Row["ProcedureCode"] == DBNull.Value;
                                
                            case "ErrorText": return Row["ErrorText"] == DBNull.Value;
                                
                            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                                
                            case "Sequence": return Row["Sequence"] == DBNull.Value;
                                
                            default: break;
		  				}
		  				return false; 
 			 		} 
 			 	); 		
            }
            
            public override bool IsComplete
            {
                get {
                    // The entity is complete only when Uid, ERATransactionSetUid, ReferenceID and
                    // ErrorText are all present, and the remaining columns may be null. The last
                    // test is written as a negated equality but means the same as the others.
                    return
                            
                            Row[ "Uid" ] != DBNull.Value &&
                            
                            Row[ "ERATransactionSetUid" ] != DBNull.Value &&
                            
                            Row[ "ReferenceID" ] != DBNull.Value &&
                            
                            !(Row[ "ErrorText" ] == DBNull.Value);
                    }
            }
            
            public override object GetProperty( string propName )
            {
                
                // Guid columns are returned through their getters; every other column yields null
                // when the row holds DBNull, so callers get null rather than whatever the typed
                // getter would produce for a missing value.
                switch( propName )
                {
                
                    case "Uid" :
                        return Uid;
                    
                    case "ERATransactionSetUid" :
                        return ERATransactionSetUid;
                    
                    case "ReferenceID" :
                        return ( Row[ "ReferenceID" ] == DBNull.Value ? null : (object)( ReferenceID ) );
                    
                    case "ERAClaimPaymentInfoUid" :
                        return ERAClaimPaymentInfoUid;
                    
                    case "ClaimSubmitterId" :
                        return ( Row[ "ClaimSubmitterId" ] == DBNull.Value ? null : (object)( ClaimSubmitterId ) );
                    
                    case "ERAServicePaymentInfoUid" :
                        return ERAServicePaymentInfoUid;
                    
                    case "ProcedureCode" :
                        return ( Row[ "ProcedureCode" ] == DBNull.Value ? null : (object)( ProcedureCode ) );
                    
                    case "ErrorText" :
                        return ( Row[ "ErrorText" ] == DBNull.Value ? null : (object)( ErrorText ) );
                    
                    case "LastModifiedDate" :
                        return ( Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object)( LastModifiedDate ) );
                    
                    case "Sequence" :
                        return ( Row[ "Sequence" ] == DBNull.Value ? null : (object)( Sequence ) );
                    
                }
                // Names outside this entity's columns are handed to the base EntityObject
                // implementation.
                return base.GetProperty( propName );
            }

            #endregion
        }
}
