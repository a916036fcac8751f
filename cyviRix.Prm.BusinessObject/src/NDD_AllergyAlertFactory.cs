using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	/// <summary>
	/// A query for 'allergy alert'.
	/// </summary>
	public class NDD_AllergyAlertFactory : ObjectFactoryUDFView<NDD_AllergyAlert>
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="NDD_AllergyAlertFactory"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	public NDD_AllergyAlertFactory(ObjectContext context) : base(context)  {}

		/// <summary>
		/// ReplaceObject is used to <b>Replace</b> an object in the cache with a new
		/// object and ignore any existing cache information about the existing object.
		///
		/// This should only be used in a multithreaded application and is ONLY intended
		/// for advanced operations where the side-effects are completely understood.
		///
		/// </summary>
		///<param name="eMapArgs">The EntityMap constructor parameters.</param>
		///<param name="arg0">PK</param>
		public NDD_AllergyAlert ReplaceObject(object[] eMapArgs, System.Int32 arg0)
		{
			// eMapArgs are the constructor arguments for the query's map and must match what was
			// used to load the cached object, or a different cache entry is reloaded.
			return (NDD_AllergyAlert) ReloadObject(eMapArgs, new object[]{ arg0});
		}
		/// <summary>
		/// Find NDD_AllergyAlert.
		/// </summary>
		/// <param name="arg0">PK</param>
		/// <returns></returns>
		public NDD_AllergyAlert FindObject(System.Int32 arg0)
		{
			// Lookup by the integer PK alone, with no map arguments, unlike ReplaceObject.
			return (NDD_AllergyAlert)FindObject(new object[]{ arg0});
		}


		/// <summary> Find - Overloaded, The query will be evaluated on the client if the Context.WorkingOnline is false.  This method enables users to construct any
		/// qualifier without any knowledge of the underlying column names.  For example, assume the m_EditRoster class has an attribute called Name, then
		/// the following qualifier can be constructed: new KeyValueQualifier("Name", "E") where 'E' is the value to match.  The only requirement is that
		/// you know that Name is an attribute of the m_EditRoster class
		/// </summary>
		/// <param name="q"></param>
		public IEntityObjectList<NDD_AllergyAlert> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_AllergyAlert> )base.Find(q);
		}

		/// <summary>
		/// Finds the NDD_AllergyAlert matching the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Format of the qualifier.</param>
		/// <param name="parameters">Parameters of the qualifier.</param>
		/// <returns>List of NDD_AllergyAlert</returns>
		public IEntityObjectList<NDD_AllergyAlert> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted into the format by Qualifier.Format before the query
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<NDD_AllergyAlert> )base.Find(q);
		}

		/// <summary>
		/// Finds the NDD_AllergyAlert(s) using the supplied stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to the stored procedure.</param>
		/// <returns>List of NDD_AllergyAlert</returns>
		public IEntityObjectList<NDD_AllergyAlert> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows come from the named stored procedure; they are typed as NDD_AllergyAlert only
			// by this cast.
			return (IEntityObjectList<NDD_AllergyAlert>) base.FindStoredProcedure(sSPName, args);
		}

			/// <summary>
		/// Finds the AllObjects..
		/// </summary>
		/// <returns>List of NDD_AllergyAlert</returns>
		public IEntityObjectList<NDD_AllergyAlert> FindAllObjects()
		{
			return (IEntityObjectList<NDD_AllergyAlert>) base.FindAllObjects();
		}

		/// <summary>
		/// Replaces the NDD_AllergyAlert(s) using the supplied stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to the stored procedure.</param>
		/// <returns>List of NDD_AllergyAlert</returns>
		public IEntityObjectList<NDD_AllergyAlert> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, so cached objects are replaced by the procedure's results.
			return (IEntityObjectList<NDD_AllergyAlert> ) base.Context.ReplaceEntityList(sSPName, args);
		}

	}
}
