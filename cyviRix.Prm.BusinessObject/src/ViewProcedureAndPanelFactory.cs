using System;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProcedureAndPanelFactory
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProcedureAndPanelFactory : ObjectFactoryView<ViewProcedureAndPanel>
	{

		#region Constructor
		public ViewProcedureAndPanelFactory(ObjectContext context)
			: base(context)
		{
		}
		#endregion

		#region Load by pk value(s)
		public ViewProcedureAndPanel ReplaceObject( System.Guid arg0 )
		{
			// Reloads by Uid, the single key column, replacing the cached copy.
			return ReloadObject(new object[] { arg0 });
		}

		public ViewProcedureAndPanel FindObject( System.Guid arg0 )
		{
			// Wraps the Guid to match the single-column key.
			return FindObject(new object[] { arg0 });
		}

		#endregion

		#region Find by Qualifier

		public IEntityObjectList<ViewProcedureAndPanel> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewProcedureAndPanel> Find(String qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier, not concatenated into text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region LookupList<->EntityObjectList
		/// <summary>
		/// Populates an EntityObjectList with the specified sp. The columns selected must include the PK and all the relations.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewProcedureAndPanel> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result must include Uid so rows can be identified.
			return (IEntityObjectList<ViewProcedureAndPanel>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches ALL ViewProcedureAndPanel Objects from the database. USE WITH CAUTION!
		/// </summary>
		/// <returns>An EntityObjectList containing all ViewProcedureAndPanel objects</returns>
		public IEntityObjectList<ViewProcedureAndPanel> FindAllObjects()
		{
			// Loads the whole view at once.
			return (IEntityObjectList<ViewProcedureAndPanel>)base.FindAllObjects();
		}

		/// <summary>
		/// Updates the ObjectContext with any data contained in the EntityObjectList. 
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ViewProcedureAndPanel> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Matching objects already in the context are overwritten with the procedure's rows.
			return (IEntityObjectList<ViewProcedureAndPanel>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
