/*
 * Gives typed lookup of VieweRxWSClinicCenterMailbox rows through ObjectFactoryView: by Guid key,
 * by qualifier, by stored procedure, or all at once. Each method forwards to the base or the
 * context and casts the untyped result to the view type or its typed list. Unlike the login table
 * factory, it has no CreateObject or FindWithLimit method.
 */
#pragma warning disable


namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.Diagnostics.CodeAnalysis;


	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[ExcludeFromCodeCoverage]
	public class VieweRxWSClinicCenterMailboxFactory : ObjectFactoryView<VieweRxWSClinicCenterMailbox>
	{
		public VieweRxWSClinicCenterMailboxFactory(Neo.Core.ObjectContext context)
		 : base(context){}


		public VieweRxWSClinicCenterMailbox ReplaceObject(System.Guid arg0)
		{
			// The Guid goes to ReloadObject as is, while FindObject wraps it in an array.
			return (VieweRxWSClinicCenterMailbox)ReloadObject(arg0);
		}

		public VieweRxWSClinicCenterMailbox FindObject(System.Guid arg0)
		{
			// The one key value is wrapped in a single-element array, the form the base expects
			// for keys.
			return (VieweRxWSClinicCenterMailbox)base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)base.Find(q);
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier before the base query runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)base.Find(q);
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)base.FindAllObjects();
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This call goes through the context rather than the factory's own
			// FindStoredProcedure.
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
#pragma warning restore
