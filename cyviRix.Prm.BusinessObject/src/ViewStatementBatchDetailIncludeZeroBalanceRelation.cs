/*
 * Gives typed lists of the objects reached through one named relation of an entity object. Each
 * list method asks the context's entity map factory for a new, empty typed list and passes it to a
 * base-class helper that fills it, so each call returns a separate list. Find instead returns the
 * base result cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;

	/// <summary>
	/// Various collection objects that gets sorted/filtered by different criteria.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailIncludeZeroBalanceRelation : Neo.Framework.ObjectRelationBase<ViewStatementBatchDetailIncludeZeroBalance>
	{
		/// <summary>
		/// Binds the relation to its owning entity object and relation name, without update or
		/// delete rules.
		/// </summary>
		public ViewStatementBatchDetailIncludeZeroBalanceRelation( IEntityObject eo, string aRelation ) 
            : base( eo, aRelation )
		{
		}
		/// <summary>
		/// Same binding, but also passes System.Data.Rule values for update and delete to the base.
		/// </summary>
		public ViewStatementBatchDetailIncludeZeroBalanceRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// 
		/// </summary>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> GetReadOnlyList()
		{
			// The list comes from the context's factory, so ObjectContext must be available before
			// this is called.
			IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetailIncludeZeroBalance>();
			CopyToListAndMakeReadOnly( eol );
			return eol;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetailIncludeZeroBalance>();
			CopyToListAndSort( eol, propName, dir );
			return eol;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetailIncludeZeroBalance>();
			// One SortDirection is given for the whole array of property names, so every name is
			// sorted the same way.
			CopyToListAndSort( eol, propertyNames, dir );
			return eol;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetailIncludeZeroBalance>();
			// IComparer is non-generic, so the comparer receives the entities as plain objects and
			// must cast them itself.
			CopyToListAndSort( eol, comparer );
			return eol;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> Find( string qualifierFormat, params object[] parameters )
		{
			// Casting through object compiles for any base return type. Unlike the factory's use
			// of "as", a result that is not this typed list throws InvalidCastException instead of
			// returning null.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>)(object)base.Find( qualifierFormat, parameters );
		}
	}
}
