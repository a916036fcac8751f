using System;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// HomeDashboardUserConfigurationFactory Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HomeDashboardUserConfigurationFactory : Neo.Framework.ObjectFactoryTable<HomeDashboardUserConfiguration>
	{
		/// <summary>
		/// HomeDashboardUserConfigurationFactory Constructor Method.
		/// </summary>
		/// <param name="context"></param>
		public HomeDashboardUserConfigurationFactory(Neo.Core.ObjectContext context) : base(context) 
		{}

		
		/// <summary>
		/// CreateObject Method.
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns></returns>
		public HomeDashboardUserConfiguration CreateObject(System.Guid pkvalue)
		{
			// The pkvalue is used as HomeDashboardUserConfigurationUid, so the constructor does
			// not generate a new Guid.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// ReplaceObject Method.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public HomeDashboardUserConfiguration ReplaceObject(System.Guid arg0) 
		{
			// Reloads the row from the database, replacing any cached copy, unlike FindObject.
			return base.ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// FindObject Method.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public HomeDashboardUserConfiguration FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Find Method.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find Method.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameter count and order must match the placeholders in qualifierFormat.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// FetchEntityList Method.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration>)base.FindStoredProcedure(sSPName, args);
		}
	
		
		/// <summary>
		/// FindAllObjects Method.
		/// </summary>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> FindAllObjects() 
		{
			return (Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration>)base.FindAllObjects();
		}
	
		/// <summary>
		/// ReplaceEntityList Method.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}
	
		/// <summary>
		/// FindWithLimit Method.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public new Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Returns at most limit rows matching the qualifier.
			return (Neo.Core.IEntityObjectList<HomeDashboardUserConfiguration>)base.FindWithLimit(limit, q);
		}
    }
}
