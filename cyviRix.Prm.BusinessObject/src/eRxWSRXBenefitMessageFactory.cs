/*
 * Gives typed entry points for creating and loading eRxWSRXBenefitMessage objects through an
 * object context. Each method packages its input, either a one-element key array or a Qualifier
 * built from a format string and its parameters. It then hands that to the generic table factory
 * base or the context, and casts the result back to the entity or to its list type.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Security.Principal;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;



	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]public class eRxWSRXBenefitMessageFactory : ObjectFactoryTable<eRxWSRXBenefitMessage>
	{

		#region constructor
		public eRxWSRXBenefitMessageFactory(ObjectContext context) : base(context)
		{
		}
		#endregion

		#region Create / Replace / Find object methods
		public eRxWSRXBenefitMessage CreateObject(System.Guid pkvalue)
		{
			// The base takes keys as an object array, so the single Guid key is wrapped in one.
			return (eRxWSRXBenefitMessage)base.CreateObject(new object[] { pkvalue });
		}
		public eRxWSRXBenefitMessage ReplaceObject(  System.Guid arg0)
		{
			// This goes to ReloadObject in the base, and its result needs no cast here.
			return base.ReloadObject(new object[] { arg0 });
		}
		public  eRxWSRXBenefitMessage FindObject(  System.Guid arg0)
		{
			return (eRxWSRXBenefitMessage)base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> Find(Qualifier q)
		{
			return base.Find(q);

		}
		public IEntityObjectList<eRxWSRXBenefitMessage> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			 return   base.Find(q);

		}

		public IEntityObjectList<eRxWSRXBenefitMessage> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSRXBenefitMessage>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSRXBenefitMessage>)base.FindAllObjects();
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context instead of the factory base.
			return (IEntityObjectList<eRxWSRXBenefitMessage>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<eRxWSRXBenefitMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			 return  (IEntityObjectList<eRxWSRXBenefitMessage>)base.FindWithLimit(limit, q);

		}
		#endregion
	}
}
