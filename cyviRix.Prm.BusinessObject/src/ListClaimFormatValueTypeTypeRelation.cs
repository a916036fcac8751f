using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity Relationship Implementation for the cyviRix.Prm.BusinessObject.ListClaimFormatValueTypeTypeRelation object
	/// </summary>
	/// <remarks>
	/// This class is generated. Do not edit it. Any changes you make WILL be overwritten.
	/// If you need a place to put "extra" code, see the cyviRix.Prm.BusinessObject.ListClaimFormatValueTypeTypeRelation class.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatValueTypeTypeRelation : ObjectRelationBase<ListClaimFormatValueTypeType>
	{
		#region Constructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ListClaimFormatValueTypeTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		/// <summary>
		/// Constructor
		/// </summary>
		public ListClaimFormatValueTypeTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		#endregion
		
		#region Relation Methods
		/// <summary>
		/// Returns an easy-to-use, read-only list of the related objects
		/// </summary>
		public IEntityObjectList<ListClaimFormatValueTypeType> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimFormatValueTypeType> list = (IEntityObjectList<ListClaimFormatValueTypeType>)ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueTypeType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a typed collection that is a copy of the contents of this relationship, that is sorted.
		/// </summary>
		/// <param name="propName">The name of the prop.</param>
		/// <param name="dir">The DIR.</param>
		/// <returns>
		/// a copy of the contents of this relationship as a typed collection, that has been sorted
		/// </returns>
		public IEntityObjectList<ListClaimFormatValueTypeType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatValueTypeType> list = (IEntityObjectList<ListClaimFormatValueTypeType>)ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueTypeType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a typed collection that is a copy of the contents of this relationship, that is sorted.
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The DIR.</param>
		/// <returns>
		/// a copy of the contents of this relationship as a typed collection, that has been sorted
		/// </returns>
		public IEntityObjectList<ListClaimFormatValueTypeType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimFormatValueTypeType> list = (IEntityObjectList<ListClaimFormatValueTypeType>)ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueTypeType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a typed collection that is a copy of the contents of this relationship, that is sorted.
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns>
		/// a copy of the contents of this relationship as a typed collection, that has been sorted
		/// </returns>
		public IEntityObjectList<ListClaimFormatValueTypeType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListClaimFormatValueTypeType> list = (IEntityObjectList<ListClaimFormatValueTypeType>)ObjectContext.EntityMapFactory.CreateEntityList<ListClaimFormatValueTypeType>();
			CopyToListAndSort(list, comparer);
			return list;
		}		
		#endregion

		#region Helper Methods
		/// <summary>
		/// Finds items in an array of Objects that match a certain expression
		/// </summary>
		/// <param name="qualifierFormat">A string format for the qualifier</param>
		/// <param name="parameters">Params objects</param>
		/// <returns>IEntityObjectList of the type</returns>
		public IEntityObjectList<ListClaimFormatValueTypeType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListClaimFormatValueTypeType>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
