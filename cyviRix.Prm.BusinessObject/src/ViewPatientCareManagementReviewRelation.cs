/*
 * Gives typed access to ViewPatientCareManagementReview objects through two thin wrappers over Neo
 * framework base classes. The relation class fills new lists, made by the context's entity map
 * factory, with its related objects, either read-only or sorted. The factory finds objects by
 * Guid, by qualifier, by stored procedure or all at once. Its methods hand each call straight to a
 * base or context method and cast the result to the typed list interface where needed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewRelation : ObjectRelationBase<ViewPatientCareManagementReview> {

		public ViewPatientCareManagementReviewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public ViewPatientCareManagementReviewRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each call creates a new empty list from the entity map factory before copying into it,
		/// so every caller gets its own list object.
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReview> GetReadOnlyList()
		{
			IEntityObjectList<ViewPatientCareManagementReview> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReview>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property; the two overloads below sort on several property names or with a
		/// caller-supplied comparer instead.
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReview> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientCareManagementReview> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReview>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewPatientCareManagementReview> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientCareManagementReview> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReview>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewPatientCareManagementReview> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewPatientCareManagementReview> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCareManagementReview>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the cast throws
		/// InvalidCastException if the base returns another list type.
		/// </summary>
		new public IEntityObjectList<ViewPatientCareManagementReview> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPatientCareManagementReview>)base.Find(qualifierFormat, parameters);
		}
	}
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewFactory : ObjectFactoryView<ViewPatientCareManagementReview> {

		public ViewPatientCareManagementReviewFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Despite its name, this delegates to ReloadObject with the same Guid.
		/// </summary>
		public ViewPatientCareManagementReview ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ViewPatientCareManagementReview FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		new public IEntityObjectList<ViewPatientCareManagementReview> Find(Qualifier q)
		{
			return base.Find(q);
		}

		new public IEntityObjectList<ViewPatientCareManagementReview> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters are turned into a Qualifier first, so this overload
			// ends in the same base Find as the Qualifier overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewPatientCareManagementReview> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientCareManagementReview>)base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<ViewPatientCareManagementReview> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientCareManagementReview>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this runs the named stored procedure through the context's
		/// ReplaceEntityList rather than the factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReview> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientCareManagementReview>)base.Context.ReplaceEntityList(sSPName, args); 
		}
	}
	
}
