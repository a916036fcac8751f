using System.Collections;
using System.Data;
using System.Collections.Generic;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for EmployerRelation.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1627:DocumentationTextMustNotBeEmpty", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.Documentation", "SA1652:EnableXmlDocumentationOutput", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class EmployerRelation : Neo.Framework.ObjectRelationBase<Employer>
	{
		public EmployerRelation( IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public EmployerRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Returns a ReadOnly list for this relation.
		/// Note that once the relation is modified this list will no longer be valid
		/// </summary>
		public IEntityObjectList<Employer> GetReadOnlyList()
		{
			// The list is a detached copy; later changes to the relation are not reflected in it.
			IEntityObjectList<Employer> aList = (IEntityObjectList<Employer>) ObjectContext.EntityMapFactory.CreateEntityList<Employer>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a Sorted list for this relation.
		/// Note that once the relation is modified this list will no longer be valid
		/// </summary>
		public IEntityObjectList<Employer> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Employer> aList = (IEntityObjectList<Employer>) ObjectContext.EntityMapFactory.CreateEntityList<Employer>();
			// Sorting works on a copy, so the relation's own order is left as it is.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Returns a Sorted list for this relation.
		/// Note that once the relation is modified this list will no longer be valid
		/// </summary>
		public IEntityObjectList<Employer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<Employer> aList = (IEntityObjectList<Employer>) ObjectContext.EntityMapFactory.CreateEntityList<Employer>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Returns a Sorted list for this relation.
		/// Note that once the relation is modified this list will no longer be valid
		/// </summary>
		public IEntityObjectList<Employer> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<Employer> aList = (IEntityObjectList<Employer>) ObjectContext.EntityMapFactory.CreateEntityList<Employer>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Restricted find for this relation.
		/// This is identical to ObjectContext.Find<Employer>(), except that columns which
		/// already have values defined by the relation will be ignored and the new list will
		/// be added to the relation.
		/// <returns><see cref="IEntityObjectList<Employer>"/></returns>
		/// </summary>
		/// <example>
		/// <code>objectA.ChildRelation.Find(q)</code>
		/// sets any relevant foreign keys on the new objects to the values from objectA
		/// </example>
		public new IEntityObjectList<Employer> Find(string qualifierFormat, params object[] parameters)
		{
			// Columns fixed by the relation are ignored in the qualifier, and results are added to
			// this relation.
			return (IEntityObjectList<Employer>) base.Find(qualifierFormat, parameters);
		}

	}
}
