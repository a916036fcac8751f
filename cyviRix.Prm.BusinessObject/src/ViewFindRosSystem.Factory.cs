#pragma warning disable 1591

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// IMPORTANT!<br/>
	/// DO NOT MODIFY THIS FILE!<br/>
	/// CHANGES CAN BE MADE TO THE CORRESPONDING .CS FILE and REGENERATED<br/>
	/// BASE CLASSES MAY BE REGENERATED WITHOUT NOTICE
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewFindRosSystemFactory : ObjectFactoryView<ViewFindRosSystem>
	{
		
		   	public ViewFindRosSystemFactory(ObjectContext context) : base(context)
		   	{
		   	}
		   
		/// <summary>
		/// Return a specific instance by passing its key
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The value of the found instance</returns>
		public ViewFindRosSystem ReplaceObject(System.Guid arg0)
		{
			   return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Return a specific instance by passing its key
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The value of the found instance</returns>
		public ViewFindRosSystem FindObject(System.Guid arg0)
		{
			   return base.FindObject(arg0);
		}

		public IEntityObjectList<ViewFindRosSystem> Find(Qualifier q)
		{
			   return base.Find(q);
		}

		/// <summary>
		/// Find a list of objects.
		/// </summary>
		/// <param name="qualifierFormat">The string representation of the qualifier, with markers as described in Qualifier.Format.</param>
		/// <param name="parameters">The parameters that are substituted in the qualifier.</param>
		/// <returns>The list of objects found.</returns>
		public IEntityObjectList<ViewFindRosSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format and its parameters, then runs the typed Find
			// overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Executes a stored procedure. The arguments are sanity checked and a list of objects is generated for you.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<ViewFindRosSystem> FetchEntityList(string sSPName, params object[] args)
		{
			// The result is cast to the typed list, so the procedure must return rows shaped like
			// ViewFindRosSystem.
			return (IEntityObjectList<ViewFindRosSystem>) FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewFindRosSystem> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindRosSystem>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Reloads the result of a stored procedure, i.e. all objects that are part of
		/// a result are reloaded, all objects that are not part of the result set are deleted,
		/// and every new object created by the stored procedure is resolved.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<ViewFindRosSystem> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindRosSystem>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

#pragma warning restore 1591
