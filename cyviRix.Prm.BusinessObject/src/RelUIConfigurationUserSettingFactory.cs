/*
 * Gives typed entry points into the base table factory for link rows between UI configurations and
 * user settings. Single-Guid-key calls wrap the key in a one-element array for the base create,
 * reload and find methods. String-based queries are turned into a Qualifier first, and results
 * returned by the base or the context are cast to a typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	//Automatically generated class please do not modify
	[ExcludeFromCodeCoverage]
	public class RelUIConfigurationUserSettingFactory : ObjectFactoryTable<RelUIConfigurationUserSetting>
	{
		public RelUIConfigurationUserSettingFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The one-element array matches the entity's single-column primary key.
		/// </summary>
		public RelUIConfigurationUserSetting CreateObject(Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Despite its name, this method calls ReloadObject.
		/// </summary>
		public RelUIConfigurationUserSetting ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}

		public RelUIConfigurationUserSetting FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> Find(Neo.Core.Qualifier q)
		{
			return base.Find( q );
		}
	
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base Find
		/// as the Qualifier overload.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// An explicit cast, so an InvalidCastException follows if the stored procedure result is
		/// not a list of this entity type.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting>)this.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the factory's own lookup, and is cast the same way.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit passes unchanged to the base method alongside the formatted qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting>)base.FindWithLimit( limit ,q );
		}
	}
}
