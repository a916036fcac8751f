#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	
	/// <summary>
	/// Factory class for ListDepositMacro.
	/// </summary>
	/// <remarks>
	/// This class is generated from a template that is shared for all objects.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListDepositMacroFactory : ObjectFactoryTable<ListDepositMacro>
	{
		
		/// <summary>
		///  Defult constructor, used by ObjectContext.
		/// </summary>
		public ListDepositMacroFactory(ObjectContext context) : base(context)
		{
		}
		
		
		/// <summary>
		/// Creates a new ListDepositMacro of type <see cref="ListDepositMacro"/>.
		/// </summary>
		/// <returns>A new ListDepositMacro.</returns>
		public ListDepositMacro CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Replace Entity for Cache based on new Primary Key.
		/// </summary>
		/// <param name="arg0">The primary key.</param>
		/// <returns>A new instance of ListDepositMacro.</returns>
		public ListDepositMacro ReplaceObject(System.Guid arg0)
		{
			// Reloads by key so that the cached instance is replaced, instead of creating a new
			// record.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Get specified ListDepositMacro.
		/// </summary>
		/// <returns>A valid ListDepositMacro, or null if non of the primary keys exist.</returns>
		public ListDepositMacro FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key.
			return base.FindObject(new object[] { arg0 }); 
		}
		
		
		/// <summary>
		/// Search for ListDepositMacro
		/// </summary>
		/// <param name="q"><see cref="Qualifier" /> to search objects with.</param>/// <returns>A collection of ListDepositMacro objects.</returns>
		public IEntityObjectList<ListDepositMacro> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Returns a <see cref="ListDepositMacro"/> object matching the search criteria.
		/// </summary>
		/// <param name="qualifierFormat">The search criteria.</param>
		/// <param name="parameters">The arguments to replace in the search criteria.</param>
		/// <returns>A valid <see cref="ListDepositMacro"/> object.</returns>
		public IEntityObjectList<ListDepositMacro> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters fill the placeholders in the format string, which is turned into a
			// Qualifier before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		
		public IEntityObjectList<ListDepositMacro> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows of this table's shape for the cast to succeed.
			return (IEntityObjectList<ListDepositMacro>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListDepositMacro> FindAllObjects()
		{
			return (IEntityObjectList<ListDepositMacro>)base.FindAllObjects();
		}
		public IEntityObjectList<ListDepositMacro> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Replaces the cached objects with the rows returned by the stored procedure.
			return (IEntityObjectList<ListDepositMacro>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a specified number of <see cref="ListDepositMacro"/> objects matching the search criteria.
		/// </summary>
		/// <param name="limit">An integer representing the number of objects to return.</param>
		/// <param name="qualifierFormat">The search criteria.</param>
		/// <param name="parameters">The arguments to replace in the search criteria.</param>
		/// <returns>A valid <see cref="ListDepositMacro"/> object.</returns>
		public IEntityObjectList<ListDepositMacro> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of objects returned; the filter is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListDepositMacro>)base.FindWithLimit(limit, q);
		}
	}
}

#pragma warning restore 1591
