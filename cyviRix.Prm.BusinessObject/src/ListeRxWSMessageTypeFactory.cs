/*
 * Binds the generic table factory to ListeRxWSMessageType so callers can create, reload and find
 * message types by their Guid key or by qualifier strings. Each keyed method wraps the single Guid
 * in a one-element array, the base's key form. The list methods cast base results to the typed
 * list interface.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A class to create new ListeRxWSMessageType objects and to search for existing ListeRxWSMessageType objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxWSMessageTypeFactory : ObjectFactoryTable<ListeRxWSMessageType>
	{
	  /// <exclude/>
	  public ListeRxWSMessageTypeFactory(ObjectContext context)
		  : base(context) { }

		/// <summary>
		/// Creates a new ListeRxWSMessageType
		/// </summary>
		/// <exclude/>
		public ListeRxWSMessageType CreateObject(System.Guid pkvalue)
		{
			// The Guid becomes the only element of the key array.
			return CreateObject(new object[] { pkvalue });
		}

		/// <exclude/>
		public ListeRxWSMessageType ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject is a keyed wrapper around ReloadObject.
			return ReloadObject(new object[] { arg0 });
		}

		/// <exclude/>
		public ListeRxWSMessageType FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are first turned into a Qualifier, then
			// searched exactly as in the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list; a result of any other type
			// makes the cast throw InvalidCastException.
			return (IEntityObjectList<ListeRxWSMessageType>)FindStoredProcedure(sSPName, args);
		}

		/// <exclude/>
		/// <returns> Returns a collection of all available {@link ListeRxWSMessageType}s.</returns>
		new public IEntityObjectList<ListeRxWSMessageType> FindAllObjects()
		{
			// Declared with new to hide the base FindAllObjects behind a typed return.
			return (IEntityObjectList<ListeRxWSMessageType>)base.FindAllObjects();
		}


		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, casting Context to
			// ObjectContext first.
			return (IEntityObjectList<ListeRxWSMessageType>)((ObjectContext)Context).ReplaceEntityList(sSPName, args);
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built the same way as in Find, with limit passed on to the base
			// unchanged.
			return (IEntityObjectList<ListeRxWSMessageType>)base.FindWithLimit(limit, q);
		}
	}
}
