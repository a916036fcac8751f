/*
 * Gives typed lookups for ViewSuperbillWithBalanceWrittenOff rows. Each method either wraps its
 * arguments for the generic ObjectFactoryView base and returns the base result as the typed list,
 * or asks the ObjectContext directly. Because the members are declared with new, the typed
 * versions are used only when called through this class.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillWithBalanceWrittenOffFactory : ObjectFactoryView<ViewSuperbillWithBalanceWrittenOff>
	{
		public ViewSuperbillWithBalanceWrittenOffFactory(ObjectContext context) : base(context) {}

		public new ViewSuperbillWithBalanceWrittenOff ReplaceObject(Guid arg0)
		{
			// The single Guid is wrapped in a one-element array because the map declares exactly
			// one primary key column, SuperbillUid.
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ViewSuperbillWithBalanceWrittenOff FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters, and
			// the Qualifier overload above then runs the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> FetchEntityList(string sSPName, params object[] args)
        {
			// The stored procedure is named by the caller. The cast throws InvalidCastException if
			// the base returns a list that does not implement the typed interface.
			return (IEntityObjectList<ViewSuperbillWithBalanceWrittenOff>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillWithBalanceWrittenOff>) base.FindAllObjects();
		}

		public new IEntityObjectList<ViewSuperbillWithBalanceWrittenOff> ReplaceEntityList(string sSPName, params object[] args)
        {
			// Goes to the context rather than the base factory, so only the cast ties the result
			// to this entity type.
			return (IEntityObjectList<ViewSuperbillWithBalanceWrittenOff>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
