/*
 * Gives Lock rows typed entry points over a generic table factory bound to an ObjectContext.
 * Single-key calls wrap the Guid in a one-element key array. Query calls either format a qualifier
 * first or pass a stored-procedure name and its arguments on. Each result is then cast from the
 * untyped list that the base factory or the context returns.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The factory for creating instances of <c>Lock</c>.
	/// </summary>
	/// <para>
	/// The following data members must be defined in table
	/// <c>Lock</c> before including in related queries.
	/// <list type="bullet">
	/// <item><c>LockUid</c></item>
	/// <item><c>LockInstance</c></item>
	/// <item><c>LockedUid</c></item>
	/// <item><c>LockByUid</c></item>
	/// <item><c>LockDate</c></item>
	/// <item><c>LockType</c></item>
	/// <item><c>LockDateStart</c></item>
	/// <item><c>HostName</c></item>
	/// <item><c>IsLocked</c></item>
	/// </list>
	/// </para>
	[ExcludeFromCodeCoverage]
	public class LockFactory : ObjectFactoryTable<Lock>
	{
		public LockFactory( ObjectContext context ) : base(context) { }

		public new Lock CreateObject(System.Guid pkvalue)
		{
			// The key array has one element because the Lock map's primary key is the single
			// LockUid column.
			return base.CreateObject(new object[] {pkvalue});
		}

		public new Lock ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject with the same one-element key, so the result comes from a
			// reload of that key.
			return base.ReloadObject(new object[] {arg0});
		}

		public new Lock FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<Lock> Find(Qualifier q) 
		{
			return (IEntityObjectList<Lock>) base.Find(q);
		}

		public IEntityObjectList<Lock> Find(string qualifierFormat, 
											params object [] parameters) 
		{
			// Qualifier.Format fills the format's placeholders from parameters, and the filter
			// then runs exactly as in the Qualifier overload.
			Qualifier lQual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Lock>) base.Find(lQual);
		}

		public IEntityObjectList<Lock> FetchEntityList( string sSPName, 
													    params object [] args)
		{
		   return (IEntityObjectList<Lock>) FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<Lock> FindAllObjects()
		{
			return (IEntityObjectList<Lock>) base.FindAllObjects();
		}

		public IEntityObjectList<Lock> ReplaceEntityList( string sSPName, 
													      params object [] args)
		{
			// Goes through the context rather than this factory, so the procedure name and
			// arguments alone decide what is loaded. The cast throws at runtime if the returned
			// list is not of this type.
			return (IEntityObjectList<Lock>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<Lock> FindWithLimit(
											int limit, 
								            string qualifierFormat, 
											params object [] parameters) 
		{
			// The same formatted filter as Find, with limit passed on to cap the number of rows.
			Qualifier lQual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Lock>) base.FindWithLimit(limit, lQual);
		}
	}
}
