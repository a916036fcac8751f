using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is used to create new and retrieve existing ListResidenceType objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListResidenceTypeFactory : ObjectFactoryTable<ListResidenceType>
	{
    
		public ListResidenceTypeFactory(ObjectContext context)
			: base(context) {}
		
		
		/// <summary>
		/// This method will create a new object with the data identified by pkvalue.
		/// </summary>
		public ListResidenceType CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped as a one-element array because the table has a single Guid
			// primary key column.
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		///  Reload a ListResidenceType that has already been created.  Null is returned if the object cannot be found.
		/// </summary>
		public ListResidenceType ReplaceObject(System.Guid arg0)
		{
			return (ListResidenceType) base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		///  This method finds a ListResidenceType based on the identity of the object in the database.  If the object is created in the context of another
		///    ListResidenceType then that object is returned without querying the database.  If the object does not exist in the database null is returned.
		/// </summary>
		public ListResidenceType FindObject(System.Guid arg0)
		{
			return (ListResidenceType) base.FindObject(new object[] {arg0});
		}

		/// <summary>
		///  This method returns an EntityObjectList<ListResidenceType> that match the qualifer criteria.
		///    Note that the order of the objects returned is undetermined but is
		///    some qualification objects may result in a specific order.
		/// </summary>
		public IEntityObjectList<ListResidenceType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListResidenceType> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters; a mismatch between
			// placeholders and parameters is reported by Qualifier.Format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///  This method returns an EntityObjectList<ListResidenceType> from a stored procedure.
		/// </summary>
		public IEntityObjectList<ListResidenceType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListResidenceType>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		///  This method returns all ListResidenceType objects of
		///    this factories type.
		///    Note that the order of the objects returned is undetermined but is
		///    some qualification objects may result in a specific order.  
		/// </summary>
		public IEntityObjectList<ListResidenceType> FindAllObjects()
		{
			return (IEntityObjectList<ListResidenceType>) base.FindAllObjects();
		}

		/// <summary>
		///  Replace all the objects in this objects store with a new result from a stored procedure.
		///    Any objects that are part of the result will be created or replaced by new versions.
		///    Any objects currently in this factories objects that match the type of this factory and are not part
		///    of the result set will be REMOVED from the factory   	
		/// </summary>
		public IEntityObjectList<ListResidenceType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListResidenceType>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// At most limit matching objects are returned, filtered by the same qualifier format as
		/// Find.
		/// </summary>
		public IEntityObjectList<ListResidenceType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListResidenceType>)base.FindWithLimit(limit, q);
		}
	}
}
