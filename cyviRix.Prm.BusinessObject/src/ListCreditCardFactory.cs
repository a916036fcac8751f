#pragma warning disable 108
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// Generated class to create entity objects.
	/// <br> </br>
	/// This class is automatically generated and updated. 
	/// You should not modify it!
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCreditCardFactory : ObjectFactoryTable<ListCreditCard>
	{
		public ListCreditCardFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new (mostly empty) object.
		/// </summary>
		public ListCreditCard CreateObject(System.Guid pkvalue)
		{
			// The key comes from the caller; the constructor only generates a Guid when the key
			// column is still DBNull.
			return base.CreateObject(pkvalue);		
		}

		/// <summary>
		/// Creates a new copy of the object.
		/// </summary>
		public ListCreditCard ReplaceObject(System.Guid arg0)
		{
			// Reloads the object from the store by key, replacing the cached copy rather than
			// making a detached clone.
			return base.ReloadObject(arg0);		
		}

		/// <summary>
		/// Returns an existing object.
		/// </summary>
		public ListCreditCard FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns the objects that match qualifier.
		/// </summary>
		public IEntityObjectList<ListCreditCard> Find(Qualifier q)
		{
			return (IEntityObjectList<ListCreditCard>)base.Find(q);
		}

		/// <summary>
		/// Same as ObjectFactory.Find.
		/// </summary>
		/// <param name="qualifierFormat"> 
		/// <see cref="Qualifier.Format(string, string[])">See Qualifier.Format for more details.</see>
		/// </param>
		/// <param name="parameters">
		/// Any number of parameters can be passed to the function. A parameter can be one of the following types: <see cref="IEntityObject">entity object</see>,
		/// <see cref="EntityObjectList{E}">list of entity objects</see>, enum, string, number, guid, datetime, or array.
		/// </param>
		public IEntityObjectList<ListCreditCard> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is turned into a Qualifier first, so formatting errors surface
			// before any query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
	
		public IEntityObjectList<ListCreditCard> FetchEntityList(string sSPName, params Object[] args){
			// The result of the named stored procedure is cast to the typed list, so the procedure
			// must return rows in this table's shape.
			return (IEntityObjectList<ListCreditCard>)base.FindStoredProcedure(sSPName, args);
										}
	
		public IEntityObjectList<ListCreditCard> FindAllObjects()
		{
			return (IEntityObjectList<ListCreditCard>)base.FindAllObjects();
		}
	
		public IEntityObjectList<ListCreditCard> ReplaceEntityList(string sSPName, params Object[] args){
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the factory's stored-procedure lookup.
			return (IEntityObjectList<ListCreditCard>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns the objects that match qualifier from top of the result.
		/// </summary>
		/// <param name="limit"> 
		/// please input a number large than 0. This method will return the records from top to the number your input.
		/// </param>
		/// <param name="qualifierFormat"> 
		/// <see cref="Qualifier.Format(string, string[])">See Qualifier.Format for more details.</see>
		/// </param>
		/// <param name="parameters">
		/// Any number of parameters can be passed to the function. A parameter can be one of the following types: <see cref="IEntityObject">entity object</see>,
		/// <see cref="EntityObjectList{E}">list of entity objects</see>, enum, string, number, guid, datetime, or array.
		/// </param>
		public IEntityObjectList<ListCreditCard> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The row limit is passed through unchecked; the doc comment asks callers for a value
			// above zero.
			return (IEntityObjectList<ListCreditCard>)base.FindWithLimit(limit, q);
		}
		
	}
}
#pragma warning restore 108
