/*
 * Gives a typed way to load VieweRxWSlanleRiationHistoryMessageToSend entities from the view
 * through one ObjectContext. Each method forwards to the base ObjectFactoryView or to the context
 * and casts the untyped result to the entity's list type. The string overload of Find first builds
 * a Qualifier with Qualifier.Format.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSlanleRiationHistoryMessageToSendFactory : ObjectFactoryView<VieweRxWSlanleRiationHistoryMessageToSend>
	{
		public VieweRxWSlanleRiationHistoryMessageToSendFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Forwards to the base ReloadObject with the Guid key.
		/// </summary>
		public VieweRxWSlanleRiationHistoryMessageToSend ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public VieweRxWSlanleRiationHistoryMessageToSend FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments. Its result must be a list of
		/// this entity type, or the cast throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>)base.FindAllObjects();
		}

		public IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
