#pragma warning enable 108 // Simplemented new

using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/*
 * <NeoGeneratedSource>
 * File Name: Forms/ClaimFormatOptionFactory.cs
 * File Checksum: NeoMapper
 * Template: Default
 * Generated: 3/4/2020 11:29:02 AM
 * </NeoGeneratedSource>
*/

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the factory for the ClaimFormatOption object
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ClaimFormatOptionFactory : ObjectFactoryTable<ClaimFormatOption>
	{
		/// <summary>
		/// creates a factory to work with the ClaimFormatOption and persists to the 
		/// datastore that the context is referenced to.
		/// </summary>
		/// <param name="context">ObjectContext</param>
		public ClaimFormatOptionFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates a new instance of ClaimFormatOption.
		/// </summary>
		///
		/// <param name="pkvalue">Unique clientidentifier</param>
		public ClaimFormatOption CreateObject(System.Guid pkvalue)
		{
			// The key array holds a single Guid, matching the single primary key column.
			return (base.CreateObject(new object [] { pkvalue}));
		}
		
		#region FindStoredProcedure

		#region Find

		#endregion

		#region Basic CRUD

		public ClaimFormatOption ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls ReloadObject on the given key.
			return base.ReloadObject(new object [] { arg0});
		}

		public ClaimFormatOption FindObject(System.Guid arg0)
		{
			return base.FindObject(new object [] { arg0});
		}


		/// <summary>
		/// Finds a group of objects.
		/// </summary>
		/// <param name="q">qualifier used to filter a readonly list in memory</param>
		public IEntityObjectList<ClaimFormatOption> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds a group of objects.
		/// </summary>
		/// <param name="qualifierFormat">qualifier used to filter a readonly list in memory</param>
		public IEntityObjectList<ClaimFormatOption> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are passed to Qualifier.Format along with the format string rather than
			// concatenated into it.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ClaimFormatOption> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the base call returns a list typed for ClaimFormatOption; any other
			// list type throws InvalidCastException.
			return (IEntityObjectList<ClaimFormatOption>)base.FindStoredProcedure(sSPName, args);
		}
		
		#endregion

		#endregion
		
		#region FindAllObjects
		public IEntityObjectList<ClaimFormatOption> FindAllObjects()
		{
			return (IEntityObjectList<ClaimFormatOption>)base.FindAllObjects();
		}
		#endregion
		
		#region FindEntityList
		public IEntityObjectList<ClaimFormatOption> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, and its result is cast the
			// same way as FetchEntityList.
			return (IEntityObjectList<ClaimFormatOption>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit
		public IEntityObjectList<ClaimFormatOption> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchanged along with the formatted qualifier.
			return (IEntityObjectList<ClaimFormatOption>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
