/*
 * Typed lookup and creation front end for ListSymptom rows. Each method wraps a call on the
 * generic ObjectFactoryTable base or on the ObjectContext, then casts the untyped result back to
 * ListSymptom or IEntityObjectList<ListSymptom>. A single Guid key is boxed into a one-element
 * object array because the base calls take keys as arrays.
 */
using System;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region cyviRix.Prm.BusinessObject.ListSymptom
	/// <summary>
	/// Factory methods for cyviRix.Prm.BusinessObject.ListSymptom
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSymptomFactory : ObjectFactoryTable<ListSymptom>
	{
		public ListSymptomFactory(ObjectContext context) : base(context){ }
		#region PrimaryKey
		
		/// <summary>
		/// The one-element array holds the SymptomUid value, which is the table's only primary key
		/// column.
		/// </summary>
		public ListSymptom CreateObject(Guid pkvalue)
		{
			return (ListSymptom)base.CreateObject(new object[]{ pkvalue });
		}
		#endregion
		#region ObjectRefresh
		public ListSymptom ReplaceObject(Guid arg0)
		{
			return (ListSymptom)base.ReloadObject(new object[]{ arg0 });
		}
		#endregion
		#region Finders
		/// <summary>
		/// Passing an object[] makes this call the inherited array overload rather than recurse
		/// into itself.
		/// </summary>
		public ListSymptom FindObject(Guid arg0)
		{
			return (ListSymptom)FindObject(new object[]{ arg0 });
		}
		public IEntityObjectList<ListSymptom> Find(Qualifier q)
		{
			return (IEntityObjectList<ListSymptom>)(base.Find(q));
		}
		/// <summary>
		/// The format string and its parameters are first turned into a Qualifier, then searched
		/// the same way as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSymptom>)(base.Find(q));
		}
		public IEntityObjectList<ListSymptom> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSymptom>)(base.FindStoredProcedure(sSPName, args));
		}		
		public IEntityObjectList<ListSymptom> FindAllObjects()
		{
			return (IEntityObjectList<ListSymptom>)(base.FindAllObjects());
		}
		/// <summary>
		/// Unlike FetchEntityList, this sends the stored procedure through the context's
		/// ReplaceEntityList instead of the factory base's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ListSymptom> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSymptom>)(this.Context.ReplaceEntityList(sSPName, args));
		}
		/// <summary>
		/// Get a limited count of model, avoid performance penalty loading entire table.
		/// </summary>
		/// <param name="limit">Maximum count to return.</param>
		public IEntityObjectList<ListSymptom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSymptom>)(base.FindWithLimit(limit, q));
		}
		#endregion
	}
	#endregion
}
