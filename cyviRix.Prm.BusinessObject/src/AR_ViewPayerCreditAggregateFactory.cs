using System;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Factory for AR_ViewPayerCreditAggregate
	/// <para>
	///  For View classes this object factory inherits from ObjectFactoryView which implements ObjectFactoryBase
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditAggregateFactory : ObjectFactoryView<AR_ViewPayerCreditAggregate>
	{
		/// <summary>
		/// Constructor used internally by aFactory managers
		/// </summary>
		public AR_ViewPayerCreditAggregateFactory(ObjectContext context) : base(context) {}

		#region "Custom Source"

		/// <summary>
		/// ReplaceObject uses ReloadObject, so the PayerCreditUid row is read again from the view
		/// even when it is already cached.
		/// </summary>
		public AR_ViewPayerCreditAggregate ReplaceObject(System.Guid arg0)
        { 
			return base.ReloadObject(new object[] { arg0 }); 
		} 
		#endregion Custom

		/// <summary>
		/// Find an object by it's PayerCreditUid.  Return null of no object is found.
		/// </summary>
		/// <param name="arg0">PayerCreditUid</param>
		/// <returns></returns>
		public AR_ViewPayerCreditAggregate FindObject(System.Guid arg0)
        { 
			// The key goes in a one-element array that matches the single PayerCreditUid primary
			// key column.
			return FindObject(new object[] { arg0 }); 
		}

		#region "Custom Source"
		#endregion

		/// <summary>
		/// Find a AR_ViewPayerCreditAggregate list given a RDB boolean query.   Return an empty list if no object is found.
		/// </summary>
		/// <param name="q">Qualifier format string</param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> Find(Qualifier q)
        {  
			// Returns an empty list, not null, when nothing matches.
			return base.Find(q);
		}

		/// <summary>
		/// Search for a list of AR_ViewPayerCreditAggregate based upon a RDB query.   Return an empty list if no object is found.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string.   Parameters are denoted in the qualifier by %@ symbol</param>
		/// <returns>Returns a list of objects.   Returns an empty list if no object is found</returns>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> Find(string qualifierFormat, params object[] parameters)
		{  
			// Placeholders marked %@ take their values from parameters by position; a count
			// mismatch fails while the qualifier is being formatted.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);  
			return base.Find(qual);
		}
		#region "Custom Source"

		#endregion


		/// <summary>
		/// Returns batch of entity objects from stored procedure with custom result set
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Stored procdure arguments to pass to the stored procdure</param>
		/// <returns>Returns collection of AR_ViewPayerCreditAggregate entity object</returns>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure has to return the view's columns, including PayerCreditUid, for
			// rows to map to entities.
			return (IEntityObjectList<AR_ViewPayerCreditAggregate>) this.FindStoredProcedure(sSPName, args); 
		}


		/// <summary>
		///  Load all objects into the factory, and then return the list from the factory.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> FindAllObjects()
		{  
			// This reads the whole view into the factory cache before returning the list.
			return (IEntityObjectList<AR_ViewPayerCreditAggregate>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns batch of entity objects fresh from database from stored procedure with custom result set. Any existing objects in the EO cache will be reloaded.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Stored procdure arguments to pass to the stored procdure</param>
		/// <returns>Returns collection of AR_ViewPayerCreditAggregate entity object</returns>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this replaces rows already held in the context with the
			// freshly read values.
			return (IEntityObjectList<AR_ViewPayerCreditAggregate>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
