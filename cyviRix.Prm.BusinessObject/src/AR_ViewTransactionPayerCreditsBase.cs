/*
 * Exposes one row of the AR_ViewTransactionPayerCredits view as a read-only entity with typed
 * getters for TransactionUid, PayerCreditUid and Count. Count may hold DBNull, so CountNull and
 * GetProperty check the raw row cell first and return null before the typed getter is reached.
 * CountNull and IsDBNullValue read the row inside a read lock taken from the context's
 * EntityObjectLock for this entity's table name. GetProperty and IsComplete read the row without
 * that lock.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]    
    public class AR_ViewTransactionPayerCreditsBase : Neo.Framework.EntityObject<AR_ViewTransactionPayerCredits> {
        public AR_ViewTransactionPayerCreditsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
        	if (IsCreated) { }
        }
        public virtual System.Guid TransactionUid {
            get {
                return this.GetRowValue<System.Guid>("TransactionUid", false);
            }
        }
        public virtual System.Guid PayerCreditUid {
            get {
             	return this.GetRowValue<System.Guid>("PayerCreditUid", false);
            }
        }
        public virtual long Count {
            get {
                return this.GetRowValue<long>("Count", false);
            }
        }
        /// <summary>
        /// Nullable form of Count. A DBNull cell yields null; otherwise the typed Count value is
        /// returned, so a row holding 3 gives 3.
        /// </summary>
        public virtual System.Nullable<long> CountNull 
		{			
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<long>>(Context.EntityObjectLock, emap.TableName, 
					delegate { 
						object v = this.Row["Count"];
	    				if (v == DBNull.Value) {
		    				return null;
	    				}

		    			return Count;
					});
			 }
		}

        public override bool IsDBNullValue(string propName)
        {
			// The whole switch runs under the read lock. Names other than the three columns report
			// false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate
			{	  
	            switch (propName) {
				    	case "TransactionUid": {
				    		return (this.Row["TransactionUid"] == DBNull.Value);
				    	}
				    	case "PayerCreditUid": {
				    		return (this.Row["PayerCreditUid"] == DBNull.Value);
				    	}
				    	case "Count": {
				    		return (this.Row["Count"] == DBNull.Value);
				    	}
	            }
	
            	return false;
			});
        }

        /// <summary>Returns whether the entity has been properly initialized with all necessary data.</summary>
        /// <remarks>Property to check for incomplete entities.</remarks>
        /// <returns>A boolean value indicating whether the entity has been marked complete.</returns>
        public override bool IsComplete {
        	get {
                // Only TransactionUid, the primary key column, decides completeness, so a row with
                // a null PayerCreditUid or Count still counts as complete.
                return !(this.Row["TransactionUid"] == DBNull.Value);
            }
        }

        /// <summary>Returns the value of the specified property.</summary>
        /// <param name="propName">The name of the property to return.</param>
        /// <returns>The property value.</returns>
        public override object GetProperty(string propName)
        {
            switch (propName) {
			    	case "TransactionUid": {
			    		return TransactionUid;
			    	}
			    	case "PayerCreditUid": {
			    		return PayerCreditUid;
			    	}
			    	case "Count": {
			    		// Checked here so that a DBNull Count comes back as null instead of going
			    		// through the typed getter.
			    		if (this.Row["Count"] == DBNull.Value) {
				    		return null;
			    		}
			    		
		    			return Count;
			    	}
            }
            // Any other property name is handled by the EntityObject base.
            return base.GetProperty(propName);
        }
    }
}
