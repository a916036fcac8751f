using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class enables the properties and methods of the RelationObject through its strongly typed container
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListLetterRelation : ObjectRelationBase<ListLetter>
	{
		/// <summary>
		/// aRelation names the relation on eo that this wrapper exposes as ListLetter items.
		/// </summary>
		public ListLetterRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) { }
		/// <summary>
		/// The update and delete rules given here apply to changes that cascade through this
		/// relation.
		/// </summary>
		public ListLetterRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) { }
		/// <summary>
		/// This method is the read-only version of the strongly typed GetList().  It will return an EntityObjectList of ListLetter,
		/// which cannot be brought into a read-write state.  Clients should never make a call into this method
		/// unless necessary and if they are ok with not being able to modify anything and keep changes.  This is
		/// typically used internally by the framework for caching.
		/// </summary>
		public IEntityObjectList< ListLetter > GetReadOnlyList()
		{
			// The list is created empty and then filled by copying, so the relation's own
			// collection is never handed out.
			IEntityObjectList< ListLetter > list = ObjectContext.EntityMapFactory.CreateEntityList< ListLetter >();
			// After this call the list stays read-only; callers who need to change entries must
			// use a GetSortedList overload.
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// This method returns a mutable EntityObjectList which you can now modify, but changes to the items contained in this list
		/// are not written back to the global Context.
		/// </summary>
		public IEntityObjectList< ListLetter > GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			// Items are copied and then sorted by propName in direction dir. Edits to this list do
			// not change the relation.
			IEntityObjectList< ListLetter > list = ObjectContext.EntityMapFactory.CreateEntityList< ListLetter >();
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// This method returns a mutable EntityObjectList which you can now modify, but changes to the items contained in this list
		/// are not written back to the global Context.
		/// </summary>
		public IEntityObjectList< ListLetter > GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList< ListLetter > list = ObjectContext.EntityMapFactory.CreateEntityList< ListLetter >();
			// Sorting uses propertyNames in order, each later name breaking ties left by the
			// earlier ones, all in the single direction dir.
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// This method returns a mutable EntityObjectList which you can now modify, but changes to the items contained in this list
		/// are not written back to the global Context.
		/// </summary>
		public IEntityObjectList< ListLetter > GetSortedList(IComparer comparer)
		{
			IEntityObjectList< ListLetter > list = ObjectContext.EntityMapFactory.CreateEntityList< ListLetter >();
			// The comparer receives ListLetter objects and sets the whole order.
			this.CopyToListAndSort( list, comparer );
			return list;
		}
		/// <summary>
		/// Finds the objects in the relation that match the qualifier specified. However, if the relation is one-to-one, it will return a single object.
		/// </summary><param name="qualifierFormat">The format of the qualifier.  This format specifier uses named parameters starting with a _ such as _p0 _p1
		/// and so forth for each parameter.</param><param name="parameters">The parameters will be used to replace the _p0 _p1 positional parameters</param>
		public IEntityObjectList< ListLetter > Find( string qualifierFormat, params object[] parameters )
		{
			// The cast assumes the base result is a ListLetter list. For a one-to-one relation the
			// base can return a single object, and then this cast fails.
			return ( IEntityObjectList< ListLetter > )base.Find( qualifierFormat, parameters );
		}
	}
}
