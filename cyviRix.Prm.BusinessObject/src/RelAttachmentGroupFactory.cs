#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// ObjectFactory for RelAttachmentGroup. Use this to create or fetch collections of RelAttachmentGroup objects from the database.
	/// Typically an EntityList object is preferred for more generic code.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAttachmentGroupFactory : Neo.Framework.ObjectFactoryTable<RelAttachmentGroup>
	{	
		/// <summary>
		/// Constructor for RelAttachmentGroupFactory.
		/// </summary>
		/// <param name="context">Object context used for configuration settings and other things</param>
		public RelAttachmentGroupFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new RelAttachmentGroup object with the given primary key.
		/// </summary>
		/// <param name="pkvalue">must be a Guid</param>
		/// <returns>RelAttachmentGroup object.</returns>
		public RelAttachmentGroup CreateObject(System.Guid pkvalue)
		{
			// The Guid is wrapped in a one-element array because the base factory takes composite
			// keys. The table's primary key is the single RelAttachmentGroupUid column.
			return (RelAttachmentGroup)CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Rereads an object from the database. Useful in a variety of situations like user triggers or to reset an object.
		/// </summary>
		/// <param name="arg0">Guid defining the primary key to the table.</param>
		/// <returns>RelAttachmentGroup object. If ReloadObject returns null, so will this method.</returns>
		public RelAttachmentGroup ReplaceObject( System.Guid arg0)
		{
			// This forces a fresh read from the database instead of using the in-memory copy. It
			// returns null when ReloadObject returns null, for example when the row no longer
			// exists.
			return (RelAttachmentGroup)ReloadObject(new object[] {arg0
});
		}

		/// <summary>
		/// Finds object by primary key.
		/// </summary>
		/// <param name="arg0">Guid defining the primary key to the table.</param>
		/// <returns>RelAttachmentGroup object</returns>
		public RelAttachmentGroup FindObject( System.Guid arg0)
		{
			// The key array must match PrimaryKeyColumns in the map: one Guid, in the same order.
			return (RelAttachmentGroup) base.FindObject(new object[] {arg0
});
		}



		/// <summary>
		/// Finds objects matching a qualifier.
		/// </summary>
		/// <param name="q">Qualifier used to filter results.</param>
		/// <returns>List of RelAttachmentGroup objects matching query.</returns>
		public new Neo.Core.IEntityObjectList<RelAttachmentGroup> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds RelAttachmentGroup objects via a string format qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Format used to generate qualifier.</param>
		/// <param name="parameters">Parameters used to substitute into qualifierFormat.</param>
		/// <returns>List of RelAttachmentGroup objects matching query.</returns>
		public new Neo.Core.IEntityObjectList<RelAttachmentGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string and its parameters through
			// Qualifier.Format. Values are passed as parameters, not pasted into the format text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Calls a SSP database object and returns a list of RelAttachmentGroup objects.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to call.</param>
		/// <param name="args">Parameters to supply to the stored procedure.</param>
		/// <returns>List of objects matching query.</returns>
		public new Neo.Core.IEntityObjectList<RelAttachmentGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows shaped like RelAttachmentGroup. The cast
			// assumes the base method hands back a list of that entity type.
			return (Neo.Core.IEntityObjectList<RelAttachmentGroup>)(object) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all RelAttachmentGroup objects. This can be slow for very large tables.
		/// </summary>
		/// <returns>All RelAttachmentGroup objects.</returns>
		public new Neo.Core.IEntityObjectList<RelAttachmentGroup> FindAllObjects()
		{
			// This loads every row in the table with no filter, so its cost grows with the size of
			// the table.
			return (Neo.Core.IEntityObjectList<RelAttachmentGroup>)(object) base.FindAllObjects();
		}
		/// <summary>
		/// Rereads an EntityList from the database. The sProc in question must return all properties for the entity.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Arguments to the stored procedure</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not the factory. The stored procedure must return
			// every column, otherwise the replaced objects end up partly filled.
			return (Neo.Core.IEntityObjectList<RelAttachmentGroup>)(object) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds RelAttachmentGroup objects via a string format qualifier.
		/// </summary>
		/// <param name="limit">Limits the number of objects returned in the list. If 0, it is not applied.</param>
		/// <param name="qualifierFormat">Format used to generate qualifier.</param>
		/// <param name="parameters">Parameters used to substitute into qualifierFormat.</param>
		/// <returns>List of RelAttachmentGroup objects matching query.</returns>
		public Neo.Core.IEntityObjectList<RelAttachmentGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// A limit of 0 means no limit is applied. Any other value caps how many rows come
			// back.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelAttachmentGroup>)(object)base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591
