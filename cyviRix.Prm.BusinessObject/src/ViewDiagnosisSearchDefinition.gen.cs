#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using Neo;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;	
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;


	/// <summary>
	/// ViewDiagnosisSearchDefinitionRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisSearchDefinitionRelation : ObjectRelationBase<ViewDiagnosisSearchDefinition> {
	
				  
		/// <summary>
		/// ViewDiagnosisSearchDefinitionRelation
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		public ViewDiagnosisSearchDefinitionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		/// <summary>
		/// ViewDiagnosisSearchDefinitionRelation
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewDiagnosisSearchDefinitionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
				
		/// <summary>
		/// Returns records as a list of ViewDiagnosisSearchDefinition object, that are read-only
		/// </summary>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>  
		public IEntityObjectList<ViewDiagnosisSearchDefinition> GetReadOnlyList() {
			// The list comes from the context's entity map factory rather than being constructed
			// directly, so it is typed and bound to the same object context as the related rows it
			// receives.
			IEntityObjectList<ViewDiagnosisSearchDefinition> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisSearchDefinition>();
			// The related rows are copied into the new list and made read-only, so callers cannot
			// change the relation through the returned list.
			CopyToListAndMakeReadOnly(res);
			return res;
		}


		/// <summary>
		/// Returns records as a list of arbitrary of ViewDiagnosisSearchDefinition object, which is sorted as specified
		/// </summary>
		/// <param name="propName">Prop Name</param>
		/// <param name="dir">Sorting Order</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewDiagnosisSearchDefinition> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisSearchDefinition>();
			// The sort is applied to the copied list, not to the relation itself, so each call
			// returns an independent ordering and leaves the relation unchanged.
			CopyToListAndSort(res, propName, dir);
			return res;
		}

		/// <summary>
		///  Returns records as a list of arbitrary of ViewDiagnosisSearchDefinition object, which is sorted as specified
		/// </summary>
		/// <param name="propertyNames">Property Names</param>
		/// <param name="dir">Sorting Order</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewDiagnosisSearchDefinition> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisSearchDefinition>();
			// All names in the array are applied in the given direction; a single direction covers
			// every key.
			CopyToListAndSort(res, propertyNames, dir);
			return res;
		}

		/// <summary>
		/// Returns records as a list of arbitrary of ViewDiagnosisSearchDefinition object, which is sorted by the specified comparer
		/// </summary>
		/// <param name="comparer">Comparer</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewDiagnosisSearchDefinition> res = ObjectContext.EntityMapFactory.CreateEntityList<ViewDiagnosisSearchDefinition>();
			// The comparer receives the entity objects untyped, so it must cast them to
			// ViewDiagnosisSearchDefinition itself.
			CopyToListAndSort(res, comparer);
			return res;
		}
		
		 
		/// <summary>
		/// Finds the specified qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> Find(string qualifierFormat, params object[] parameters) {
			// The base Find returns an untyped list; the cast holds because this relation only
			// holds ViewDiagnosisSearchDefinition rows.
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.Find(qualifierFormat, parameters);
		}
		

	}


	/// <summary>
	/// ViewDiagnosisSearchDefinitionFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDiagnosisSearchDefinitionFactory : ObjectFactoryTable<ViewDiagnosisSearchDefinition> {


		/// <summary>
		/// ViewDiagnosisSearchDefinitionFactory
		/// </summary>
		/// <param name="context">The context.</param>
        public ViewDiagnosisSearchDefinitionFactory(ObjectContext context) : base(context) {
        }

		
		/// <summary>
		/// Creates the ViewDiagnosisSearchDefinition object with the given id.
		/// </summary>
		/// <param name="pkvalue">The pkvalue.</param>
		/// <returns>ViewDiagnosisSearchDefinition.</returns>
		public ViewDiagnosisSearchDefinition CreateObject(System.Guid pkvalue) {
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys; this view has a single Guid key.
			return CreateObject (new object[] {pkvalue});
		}
	
		/// <summary>
		/// Reloads the object, throws exception if the object does not exist
		/// </summary>
		/// <param name="arg0">The arg0.</param>
		/// <returns>ViewDiagnosisSearchDefinition.</returns>
		public ViewDiagnosisSearchDefinition ReplaceObject (System.Guid arg0) {
			// Unlike FindObject, this reloads from the store and throws when no row has the key,
			// so callers should use it only for keys that must exist.
			return (ViewDiagnosisSearchDefinition) ReloadObject (new object[] {arg0});
		}

		/// <summary>
		/// Finds the object, returns null if the object does not exist
		/// </summary>
		/// <param name="arg0">The arg0.</param>
		/// <returns>ViewDiagnosisSearchDefinition.</returns>
		public ViewDiagnosisSearchDefinition FindObject (System.Guid arg0) {
			// Returns null when no row has the key, so callers must check the result before use.
			return (ViewDiagnosisSearchDefinition) FindObject (new object[]{arg0});
		}


		/// <summary>
		/// Finds the specified list.
		/// </summary>
		/// <param name="q">The q.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> Find(Qualifier q) {
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.Find(q);
		}

		/// <summary>
		/// Finds the specified qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> Find(string qualifierFormat, params object[] parameters) {
			// The format string is turned into a qualifier with the parameters bound to it, so
			// values go in through parameters rather than being pasted into the format text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.Find(q);
		}

		/// <summary>
		/// Fetches the entity list.
		/// </summary>
		/// <param name="sSPName">Name of the s SP.</param>
		/// <param name="args">The arguments.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> FetchEntityList(string sSPName, params object[] args) {
			// Rows are loaded through the named stored procedure; its result columns must match
			// this view's mapping or the cast list will not map cleanly.
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.FindStoredProcedure(sSPName,args);
		}

		/// <summary>
		/// Finds all objects.
		/// </summary>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> FindAllObjects() {
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.FindAllObjects();
		}
		

		/// <summary>
		/// Replaces the entity list.
		/// </summary>
		/// <param name="sSPName">Name of the s SP.</param>
		/// <param name="args">The arguments.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory, so rows already held in the
			// context are replaced by the procedure's results instead of being merged.
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)Context.ReplaceEntityList(sSPName,args);
		}	
		
		/// <summary>
		/// Find with limit
		/// </summary>
		/// <param name="limit">The limit.</param>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>IEntityObjectList&lt;ViewDiagnosisSearchDefinition&gt;.</returns>
		public IEntityObjectList<ViewDiagnosisSearchDefinition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The qualifier is built the same way as in Find; the limit caps how many rows come
			// back.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewDiagnosisSearchDefinition>)base.FindWithLimit(limit, q);
		}

	}

}
#pragma warning restore 1591
