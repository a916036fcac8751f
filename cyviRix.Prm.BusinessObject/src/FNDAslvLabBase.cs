/*
 * Exposes a lab record held in a DataRow as read-only typed properties, with no setters shown.
 * Each typed property reads its column through GetRowValue. The nullable variants and
 * IsDBNullValue take the context's entity read lock, keyed by the map's table name, and test Row
 * for DBNull before touching the value. GetProperty boxes any of the nine known columns by name,
 * turns DBNull into null, and hands any other name to the base class.
 */
#pragma warning disable 1591 // disable warning about missing comments...
#pragma warning disable 162 // disable warning about unreachable code

namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage]
    public class FNDAslvLabBase : EntityObject<FNDAslvLab>
    {
    	
        /// <summary>
        /// The local is never used again; only the side effect of evaluating IsCreated matters.
        /// </summary>
        public FNDAslvLabBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The following code evaluates a property to force the EntityObject to complete loading in here...
            bool __mapLoaded = this.IsCreated;
        }
        
        /// <summary>
        /// The second argument to GetRowValue is false for every property in this class.
        /// </summary>
        public virtual System.Guid PK
		{
			get	{ return this.GetRowValue<System.Guid>("PK", false); }
		}

        public virtual string Code
		{
			get	{ return this.GetRowValue<string>("Code", false); }
		}
		
        public virtual string Description
		{
			get	{ return this.GetRowValue<string>("Description", false); }
		}
		
        public virtual string AbnormalFlag
		{
			get	{ return this.GetRowValue<string>("AbnormalFlag", false); }
		}
		
        public virtual NeoDate OrderDate
		{
			get	{ return this.GetRowValue<NeoDate>("OrderDate", false); }
		}
		
        public virtual NeoDate ResultDate
		{
			get	{ return this.GetRowValue<NeoDate>("ResultDate", false); }
		}
		
        public virtual string OrderStatus
		{
			get	{ return this.GetRowValue<string>("OrderStatus", false); }
		}
		
        /// <summary>
        /// This returns a plain int, so callers that must tell a missing quantity from a stored one
        /// should use QtyNull or IsDBNullValue("Qty").
        /// </summary>
        public virtual int Qty
		{
			get	{ return this.GetRowValue<int>("Qty", false); }
		}

        /// <summary>
        /// The DBNull test and the typed read both run inside one read lock. For example, a DBNull
        /// cell yields null and a stored 5 yields 5.
        /// </summary>
        public virtual int? QtyNull
		{
			get	{ return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
						(Row["Qty"] != DBNull.Value ? (int?)this.Qty : null)); }
		}
		
        public virtual int ResultStatusID
		{
			get	{ return this.GetRowValue<int>("ResultStatusID", false); }
		}

        /// <summary>
        /// This follows the same pattern as QtyNull, so a DBNull ResultStatusID comes back as null
        /// rather than going through the int getter.
        /// </summary>
        public virtual int? ResultStatusIDNull
		{
			get	{ return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
						(Row["ResultStatusID"] != DBNull.Value ? (int?)this.ResultStatusID : null)); }
		}
		

        /// <summary>
        /// It compares the named cell with DBNull while holding the same read lock the nullable
        /// getters use.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
				
					case "PK": return Row["PK"] == DBNull.Value;
						
					case "Code": return Row["Code"] == DBNull.Value;
						
					case "Description": return Row["Description"] == DBNull.Value;
						
					case "AbnormalFlag": return Row["AbnormalFlag"] == DBNull.Value;
						
					case "OrderDate": return Row["OrderDate"] == DBNull.Value;
						
					case "ResultDate": return Row["ResultDate"] == DBNull.Value;
						
					case "OrderStatus": return Row["OrderStatus"] == DBNull.Value;
						
					case "Qty": return Row["Qty"] == DBNull.Value;
						
					case "ResultStatusID": return Row["ResultStatusID"] == DBNull.Value;
						
				}
				// Any name outside the nine columns falls through to false, so it reports "not
				// null" instead of raising an error.
				return false;
			});
        }
        
        
        public override bool IsComplete   
        {   // This is used to tell if the object has been loaded all of it properties...
            // Only PK is tested, so an object counts as complete even when every other column is
            // still DBNull.
            get { return !(Row["PK"] == DBNull.Value); }
        }
        
        
        /// <summary>
        /// Value-type columns are boxed, and DBNull cells come back as null. Unlike IsDBNullValue,
        /// this switch takes no read lock of its own.
        /// </summary>
        public override object GetProperty(string propName)
        {
			switch (propName)
			{

				// PK has no DBNull check and goes straight to the Guid getter.
				case "PK": return this.PK;
					
				case "Code": return (Row["Code"] != DBNull.Value ? (System.String)this.Code : null);
					
				case "Description": return (Row["Description"] != DBNull.Value ? (System.String)this.Description : null);
					
				case "AbnormalFlag": return (Row["AbnormalFlag"] != DBNull.Value ? (System.String)this.AbnormalFlag : null);
					
				case "OrderDate": return (Row["OrderDate"] != DBNull.Value ? (object)this.OrderDate : null);
					
				case "ResultDate": return (Row["ResultDate"] != DBNull.Value ? (object)this.ResultDate : null);
					
				case "OrderStatus": return (Row["OrderStatus"] != DBNull.Value ? (System.String)this.OrderStatus : null);
					
				case "Qty": return (Row["Qty"] != DBNull.Value ? (object)this.Qty : null);
					
				case "ResultStatusID": return (Row["ResultStatusID"] != DBNull.Value ? (object)this.ResultStatusID : null);
					

			}
			// Names not listed above are resolved by the base EntityObject.
			return base.GetProperty(propName);
        }
    }
}

#pragma warning restore 649
#pragma warning restore 162
#pragma warning restore 1591 //re-enable warning about missing comments...
