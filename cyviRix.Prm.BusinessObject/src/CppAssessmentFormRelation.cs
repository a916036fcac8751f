#pragma warning disable 1591

using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the CppAssessmentFormRelation class.
	/// </summary>
	/// <remarks>
	/// This module is generated code and will be overwritten if the template is applied again.
	/// Use the class methods for extended functionality.
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public class CppAssessmentFormRelation : ObjectRelationBase<CppAssessmentForm>
	{
		#region Constructors

		/// <inheritdoc/>
		public CppAssessmentFormRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
        {
		}

		/// <inheritdoc/>
		public CppAssessmentFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
        {
		}


        #endregion

        #region Methods

		/// <summary>
		/// Returns a read only of this relation that cannot be modified.
		/// </summary>
		public IEntityObjectList<CppAssessmentForm> GetReadOnlyList()
		{
			// The list is filled from a copy, so later changes to the relation do not show in it,
			// and it cannot be modified.
			IEntityObjectList<CppAssessmentForm> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CppAssessmentForm>();
            CopyToListAndMakeReadOnly(list);
            return list;
		}

		/// <summary>
		/// Returns a <see cref="ObjectContext.EntityObjectCollection{CppAssessmentForm}"/> of <see cref="CppAssessmentForm"/> objects
        /// that represent the list sorted by the given property name.
        /// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<CppAssessmentForm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CppAssessmentForm> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CppAssessmentForm>();
            // Sorting works on a copy, so the order of the relation itself is not changed.
            CopyToListAndSort(list, propName, dir);
            return list;
		}

		/// <summary>
		/// Returns a <see cref="ObjectContext.EntityObjectCollection{CppAssessmentForm}"/> of <see cref="CppAssessmentForm"/> objects
        /// that represent the list sorted by the given array of property names in the given direction.
        /// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<CppAssessmentForm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CppAssessmentForm> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CppAssessmentForm>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
		}

		/// <summary>
		/// Returns a <see cref="ObjectContext.EntityObjectCollection{CppAssessmentForm}"/> that is a sorted version of
        /// the current object list using the given <see cref="System.Collections.IComparer"/> object.
        /// </summary>
		/// <param name="comparer"></param>
		public IEntityObjectList<CppAssessmentForm> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CppAssessmentForm> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CppAssessmentForm>();
            CopyToListAndSort(list, comparer);
            return list;
		}


		/// <summary>
		/// Evaluates a format string and parameters to create a qualifier and find objects in the context and database.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
        public new IEntityObjectList<CppAssessmentForm> Find(string qualifierFormat, params object[] parameters)
		{
            // The cast relies on the base Find returning a list typed for CppAssessmentForm.
            return (IEntityObjectList<CppAssessmentForm>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
