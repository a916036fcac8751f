/*
 * Gives typed access to CollectionLetter rows on top of ObjectFactoryTable: each method puts its
 * arguments into the object array or Qualifier form the base takes and casts the result to
 * CollectionLetter types. Methods taking a key wrap the single Guid in a one-element array,
 * matching the table's single key column.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]
	public class CollectionLetterFactory : ObjectFactoryTable<CollectionLetter> {
		public CollectionLetterFactory (ObjectContext context):base(context){;}
		
		#region CreateObject
		public CollectionLetter CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[]{ pkvalue });
		}

		/// <summary>
		/// Calls the base ReloadObject for the given key.
		/// </summary>
		public CollectionLetter ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{ arg0 });
		}
		#endregion

		#region FindObject
		public CollectionLetter FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{ arg0 });
		}
		#endregion
		
		#region Find
		public IEntityObjectList<CollectionLetter> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters are first combined into a Qualifier, then the search is
		/// the same as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<CollectionLetter> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<CollectionLetter> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<CollectionLetter>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<CollectionLetter> FindAllObjects() {
			return (IEntityObjectList<CollectionLetter>) base.FindAllObjects();
		}
		#endregion

		#region Replace
		/// <summary>
		/// Goes through the ObjectContext, not through this factory's base methods, and casts the
		/// result.
		/// </summary>
		public IEntityObjectList<CollectionLetter> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<CollectionLetter>) base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
		
		#region FindWithLimit
		/// <summary>
		/// Builds the Qualifier the same way as Find, then passes the limit along with it to the
		/// base.
		/// </summary>
		public IEntityObjectList<CollectionLetter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CollectionLetter>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
#pragma warning restore 1591
