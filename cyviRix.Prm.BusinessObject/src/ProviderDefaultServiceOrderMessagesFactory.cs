#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject{
	using System;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// This is a type safe class that is used to query the database for business objects of type ProviderDefaultServiceOrderMessages.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderDefaultServiceOrderMessagesFactory : Neo.Framework.ObjectFactoryTable<ProviderDefaultServiceOrderMessages> {
		// CODEGEN BEGIN USER <EntityObject class="ProviderDefaultServiceOrderMessages">
		// CODEGEN END USER

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context"></param>
		public ProviderDefaultServiceOrderMessagesFactory(Neo.Core.ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new ProviderDefaultServiceOrderMessages by primary key.
		/// </summary>
		/// <param name="pkvalue">System.Guid</param>
		/// <returns>cyviRix.Prm.BusinessObject.ProviderDefaultServiceOrderMessages</returns>
		public ProviderDefaultServiceOrderMessages CreateObject(System.Guid pkvalue){
			// The single key goes in a one-element array because the base takes the composite-key
			// form.
			return CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Replaces an existing ProviderDefaultServiceOrderMessages by primary key.
		/// </summary>
		/// <param name="arg0">System.Guid</param>
		/// <returns>cyviRix.Prm.BusinessObject.ProviderDefaultServiceOrderMessages</returns>
		public ProviderDefaultServiceOrderMessages ReplaceObject(System.Guid arg0){
			// Reloads the object with this key from the store, replacing the copy held in the
			// context.
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds a single ProviderDefaultServiceOrderMessages by given parameters.
		/// </summary>
		/// <returns>cyviRix.Prm.BusinessObject.ProviderDefaultServiceOrderMessages</returns>
		public ProviderDefaultServiceOrderMessages FindObject(System.Guid arg0){
			// Looks the object up by its primary key alone.
			return FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds a list of ProviderDefaultServiceOrderMessages of type Neo.Core.IEntityObjectList{ProviderDefaultServiceOrderMessages} 
		/// </summary>
		/// <param name="q">Neo.Core.Qualifier</param>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages></returns>
		public new Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> Find(Neo.Core.Qualifier q){
			return base.Find(q);
		}

		/// <summary>
		/// Finds a list of ProviderDefaultServiceOrderMessages of type Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> using a SQL Format Qualifier string with following format: ["]{TokenName}["] {Qualifier} value.
		/// </summary>
		/// <example>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> myResults = Find("Name = ?", "mine");</example>
		/// </param>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages></returns>
		public Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> Find(string qualifierFormat, params object[] parameters){
			// Parameters fill the "?" placeholders in order, so the count and order must match the
			// format string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		/// <summary>
		/// Finds a list of ProviderDefaultServiceOrderMessages using a SPROC that returns values that can fill a ProviderDefaultServiceOrderMessages.
		/// </summary>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages></returns>
		public Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> FetchEntityList(string sSPName, params object[] args){
			// The procedure's result columns must fit this table's schema so the rows can be
			// turned into these entities.
			return (Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns the all of the ProviderDefaultServiceOrderMessages
		/// </summary>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages></returns>
		public Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> FindAllObjects(){
			return (Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns a REPLACED ProviderDefaultServiceOrderMessages using an SPROC that returns values that can fill a ProviderDefaultServiceOrderMessages
		/// </summary>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages></returns>
		public Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> ReplaceEntityList(string sSPName, params object[] args){
			// Unlike FetchEntityList, this goes through the context's replace path, so rows
			// already loaded are overwritten by the procedure's results.
			return (Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// This method is used to retrieve results of a given size (limit).
		/// <code>
		/// Qualifier q = new Qualifier("name", Qualifier.Comparer.LIKE, "%Jo%");
		/// IEntityObjectList<ProviderDefaultServiceOrderMessages> results = Context.FindWithLimit<ProviderDefaultServiceOrderMessages>(10, q);
		/// </code>
		/// </summary>
		/// <param name="q">Qualifier</param>
		/// <returns>Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> - of results with size less than or equal to the limit</returns>
		/// <seealso cref="Context.GetTotalCountFromLastFindWithLimit"/>
		public Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Returns at most limit rows; the number of rows that matched in total is available
			// afterwards from the context.
			return (Neo.Core.IEntityObjectList<ProviderDefaultServiceOrderMessages>) base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591
