namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    #region CppDiagnosisRelation
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppDiagnosisRelation : ObjectRelationBase<CppDiagnosis>
	{
  		#region Constructors
		/// <summary>
		/// Typed wrapper over the base relation for the diagnoses of a parent plan. These overloads
		/// leave the update and delete rules to the base class.
		/// </summary>
		public CppDiagnosisRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

        /// <summary>
        /// This overload lets the caller set the DataRelation update and delete rules, for example
        /// Rule.Cascade.
        /// </summary>
        public CppDiagnosisRelation (IEntityObject eo, string aRelation,  Rule updateRule, Rule deleteRule) : 
				base (eo, aRelation, updateRule, deleteRule)
		{
		}
  		#endregion

		#region Relation Methods
		/// <summary>
		/// This property returns a read-only list that includes all entities in the underlying DataTable that this relation represents. 
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<CppDiagnosis> GetReadOnlyList()
		{
			// Each call builds a new list from the map factory, so the caller gets a snapshot.
			// Later changes to the relation do not appear in it.
			IEntityObjectList<CppDiagnosis> list = 
				(IEntityObjectList<CppDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<CppDiagnosis>();
				
			// The read-only list is a copy, so editing entities through it still changes the
			// shared rows, but the list membership cannot change.
			CopyToListAndMakeReadOnly(list);
			
			return list;
		}
		/// <summary>
		/// This method returns an Entity list that is a sorted copy of the entities in the underlying DataTable that this relation represents. The sorting follow ing the property specified in the parameters.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<CppDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CppDiagnosis> list = 
				(IEntityObjectList<CppDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<CppDiagnosis>();
				
			// Sorting works on the copy only. The order of the underlying relation is not changed,
			// so DisplayOrder has to be named as the sort property explicitly.
			CopyToListAndSort(list,propName,dir);
			
			return list;
		}
		/// <summary>
		/// This method returns an Entity list that is a sorted copy of the entities in the underlying DataTable that this relation represents. The sorting follows the properties specified in the parameters.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<CppDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CppDiagnosis> list = 
				(IEntityObjectList<CppDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<CppDiagnosis>();
				
			// With several property names, all of them are sorted in the same direction.
			CopyToListAndSort(list,propertyNames,dir);
			
			return list;
		}

		/// <summary>
		/// This method returns an Entity list that is a sorted copy of the entities in the underlying DataTable that this relation represents. The sorting follows the criteria specified by an <see cref="IComparer">IComparer</see>.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<CppDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<CppDiagnosis> list = 
				(IEntityObjectList<CppDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<CppDiagnosis>();
				
			CopyToListAndSort(list, comparer);
			
			return list;
		}

		/// <summary>
		/// This method uses the <see cref="ExpressionBuilder"> ExpressionBuilder</see> class to convert a SQL-like expression into a collection class of the filtered rows in a data table
		/// </summary>
        /// <example>
        /// <code>
        /// 
        /// //Create composite expression
        /// Name = 'Sample'
        /// </code>
        /// </example>
        /// <param name="qualifierFormat">Expression text</param>
        /// <param name="parameters">Clauses of the expression, typically relating to data fields of an object instance</param>
        /// <returns>Collection containing all the object instances whith the field contents that fit the expression</returns>
		public IEntityObjectList<CppDiagnosis> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format is passed to the base Find unchanged; the cast works because this map
			// creates EntityObjectList of CppDiagnosis.
			return (IEntityObjectList<CppDiagnosis>)base.Find(qualifierFormat, parameters);
		}
		#endregion
    }
    #endregion CppDiagnosisRelation
}
