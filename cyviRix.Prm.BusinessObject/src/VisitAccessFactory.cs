namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	using QL = Neo.Core.Qualifier;

	/// <summary>
	/// Factory used to create strongly typed object instances from the VisitAccess table.
	/// Do not edit. This file will be overwritten when the code is regenerated.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class VisitAccessFactory : ObjectFactoryTable<VisitAccess>
	{
		/// <summary>
		/// The constructor for casting.
		/// </summary>
		public VisitAccessFactory (ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new VisitAccess instance with values to the specified parameters.
		/// </summary>
		public VisitAccess CreateObject (System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		

		/// <summary>
		/// Retrieves an updated VisitAccess instance for the specified parameters.
		/// </summary>
		public VisitAccess ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
				/// <summary>
		/// Retrieves an existing VisitAccess instance for the specified parameters.
		/// </summary>
		public VisitAccess FindObject(System.Guid arg0)
		{
			return (VisitAccess) base.FindObject(arg0);
		}
		
		/// <summary>
		/// Retrieves an array of VisitAccess for the specified filter criteria.
		/// <param name="q">The filter qualifier.</param>
		/// </summary>
		public IEntityObjectList<VisitAccess> Find(QL q)
		{
			return (IEntityObjectList<VisitAccess>) base.Find(q);
		}

		/// <summary>
		/// Retrieves an array of VisitAccess for the specified filter criteria.
		/// <param name="qualifierFormat">The filter qualifier e.g. "FirstName like '{0}%' and LastName like '{1}%'".
		/// This is a Neo.Core.Qualifier.
		/// Qualifier is a set of symbols, operators, and variables that produce a data subset.</param>
		/// <param name="parameters">The parameters to be filled into qualifierFormat string via string.Format method.</param>
		/// </summary>
		/// </summary>
		public IEntityObjectList<VisitAccess> Find(string qualifierFormat, params object[] parameters)
		{
			QL q = QL.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitAccess>) base.Find(q);
		}


		/// <summary>
		/// Returns an array of VisitAccess for the result of the specified stored procedure being passed the specified parameters.
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Any arguments that need to be passed to the stored procedure.</param>
		/// </summary>
		public IEntityObjectList<VisitAccess> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitAccess>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves all VisitAccess instances.
		/// </summary>
		/// <returns>Returns an array of VisitAccess instances.</returns>
		public IEntityObjectList<VisitAccess> FindAllObjects()
		{
			return (IEntityObjectList<VisitAccess>) base.FindAllObjects();
		}


		/// <summary>
		/// Returns an updated array of VisitAccess for the result of the specified stored procedure being passed the specified parameters.
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Any arguments that need to be passed to the stored procedure.</param>
		/// </summary>
		public IEntityObjectList<VisitAccess> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitAccess>) this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a limited array of VisitAccess for the specified filter criteria.
		/// <param name="limit">The maximum amount of rows to return.</param>
		/// <param name="qualifierFormat">The filter qualifier e.g. "FirstName like '{0}%'".
		/// This is a Neo.Core.Qualifier.
		/// Qualifier is a set of symbols, operators, and variables that produce a data subset.</param>
		/// <param name="parameters">The parameters to be filled into qualifierFormat string via string.Format method.</param>
		/// </summary>
		public IEntityObjectList<VisitAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			QL q = QL.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitAccess>) base.FindWithLimit(limit, q);
		}


	}		
}
