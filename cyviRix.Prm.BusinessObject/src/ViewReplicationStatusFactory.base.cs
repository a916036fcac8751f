namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Generated object factory class ViewReplicationStatusFactory is used to get object entities via different parameters and from various sources.
	/// The class provides a factory design pattern implementation combined with an object register (short: Factory and Register pattern).
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewReplicationStatusFactory : Neo.Framework.ObjectFactoryView<cyviRix.Prm.BusinessObject.ViewReplicationStatus>
	{
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ViewReplicationStatusFactory class.
		/// </summary>
		public ViewReplicationStatusFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		#endregion
		# region Methods

		/// <summary>
		/// Gets the object identified by the given parameters from database.
		/// </summary>
		public ViewReplicationStatus ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this reloads by key from the database via ReloadObject; the Guid
			// is wrapped as a one-element key array matching the single CacheMachineUid key
			// column.
			return base.ReloadObject(new object[] {arg0});
		}	

		#endregion

		#region FindbyX

		/// <summary>
		/// Finds the ViewReplicationStatus object identified by the given key.
		/// </summary>
		/// <returns>Returns an instance of ViewReplicationStatus.</returns>
		public ViewReplicationStatus FindObject(System.Guid arg0)
		{
			// The single Guid is wrapped as a one-element key array, since the key of this view is
			// CacheMachineUid alone.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Finds all ViewReplicationStatus objects by querying the database.
		/// </summary>
		/// <param name="q">A valid query object.</param>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> Find(Neo.Core.Qualifier q)
		{
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.Find(q)));
		}

		/// <summary>
		/// Finds all ViewReplicationStatus objects by querying the database.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format for searching.</param>
		/// <param name="parameters">List of parameters used in the qualifier format.</param>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters are turned into a Qualifier first, so the parameter
			// count must match the placeholders in the format.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.Find(q)));
		}

		/// <summary>
		/// Finds all ViewReplicationStatus objects by calling the given stored procedure.
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// Results are read as ViewReplicationStatus rows, so the procedure must return the
			// columns of this view.
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.FindStoredProcedure(sSPName, args)));
		}

		/// <summary>
		/// Finds all ViewReplicationStatus objects by querying the database.
		/// </summary>
		/// <returns>Returns an instance of IEntityObjectList<ViewReplicationStatus>.</returns>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> FindAllObjects()
		{
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.FindAllObjects()));
		}

		/// <summary>
		/// Gets the list of referenced entities from database.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewReplicationStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base; the procedure result set must
			// match the columns of this view for the cast to hold.
			return ((Neo.Core.IEntityObjectList<ViewReplicationStatus>)(base.Context.ReplaceEntityList(sSPName, args)));
		}

		#endregion
	}
}
