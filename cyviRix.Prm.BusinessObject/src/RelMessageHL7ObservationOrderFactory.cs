using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// This class provides simplified programmatic access to database backed objects of type RelMessageHL7ObservationOrder
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class RelMessageHL7ObservationOrderFactory : ObjectFactoryTable<RelMessageHL7ObservationOrder>
{

/// <summary>
/// All lookups and creations go through the given context and its cache.
/// </summary>
public RelMessageHL7ObservationOrderFactory (ObjectContext context) : base(context)
{
}

    /// <summary>
    /// This method creates a new instance of RelMessageHL7ObservationOrder ObjectFactory instance.
    /// </summary>
	public RelMessageHL7ObservationOrder  CreateObject(System.Guid pkvalue  ) 
	{
    	// The key is wrapped in an array because the base handles composite keys; this table has
    	// one Guid key.
    	return base.CreateObject(new object[] {pkvalue });
   	}
	
    /// <summary>
    /// This method replaces the object instance in the ObjectContext cache.
    /// </summary>
	public RelMessageHL7ObservationOrder ReplaceObject(System.Guid arg0)
	{
		// Reloads the object for that key so the cached instance is replaced with fresh data.
		return (RelMessageHL7ObservationOrder) base.ReloadObject( new object[]{arg0} );
	}
   
    /// <summary>
    /// This method locates an existing RelMessageHL7ObservationOrder object.
    ///
    /// </summary>
	public RelMessageHL7ObservationOrder FindObject(System.Guid arg0) 
	{
    	// Finds the object for the key through the context; the result is cast to the typed class.
    	return (RelMessageHL7ObservationOrder) base.FindObject(new object[] { arg0 });
   	}

	/// <summary>
    /// This method will create a list of RelMessageHL7ObservationOrder objects based on the supplied Qualifier.
	/// <example>
	/// <code>
	/// Qualifier q = C_ORDERS.DateOrdered.Between(startDate,endDate) &amp; C_ORDERS.ORDER_STATUS.IsIn(enteredOrders);
	/// RelMessageHL7ObservationOrderList list = RelMessageHL7ObservationOrderFactory.Find(q);
	/// </code>
	///	</example>
	///	</summary>
	new public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  Find(Neo.Core.Qualifier q)
	{
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) base.Find( q);
	}

	/// <summary>
    /// This method will create a list of RelMessageHL7ObservationOrder objects based on the supplied qualifier format and parameters.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList list = RelMessageHL7ObservationOrderFactory.Find("C_ORDERS.DateOrdered@between&amp;C_ORDERS.ORDER_STATUS@in",startDate,endDate,enteredOrders);
	/// </code>
	///	</example>
	///	</summary>
    public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  Find(string qualifierFormat, params object[] parameters)
	{
		// The format string and parameters are turned into a Qualifier first, so parameter count
		// must match the placeholders.
		Neo.Core.Qualifier q =Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) base.Find( q );
	}

	/// <summary>
	/// This method will fetch a list of RelMessageHL7ObservationOrder objects by invoking the o-r mapper directly
	/// </summary>
    public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  FetchEntityList(string sSPName, params object[] args)
	{
		// Rows come from the named stored procedure; the arguments are passed in order.
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>)base.FindStoredProcedure(sSPName, args);	
	}
	
	/// <summary>
    /// This method will create a list of all RelMessageHL7ObservationOrder objects.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList list = RelMessageHL7ObservationOrderFactory.FindAllObjects();
	/// </code>
	/// </example>
	/// </summary>
	new public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  FindAllObjects()
	{
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) base.FindAllObjects();
	}
			
	/// <summary>
	/// This method replaces the location in the ObjectContext cache with a new object instance.
    /// The method will create a list of RelMessageHL7ObservationOrder objects based on the supplied qualifier format and parameters.
	/// <example>
	/// <code>
	/// RelMessageHL7ObservationOrderList list = RelMessageHL7ObservationOrderFactory.ReplaceEntityList("sp_MyProcedure", param1, param2);
	/// </code>
	///	</example>
	///	</summary>
    public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>  ReplaceEntityList(string sSPName, params object[] args)
	{
		// Goes straight to the context, so the cached list is replaced from the procedure result.
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) Context.ReplaceEntityList (sSPName, args);
	}
	
	/// <summary>
    /// This method will create a list of RelMessageHL7ObservationOrder objects based on the supplied qualifier format and parameters but bounded to no more than Limit.
	/// </summary>
    public Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
	{
		Neo.Core.Qualifier q =Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		// The same qualifier formatting as Find, with the result capped at limit rows.
		return (Neo.Core.IEntityObjectList<RelMessageHL7ObservationOrder>) base.FindWithLimit (limit, q);
	}

}

}
