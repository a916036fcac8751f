/*
 * Gives typed lookup of VieweRxWSRXBenefitMessageToSend entities: each method forwards to the
 * ObjectFactoryView base or to the context and casts the result to the entity or to its typed
 * list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitMessageToSendFactory: ObjectFactoryView<VieweRxWSRXBenefitMessageToSend>
	{

		public VieweRxWSRXBenefitMessageToSendFactory(ObjectContext context): base(context)
		{	
		}

		/// <summary>
		/// The key has a single column, so arg0 is wrapped in a one-element key array for
		/// ReloadObject.
		/// </summary>
		public VieweRxWSRXBenefitMessageToSend ReplaceObject(System.Guid arg0)
		{
			return (VieweRxWSRXBenefitMessageToSend)ReloadObject(new object[] { arg0 });
		}

		public VieweRxWSRXBenefitMessageToSend FindObject(System.Guid arg0)
		{
			return (VieweRxWSRXBenefitMessageToSend)base.FindObject(new object[] { arg0 });
		}

		
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> Find(Qualifier q)
		{
			return base.Find(q);
		}

		
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and parameters; the search
		/// then runs as in Find(Qualifier).
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		
		/// <summary>
		/// Runs the named stored procedure with args; a result that is not this typed list makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSRXBenefitMessageToSend>)FindStoredProcedure(sSPName, args);
		}

		
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSRXBenefitMessageToSend>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
		/// factory base.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitMessageToSend> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSRXBenefitMessageToSend>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}

}
