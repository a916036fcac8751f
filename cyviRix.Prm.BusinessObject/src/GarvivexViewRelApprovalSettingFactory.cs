namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// This class is used to create and find GarvivexViewRelApprovalSetting objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewRelApprovalSettingFactory : Neo.Framework.ObjectFactoryView<GarvivexViewRelApprovalSetting>
	{
	
		/// <summary>
		/// Constructs a GarvivexViewRelApprovalSettingFactory object.
		/// </summary>
		public GarvivexViewRelApprovalSettingFactory(ObjectContext context) : base( context)
		{
		}

	
			/// <summary>
			/// Reloads an existing entity from database and replaces it in object cache.
			/// </summary>
			public GarvivexViewRelApprovalSetting ReplaceObject(Guid arg0)
			{
    			// Unlike FindObject, this always goes back to the database, and the reloaded
    			// object replaces the cached one.
    			return (GarvivexViewRelApprovalSetting)base.ReloadObject(new object[] {arg0});
			}
			
			/// <summary>
			/// Finds an existing entity by primary keys.
			/// </summary>
			public GarvivexViewRelApprovalSetting FindObject(Guid arg0)
			{
				// The single Guid is wrapped as the one-element key array that matches the view's
				// single-column primary key.
				return (GarvivexViewRelApprovalSetting)base.FindObject(new object[] {arg0});
			}
		
			/// <summary>
			/// Finds GarvivexViewRelApprovalSetting objects matching a qualifier.
			/// </summary>
			public new IEntityObjectList<GarvivexViewRelApprovalSetting> Find(Qualifier q)
			{
				return base.Find(q);
			}
			/// <summary>
			/// Finds GarvivexViewRelApprovalSetting objects matching a formatted qualifier.
			/// </summary>
			public IEntityObjectList<GarvivexViewRelApprovalSetting> Find(string qualifierFormat, params object[] parameters)
			{
				// The format string is turned into a Qualifier first, with the parameters
				// substituted as values.
				Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
				return base.Find(q);
			}
	        


		/// <summary>
		/// This runs the named stored procedure with args in order, and the cast assumes its rows
		/// map to this view.
		/// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexViewRelApprovalSetting>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all GarvivexViewRelApprovalSetting objects.
		/// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexViewRelApprovalSetting>) base.FindAllObjects();
		}

		/// <summary>
		/// This calls the context directly, so rows returned by the procedure replace the cached
		/// entities instead of only being looked up.
		/// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return(IEntityObjectList<GarvivexViewRelApprovalSetting>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
