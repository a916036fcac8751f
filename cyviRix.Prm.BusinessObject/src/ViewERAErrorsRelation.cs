namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

        /// <summary>
        /// ViewERAErrorsRelation is used to retrieve list objects from a relationship
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class ViewERAErrorsRelation:
            ObjectRelationBase< ViewERAErrors >
        {
        
            public ViewERAErrorsRelation( IEntityObject eo, string aRelation ) : base (eo, aRelation)
            {
            }

            public ViewERAErrorsRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule,System.Data.Rule deleteRule ) : base (eo, aRelation, updateRule, deleteRule )
            {
            }
            
            /// <summary>
			/// Returns a new list, which is filled with objects of the relationship
			/// All changes to this list are read-only.
			/// </summary>
            public new IEntityObjectList< ViewERAErrors > GetReadOnlyList()
            {
                IEntityObjectList< ViewERAErrors > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERAErrors >();
                CopyToListAndMakeReadOnly( list );
                return list;
            }

            /// <summary>
			/// Returns a new list is filled with the relationship, whose elements are sorted by the property propName in the direction dir
			/// </summary>
            public new IEntityObjectList< ViewERAErrors > GetSortedList( string propName, SortDirection dir )
            {
                IEntityObjectList< ViewERAErrors > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERAErrors >();
                CopyToListAndSort( list, propName, dir );
                return list;
            }
            
            /// <summary>
			/// Returns a new sorted list is filled with the relationship, 
			/// whose elements are sorted by the property propertyNames in the direction dir
			/// </summary>
            public new IEntityObjectList< ViewERAErrors > GetSortedList( string[] propertyNames, SortDirection dir )
            {
                IEntityObjectList< ViewERAErrors > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERAErrors >();
                CopyToListAndSort( list, propertyNames, dir );
                return list;
            }
            
            /// <summary>
			/// Returns a new list, which is filled with objects of the relationship, 
			/// whose elements are sorted with the <see cref="System.Collections.IComparer">comparer</see> that is given in parameter comparer
			/// </summary>
            public new IEntityObjectList< ViewERAErrors > GetSortedList( IComparer comparer  )
            {
                IEntityObjectList< ViewERAErrors > list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERAErrors >();
                CopyToListAndSort( list, comparer );
                return list;
            }

			/// <summary>
			/// Method also returns only objects of the relationship that are fulfilling the criteria defined by a qualifierFormat.
			/// The qualifierFormat is compiled into an qualifier on the fly.
			/// Only objects that match the qualifier are returned.
			/// qualifierFormat is a string somehow like a formatstring like in String.Format, or the first parameter to Debug.Print.
			/// It contains the qualifer in readable form and any number of formatparameters that are built into it.
			/// Example:
			/// aRelationobject.Find( "ColumnName = {0} and cID > {1}", this.Birthdate, 33 );
			/// </summary>
            public new IEntityObjectList< ViewERAErrors > Find( string qualifierFormat, params object[] parameters )
            {
                return  (IEntityObjectList< ViewERAErrors >) base.Find( qualifierFormat, parameters );
            }
            
          

        }
}
