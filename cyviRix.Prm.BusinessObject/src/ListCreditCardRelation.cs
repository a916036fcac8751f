#pragma warning disable 108
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// Generated class to implement relationship behavior for table <see cref="ListCreditCard">ListCreditCard</see>.
	/// <br> </br>
	/// This class is automatically generated and updated. 
	/// You should not modify it!
	/// </summary>
	///
	[ExcludeFromCodeCoverage]
	public class ListCreditCardRelation : ObjectRelationBase<ListCreditCard> 
	{
		public ListCreditCardRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		// for internal use only
		public ListCreditCardRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns the rows in a read-only list.
		/// </summary>	
		public IEntityObjectList<ListCreditCard> GetReadOnlyList()
		{
								// Each call builds a new list, so callers may keep it without it
								// changing when the relation changes.
								IEntityObjectList<ListCreditCard> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCreditCard>();
				// The copy is read-only; to add or remove entries, go through the relation itself.
				CopyToListAndMakeReadOnly(list);
												return list;
			
		}
	
		/// <summary>
		/// Returns the rows in a sorted list given property name.
		/// </summary>
		public IEntityObjectList<ListCreditCard> GetSortedList(string propName, SortDirection dir)
		{
						IEntityObjectList<ListCreditCard> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCreditCard>();
			// The sort happens on the copy; the order held by the relation is left unchanged.
			CopyToListAndSort(list, propName, dir);                              
            return list;
		}
		
		/// <summary>
		/// Returns the rows in a sorted list given multiple property names.
		/// </summary>
		public IEntityObjectList<ListCreditCard> GetSortedList(string[] propertyNames, SortDirection dir)
		{
						IEntityObjectList<ListCreditCard> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCreditCard>();
			// The names are applied in order, so later names only break ties left by earlier ones.
			CopyToListAndSort(list, propertyNames, dir);                              
			return list;
		}		
	
		/// <summary>
		/// Returns the rows in a sorted list given comparer.
		/// </summary>
		public IEntityObjectList<ListCreditCard> GetSortedList(IComparer comparer)
		{
						IEntityObjectList<ListCreditCard> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCreditCard>();
			// The comparer receives ListCreditCard objects and must handle every item it is given.
			CopyToListAndSort(list, comparer);                              
            return list;
		}
		/// <summary>
		/// Same as IEntityObject.Find, but shortcut.
		/// </summary>
		/// <param name="qualifierFormat">
		/// See <see cref="Neo.Framework.Qualifier.Format(System.String,System.String[])">Qualifier.Format</see> for more details.
		/// </param>
		/// <param name="parameters">
		/// Any number of parameters can be passed to the function. A parameter can be one of the following types:
		/// <see cref="EntityObject{T}">Entity object</see>, <see cref="IEntityObjectList">list of entity objects</see>,
		/// enum, string, number, <see cref="Guid"/>, DateTime or array.
		/// </param>
		public IEntityObjectList<ListCreditCard> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this relies on the base returning a list
			// created for ListCreditCard.
			return (IEntityObjectList<ListCreditCard>)base.Find(qualifierFormat, parameters);
		}
		
	}
}
#pragma warning restore 108
