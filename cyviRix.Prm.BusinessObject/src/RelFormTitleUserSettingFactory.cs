/*
    NOTICE: This file was machine generated, any modifications will
    be overwritten the next time it is generated.
*/

using System;
using Neo.Core;
using Neo.Framework;
using RelFormTitleUserSettingObject=cyviRix.Prm.BusinessObject.RelFormTitleUserSetting;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed lookups for RelFormTitleUserSetting. Each single Guid key is wrapped in a one-element
	/// array for the base factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormTitleUserSettingFactory : ObjectFactoryTable<RelFormTitleUserSetting>
	{
		public RelFormTitleUserSettingFactory(ObjectContext context) : base(context)
		{
		}

		public RelFormTitleUserSetting CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Calls ReloadObject, not CreateObject, with the given key.
		/// </summary>
		public RelFormTitleUserSetting ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public RelFormTitleUserSetting FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<RelFormTitleUserSetting> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format fills the format's placeholders from parameters before the base Find
		/// runs.
		/// </summary>
		public IEntityObjectList<RelFormTitleUserSetting> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Casts through object because the base returns an untyped list. An incompatible result
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<RelFormTitleUserSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFormTitleUserSetting>)(object)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelFormTitleUserSetting> FindAllObjects()
		{
			return (IEntityObjectList<RelFormTitleUserSetting>)(object)base.FindAllObjects();
		}
		public IEntityObjectList<RelFormTitleUserSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFormTitleUserSetting>)(object)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit passes unchanged to the base FindWithLimit together with the formatted
		/// qualifier.
		/// </summary>
		public IEntityObjectList<RelFormTitleUserSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFormTitleUserSetting>)(object)base.FindWithLimit(limit, q);
		}
	}
}
