using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entry point for creating, finding and loading ChargeCapture objects in one ObjectContext.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ChargeCaptureFactory : ObjectFactoryTable<ChargeCapture>
    {
        public ChargeCaptureFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Create a new object with the specified pk value
        /// </summary>
        /// <param name="pkvalue">primary key value</param>
        /// <returns>new object</returns>
        public ChargeCapture CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped into a single element array because the table has a single column
            // primary key.
            return CreateObject(new object[]{pkvalue});
        }

        public ChargeCapture ReplaceObject(Guid arg0)
        {
            // Reloads the row from the store and replaces the cached copy with it.
            return ReloadObject(new object[] { (object)arg0 } );
        }
        public ChargeCapture FindObject(Guid arg0)
        {
            // Looks up a single object by its Guid key.
            return FindObject(new object[] { (object)arg0 } );
        }
        public IEntityObjectList<ChargeCapture> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
       
        /// <summary>
        /// Find objects in the ChargeCapture table
        /// satisfying the specified criteria.
        /// </summary>
      	/// <param name="qualifierFormat">
        /// A qualifier Format string. 
	    /// Parameters are referenced by {} syntax
        /// </param>
      	/// <param name="parameters">
      	/// The objects to be inserted in the {} placeholders.
        /// You must specify the parameters in the same order
        /// as you have placeholders.
	    /// </param>
        /// <returns>List of ChargeCapture objects.</returns>
        /// <example>
        /// <code>
        /// IObjectList ChargeCaptures = ChargeCaptureFactory.Find("LastName={0} And FirstName={1}", "Smith", "John");
        /// </code>
        /// </example>
        public IEntityObjectList<ChargeCapture> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders are bound as parameters, not pasted into text, so the order of the
            // values must match the order of the placeholders.
            Neo.Core.Qualifier operand = Qualifier.Format(qualifierFormat,parameters);
            return base.Find(operand);
        }
        
        /// <summary>
        /// Find objects in the ChargeCapture table
        /// using stored procedure.
        /// </summary>
        /// <param name="args"> Optional parameters to pass to the stored procedure.
        /// the parameters must be in the same order as defined in the stored procedure</param>
        /// <returns>List of ChargeCapture objects.</returns>
        /// <example>
        /// <code>
        /// IObjectList ChargeCaptures = ChargeCaptureFactory.FetchEntityList("SP_GetBusiness");
        /// </code>
        /// </example>
        public IEntityObjectList<ChargeCapture> FetchEntityList(string sSPName, params object[] args)
        {
            // Arguments are passed in position order. A mismatch with the procedure's parameter
            // list fails in the database.
            return (IEntityObjectList<ChargeCapture>)FindStoredProcedure( sSPName, args);
        }
        
        /// <summary>
        /// Find all objects on the ChargeCapture table.
        /// Caution: Use this when you know that the table will always 
        /// have a relatively small number of rows.
        /// </summary>
        /// <returns>List of ChargeCapture objects.</returns>
        /// <example>
        /// <code>
        /// IObjectList allChargeCaptures = ChargeCaptureFactory.FindAllObjects();
        /// </code>
        /// </example>
        public IEntityObjectList<ChargeCapture> FindAllObjects()
        {
            return (IEntityObjectList<ChargeCapture>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Find objects in the ChargeCapture table
        /// using stored procedure.
        /// </summary>
        /// <param name="args"> Optional parameters to pass to the stored procedure.
        /// the parameters must be in the same order as defined in the stored procedure</param>
        /// <returns>List of ChargeCapture objects.</returns>
        /// <example>
        /// <code>
        /// IObjectList ChargeCaptures = ChargeCaptureFactory.ReplaceEntityList("SP_GetBusiness");
        /// </code>
        /// </example>
        public IEntityObjectList<ChargeCapture> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, rows loaded this way replace the objects already held in the
            // context.
            return (IEntityObjectList<ChargeCapture>)this.Context.ReplaceEntityList( sSPName, args);
        }

        /// <summary>
        /// Find objects in the ChargeCapture table
	    /// satisfying the specified criteria.
        /// Limit the number of objects found. Amek sure that you have an index on
        /// the property(columns) that you are using to find the object for performance.
        /// </summary>
        /// <param name="qualifierFormat">
        /// A qualifier Format string. 
	    /// Parameters are referenced by {} syntax
        /// </param>
        /// <param name="parameters">
        /// The objects to be inserted in the {} placeholders.
        /// You must specify the parameters in the same order
        /// as you have placeholders. The maximum number of
        /// rows returned is limited by <paramref name="limit"/>.
	    /// </param>
	    /// <param name="limit">
	    /// Limit the number of objects returned.
	    /// </param>
        /// <returns>List of ChargeCapture objects.</returns>
        /// <example>
        /// <code>
        /// IObjectList ChargeCaptures = ChargeCaptureFactory.FindWithLimit(100,"LastName={0} And FirstName={1}", "Smith", "John");
        /// </code>
        /// If <paramref name="limit"/> is 100, but the number of rows returned would have otherwise been 500.
        /// only 100 rows will be returned. 
        /// </example>
        public IEntityObjectList<ChargeCapture> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the rows taken from the store, and the qualifier is built the same
            // way as in Find.
            Neo.Core.Qualifier operand = Qualifier.Format(qualifierFormat,parameters);
            return (IEntityObjectList<ChargeCapture>)FindWithLimit(limit, operand);
        }

    }
}
