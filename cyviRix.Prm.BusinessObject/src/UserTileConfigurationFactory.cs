/*
 * Gives typed access to UserTileConfiguration objects by wrapping the generic table factory for
 * the context passed to the constructor. Each method forwards to the base factory or to the
 * context and returns a UserTileConfiguration or a typed list, casting where the base returns an
 * untyped one. The string-based Find and FindWithLimit first build a Qualifier from a format
 * string and its parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Versioning;


#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UserTileConfigurationFactory : Neo.Framework.ObjectFactoryTable< UserTileConfiguration>
	{
		public UserTileConfigurationFactory(ObjectContext context) : base(context){}

		#region Create Methods

		public UserTileConfiguration CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		#endregion

		#region Replace Methods

		/// <summary>
		/// Replacing an object reloads it by key through the base factory's ReloadObject.
		/// </summary>
		public UserTileConfiguration ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		#endregion

		#region Find and Fetch Methods

		public new UserTileConfiguration FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new Neo.Core.IEntityObjectList<UserTileConfiguration> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<UserTileConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<UserTileConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure result is cast to the typed list, so the procedure has to
			// return rows of this entity.
			return (Neo.Core.IEntityObjectList<UserTileConfiguration>)base.FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<UserTileConfiguration> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<UserTileConfiguration>)base.FindAllObjects();
		}
		
		public Neo.Core.IEntityObjectList<UserTileConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other fetch methods, this one goes through the context rather than the
			// base factory.
			return (Neo.Core.IEntityObjectList<UserTileConfiguration>) Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<UserTileConfiguration> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<UserTileConfiguration>)base.FindWithLimit(limit,q);
		}

		#endregion

	}
}
