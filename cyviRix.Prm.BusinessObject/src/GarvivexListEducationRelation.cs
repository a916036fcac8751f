namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents the GarvivexListEducationRelation. Use this object to work with EntityObjectList collections and GarvivexListEducation.
	/// </summary>
	/// <remarks>Do not use the constructor for this type. It is meant to be used internally to Neo.</remarks>
	[ExcludeFromCodeCoverage]
	public class GarvivexListEducationRelation : ObjectRelationBase<GarvivexListEducation>
	{
		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="eo">parent entity</param>
		/// <param name="aRelation">name of the relation</param>
		public GarvivexListEducationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="eo">parent entity</param>
		/// <param name="aRelation">name of the relation</param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public GarvivexListEducationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Retrieves a sorted cloned list of related rows and make them read only
		/// </summary>
		/// <returns>a cloned collection of GarvivexListEducation that are read only</returns>
		public IEntityObjectList<GarvivexListEducation> GetReadOnlyList()
		{			
			// The list is built through the entity map factory, so its type matches ObjectTypeList
			// in the map.
			IEntityObjectList<GarvivexListEducation> olist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListEducation>();
			// Returns a copy whose items are read only; the related collection itself is left as
			// it was.
			CopyToListAndMakeReadOnly(olist);
			return olist;
		}

		/// <summary>
		/// Retrieves a sorted cloned list of related rows
		/// </summary>
		/// <param name="propName">name of the member to sort by</param>
		/// <param name="dir">direction of the sort</param>
		/// <returns>a sorted cloned collection of GarvivexListEducation</returns>
		public IEntityObjectList<GarvivexListEducation> GetSortedList(string propName, SortDirection dir )
		{			
			IEntityObjectList<GarvivexListEducation> olist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListEducation>();
			// Sorts the copy by a single member name; the relation's own order is unchanged.
			CopyToListAndSort(olist, propName, dir );
			return olist;
		}

		/// <summary>
		/// Retrieves a sorted cloned list of related rows
		/// </summary>
		/// <param name="propertyNames">name of an array of member names to sort by</param>
		/// <param name="dir">direction of the sort</param>
		/// <returns>a sorted cloned collection of GarvivexListEducation</returns>
		public IEntityObjectList<GarvivexListEducation> GetSortedList(string[] propertyNames, SortDirection dir )
		{			
			IEntityObjectList<GarvivexListEducation> olist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListEducation>();
			// With several member names, a single direction applies to all of them.
			CopyToListAndSort(olist, propertyNames, dir );
			return olist;
		}

		/// <summary>
		/// Retrieves a sorted cloned list of related rows
		/// </summary>
		/// <param name="comparer">sorting implementation of an IComparer</param>
		/// <returns>a sorted cloned collection of GarvivexListEducation</returns>
		public IEntityObjectList<GarvivexListEducation> GetSortedList(IComparer comparer)
		{			
			IEntityObjectList<GarvivexListEducation> olist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListEducation>();
			// The comparer decides the order of the copy and receives the entity objects being
			// sorted.
			CopyToListAndSort(olist, comparer );
			return olist;
		}



		/// <summary>
		///  Finds all instances of a GarvivexListEducation in the collection  by using parameter replacement in a string
		/// </summary>
		/// <param name="qualifierFormat">a format string for a qualifier i.e. "member_name = '{0}'"</param>
		/// <param name="parameters">the parameters for the qualifier</param>
		/// <returns>a collection of GarvivexListEducation</returns>
		public IEntityObjectList<GarvivexListEducation> Find( string qualifierFormat, params object [] parameters )
		{
			// Filters only the rows already in this relation rather than querying the database,
			// then casts the result to the typed list.
			return (IEntityObjectList<GarvivexListEducation>)base.Find(qualifierFormat, parameters);
		}
	}
}
