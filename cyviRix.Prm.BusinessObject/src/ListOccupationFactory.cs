/*
 * Gives typed access to stored occupation entities by passing each lookup to ObjectFactoryTable or
 * the ObjectContext and casting the result to ListOccupation or its list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// This is object class is used to create entity list that maps with the database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOccupationFactory : ObjectFactoryTable<ListOccupation>
	{
		public ListOccupationFactory(ObjectContext context) : base(context)
		{
		}

		public ListOccupation CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Replacement reloads the object with the given key through ReloadObject instead of
		/// creating a new one.
		/// </summary>
		public ListOccupation ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(arg0);
		}
		public ListOccupation FindObject(System.Guid arg0)
        {
            return (ListOccupation)base.FindObject(arg0);
		}

		public IEntityObjectList<ListOccupation> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the filter from the format string and parameters before the
		/// search runs.
		/// </summary>
		public IEntityObjectList<ListOccupation> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args and casts the untyped result; a result of
		/// another list type fails the cast with InvalidCastException.
		/// </summary>
		public IEntityObjectList<ListOccupation> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListOccupation>)this.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListOccupation> FindAllObjects()
		{
			return (IEntityObjectList<ListOccupation>)base.FindAllObjects();
		}
		public IEntityObjectList<ListOccupation> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListOccupation>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit is passed through to FindWithLimit together with the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListOccupation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListOccupation>)base.FindWithLimit(limit, q);
		}
	}
}
