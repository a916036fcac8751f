namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	
	#region ViewFindReportRdlRelation class

	#endregion

	#region ViewFindReportRdlFactory class

	/// <summary>
	/// The factory class for the ViewFindReportRdl object.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindReportRdlFactory : ObjectFactoryView<ViewFindReportRdl>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context"></param>
		public ViewFindReportRdlFactory(ObjectContext context) : base(context) {}



		/// <summary>
		/// Replace an existing object
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>An existing instance of the ViewFindReportRdl class</returns>		
		public ViewFindReportRdl ReplaceObject(System.Guid arg0)
		{
			// This factory derives from ObjectFactoryView and offers no CreateObject, so rows can
			// only be found or reloaded.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Find a single instance of ViewFindReportRdl.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>Will return null if an object is not found.</returns>		
		public ViewFindReportRdl FindObject (System.Guid arg0)
		{
			// Returns null when no row has this ReportRdlUid.
			return base.FindObject(new object[]{arg0});
		}
		#region Foreign Keys

		#endregion
		/// <summary>
		/// Find all instances of ViewFindReportRdl that match the Qualifier.
		/// </summary>
		/// <param name="q"></param>
		/// <returns>If none are found will return a list with zero entries.</returns>		
		public IEntityObjectList<ViewFindReportRdl> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all instances of ViewFindReportRdl that match the Qualifier.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>If none are found will return a list with zero entries.</returns>		
		public IEntityObjectList<ViewFindReportRdl> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are placed by Qualifier.Format, as in "Name={0}".
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and casts the result to a ViewFindReportRdl list.
		/// </summary>
		public IEntityObjectList<ViewFindReportRdl> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindReportRdl>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewFindReportRdl> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindReportRdl>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context, so existing loaded instances are replaced with the stored
		/// procedure's results.
		/// </summary>
		public IEntityObjectList<ViewFindReportRdl> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindReportRdl>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
