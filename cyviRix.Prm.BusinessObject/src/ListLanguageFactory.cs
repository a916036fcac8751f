using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a(n) ListLanguage object's factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLanguageFactory
		: ObjectFactoryTable<ListLanguage>
		{
		/// <summary>
		/// Initializes a new instance of the ListLanguageFactory class.
		/// </summary>
		/// <param name="context">An ObjectContext to associate this factory with.</param>
		/// <exception cref="Neo.Core.ObjectContextException">Factory creation requires a valid ObjectContext.</exception>
		public ListLanguageFactory (ObjectContext context) : base (context)
			{
			}

		/// <summary>
		/// Creates a new instance in the Data Source based on the specified by PK value.
		/// </summary>
		/// <param name="pkvalue">The Uid PK value for this ListLanguage.</param>
		/// <returns>A ListLanguage instance.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">The factory is in an invalid state because it is not associated with an ObjectContext.</exception>
		/// <exception cref="Neo.Core.EntityMapNotFoundException">No reffering EntityMap is associated with this Factory.</exception>
		public ListLanguage CreateObject(System.Guid pkvalue)
			{
			// The key is wrapped in an array for the base class, which accepts composite keys.
			return (base.CreateObject(new object [] { pkvalue }));
			}

		/// <summary>
		/// Reads the row again from the data source instead of returning the cached instance.
		/// </summary>
		public ListLanguage ReplaceObject(System.Guid arg0)
			{
			return (base.ReloadObject(new object [] { arg0 }));
			}

		/// <summary>
		/// Looks up by primary key; the result for a missing key comes from the base class.
		/// </summary>
		public ListLanguage FindObject(System.Guid arg0)
			{
            return (base.FindObject(new object [] { arg0 }));
			}

		/// <summary>
		/// Finds all the ListLanguage having the specified search condition.
		/// </summary>
		/// <param name="q">A search parameter.</param>
		/// <returns>A collection of ListLanguage objects.</returns>
		public IEntityObjectList<ListLanguage> Find(Qualifier q)
			{
			return (base.Find(q));
			}

		/// <summary>
		/// Finds all the ListLanguage having the specified search condition.
		/// </summary>
		/// <param name="qualifierFormat">A format string where each argument is in the form of {n}, where 'n' is 0 based.</param>
		/// <param name="parameters">A variable length argument list containing the search parameters.</param>
		/// <returns>A collection of ListLanguage objects.</returns>
		public IEntityObjectList<ListLanguage> Find(string qualifierFormat, params object [] parameters)
			{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (base.Find(q));
			}

		/// <summary>
		/// Retrieves a collection of ListLanguage objects based on the result set of the specified stored procedure.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">A variable length argument list to be passed to the stored procedure.</param>
		/// <returns>A collection of ListLanguage objects that are the result of executing the stored procedure.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">The factory is in an invalid state because it is not associated with an ObjectContext.</exception>
		/// <exception cref="Neo.Core.EntityMapNotFoundException">No reffering EntityMap is associated with this Factory.</exception>
		public IEntityObjectList<ListLanguage> FetchEntityList(string sSPName, params object [] args)
			{
			// The cast assumes the stored procedure returns ListLanguage rows.
			return (IEntityObjectList<ListLanguage>) base.FindStoredProcedure(sSPName, args);
			}

		/// <summary>
		/// Returns a collection of all elements.
		/// </summary>
		/// <returns>A collection of ListLanguage objects.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		/// <exception cref="Neo.Core.InvalidDataTypeException">The necessary data types to perform this operation are not available.</exception>
		/// <exception cref="Neo.Core.ObjectContextMismatchException">The specified entity was not created in the context of the ObjectContext this EntityMap is associated with.</exception>
		public IEntityObjectList<ListLanguage> FindAllObjects()
			{
			return (IEntityObjectList<ListLanguage>) base.FindAllObjects();
			}

		/// <summary>
		/// Retrieves a collection of ListLanguage objects based on the result set of the specified stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored procedure name.</param>
		/// <param name="args">A variable length argument list to be passed to the stored procedure.</param>
		/// <returns>A collection of ListLanguage entity objects.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> ReplaceEntityList(string sSPName, params object [] args)
			{
			// Goes through the context, so the context's cached objects of this type are replaced.
			return (IEntityObjectList<ListLanguage>) Context.ReplaceEntityList(sSPName, args);
			}

		/// <summary>
		/// Returns a collection of ListLanguage having the specified search condition, not to exceed a specified number of rows.
		/// </summary>
		/// <param name="limit">Limit of rows.</param>
		/// <param name="qualifierFormat">A format string where each argument is in the form of {n}, where 'n' is 0 based.</param>
		/// <param name="parameters">A variable length argument list containing the search parameters.</param>
		/// <returns>A collection of ListLanguage objects.</returns>
		public IEntityObjectList<ListLanguage> FindWithLimit(int limit, string qualifierFormat, params object [] parameters)
			{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of rows returned for the formatted qualifier.
			return (IEntityObjectList<ListLanguage>) base.FindWithLimit(limit, q);
			}
		}
	}
