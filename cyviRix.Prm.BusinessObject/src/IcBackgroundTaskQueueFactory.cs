using System;
using System.Diagnostics;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region IcBackgroundTaskQueueFactory

	/// <summary>
	/// This object instantiates the IcBackgroundTaskQueue object.
	/// </summary>
	[DebuggerStepThrough()]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcBackgroundTaskQueueFactory : ObjectFactoryTable<IcBackgroundTaskQueue>
	{
		#region Constructors
		public IcBackgroundTaskQueueFactory(ObjectContext context) : base(context)
		{
		}
		#endregion

		#region Create

		public IcBackgroundTaskQueue CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue}) as IcBackgroundTaskQueue;
		}

		public IcBackgroundTaskQueue ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0}) as IcBackgroundTaskQueue;
		}
		
		#endregion

		#region Filter, Find, Sort


		public IcBackgroundTaskQueue FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0}) as IcBackgroundTaskQueue;
		}
		
		
		
		new public IEntityObjectList<IcBackgroundTaskQueue> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		
		/// <summary>
		/// This method uses Neo.Qualifier.Format to create a qualifier from the given parameters,
		/// then calls base.Find( qualifier ).
		/// </summary>
		public IEntityObjectList<IcBackgroundTaskQueue> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier) as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		
		
		
		public IEntityObjectList<IcBackgroundTaskQueue> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		public IEntityObjectList<IcBackgroundTaskQueue> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		
		public IEntityObjectList<IcBackgroundTaskQueue> ReplaceEntityList(string sSPName, params object[] args)
		{
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<IcBackgroundTaskQueue>;
		}

		/// <summary>
		/// Returns a collection of IcBackgroundTaskQueue objects by using Neo.Qualifier.
		/// The passed in Qualifier is automatically And-ed with any existing ClassMap filter.
		///
		/// If the number of records resulting from this filter is higher than the specified limit
		/// attributes here, then it will return an empty EntityObjectList<IcBackgroundTaskQueue>.
		/// </summary>
		public IEntityObjectList<IcBackgroundTaskQueue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, qualifier) as IEntityObjectList<IcBackgroundTaskQueue>;
		}
		#endregion
	}
	#endregion
}
