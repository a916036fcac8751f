/*
 * Creates and locates PlugInSettings objects stored in a table. Each single Guid key is wrapped in
 * a one-element key array for the base methods, and the untyped list results are cast to typed
 * PlugInSettings lists. Unlike the view-backed factory, it adds creation with a caller-supplied
 * key and a finder that caps the number of rows returned.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	#region PlugInSettings

    //=============================================================
    // PlugInSettingsFactory manufactures new objects
    // and locates existing ones
    //=============================================================
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PlugInSettingsFactory : ObjectFactoryTable<PlugInSettings>
    {
        public PlugInSettingsFactory(ObjectContext context) : base(context)
        {
        }

		public PlugInSettings CreateObject(Guid pkvalue)
		{
			// The caller supplies the key here; the entity constructor's default Guid is used only
			// while PlugInSettingsUid is still DBNull.
			return base.CreateObject( new object[] { pkvalue } );
		}

		public PlugInSettings ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[]{arg0});
        }

		public PlugInSettings FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<PlugInSettings> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<PlugInSettings> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		public IEntityObjectList<PlugInSettings> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PlugInSettings>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<PlugInSettings> FindAllObjects()
		{
			return (IEntityObjectList<PlugInSettings>)base.FindAllObjects();
		}

        public IEntityObjectList<PlugInSettings> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PlugInSettings>)Context.ReplaceEntityList(sSPName, args);
        }
		
		/// <summary>
		/// Builds the qualifier exactly as Find does and passes the limit to the base
		/// FindWithLimit, so a limit of 10 asks for at most ten matches.
		/// </summary>
		public IEntityObjectList<PlugInSettings> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<PlugInSettings>)base.FindWithLimit(limit, q);
		}
	}

    #endregion
}
