/*
 * Finds and reloads ViewFaxQueue objects through the ObjectFactoryView base bound to an
 * ObjectContext: by key, by Qualifier, by stored procedure, or all at once.
 */
#region Using Directives
using System;
using Neo.Core;
using Neo.Framework;
#endregion

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFaxQueueFactory : ObjectFactoryView<ViewFaxQueue>
	{
		#region Construction
		public ViewFaxQueueFactory(ObjectContext context) : base (context)
		{
		}
		#endregion
		#region Object Finds in terms of Primary Keys

		/// <summary>
		/// Wraps the single Guid in a one-element key array that lines up with the map's one
		/// primary key column, FaxQueueUid.
		/// </summary>
		public ViewFaxQueue ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public ViewFaxQueue FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		#endregion
		#region Special Object Finds
		public IEntityObjectList<ViewFaxQueue> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewFaxQueue> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters,
			// then the same base Find runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewFaxQueue> FetchEntityList(string sSPName, params object[] args)
		{
			// Casts the base result to the typed list. A result of any other list type throws
			// InvalidCastException.
			return (IEntityObjectList<ViewFaxQueue>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFaxQueue> FindAllObjects()
		{
			return (IEntityObjectList<ViewFaxQueue>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewFaxQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base.
			return (IEntityObjectList<ViewFaxQueue>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
