/*
 * Gives read-only, typed access to ViewStoredProcedureResult rows. The base entity reads
 * StoredProcedureResultUid, Succeeded, ResultText and Uid from its DataRow. The relation helper
 * copies related objects into new read-only or sorted lists built by the context's
 * EntityMapFactory. The factory loads objects by a single Guid key, by qualifier, or by running a
 * stored procedure, and casts each untyped framework result to the typed list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewStoredProcedureResultBase
	/// <summary>
	/// Each property reads from the DataRow supplied at construction, and none has a setter.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStoredProcedureResultBase : global::Neo.Framework.EntityObject<ViewStoredProcedureResult>
	{
		/// <summary>
		/// The framework supplies the row and the context. IsDBNullValue depends on the context's
		/// EntityObjectLock.
		/// </summary>
		public ViewStoredProcedureResultBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			//force map to run once so that columns lists are initialized
			if( IsCreated ){}
		}
		public virtual System.Guid StoredProcedureResultUid
		{
			get 
			{
				return GetRowValue<System.Guid>( "StoredProcedureResultUid", false );
			}
		}
		public virtual System.Boolean Succeeded
		{
			get 
			{
				return GetRowValue<System.Boolean>( "Succeeded", true );
			}
		}
		public virtual System.String ResultText
		{
			get 
			{
				return GetRowValue<System.String>( "ResultText", false );
			}
		}
		public virtual System.Guid Uid
		{
			get 
			{
				return GetRowValue<System.Guid>( "Uid", false );
			}
		}
		/// <summary>
		/// Tests the named column for DBNull under the table's read lock. Names other than the four
		/// known ones return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, emap.TableName, ()=> 
			{			
			switch( propName ) {
				case "StoredProcedureResultUid": return Row["StoredProcedureResultUid"] == DBNull.Value;
				case "Succeeded": return Row["Succeeded"] == DBNull.Value;
				case "ResultText": return Row["ResultText"] == DBNull.Value;
				case "Uid": return Row["Uid"] == DBNull.Value;
			}
			return false;
			});
		}
		/// <summary>
		/// True only when StoredProcedureResultUid and Succeeded both hold values. ResultText and
		/// Uid may be DBNull and still count as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{		return Row["StoredProcedureResultUid"] != DBNull.Value
			 && Row["Succeeded"] != DBNull.Value
			;}
		}
		/// <summary>
		/// Returns values boxed as object. Succeeded and ResultText give null for DBNull, and
		/// unmatched names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName)
			{
				// The Guid columns are read without a DBNull check.
				case "StoredProcedureResultUid": return StoredProcedureResultUid;//Guid
				case "Succeeded":
					if( Row["Succeeded"] == DBNull.Value) return null;
					return Succeeded;//Boolean
				case "ResultText":
					if( Row["ResultText"] == DBNull.Value) return null;
					return ResultText;//String
				case "Uid": return Uid;//Guid
			}
			return base.GetProperty( propName);
		}
	}
	#endregion
	#region ViewStoredProcedureResultRelation
	/// <summary>
	/// Typed list helpers over a relation. Each method fills a fresh list that it gets from the
	/// context's EntityMapFactory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStoredProcedureResultRelation : global::Neo.Framework.ObjectRelationBase<ViewStoredProcedureResult>
	{
		public ViewStoredProcedureResultRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ViewStoredProcedureResultRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The base class copies the related objects into the list and then makes it read-only.
		/// </summary>
		public IEntityObjectList<ViewStoredProcedureResult> GetReadOnlyList()
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStoredProcedureResult>();
            CopyToListAndMakeReadOnly(list);

            return list;
        }
		public IEntityObjectList<ViewStoredProcedureResult> GetSortedList(string propName, SortDirection dir)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStoredProcedureResult>();
            CopyToListAndSort(list, propName, dir);

            return list;
        }

		public IEntityObjectList<ViewStoredProcedureResult> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStoredProcedureResult>();
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewStoredProcedureResult> GetSortedList(System.Collections.IComparer comparer)
		{
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStoredProcedureResult>();
            CopyToListAndSort(list, comparer);

            return list;
        }

		/// <summary>
		/// Casts the base result, which throws InvalidCastException if the list is of another type.
		/// </summary>
		public IEntityObjectList<ViewStoredProcedureResult> Find(string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewStoredProcedureResult>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
	#region ViewStoredProcedureResultFactory
	/// <summary>
	/// Loads ViewStoredProcedureResult objects through the ObjectContext passed in.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewStoredProcedureResultFactory : global::Neo.Framework.ObjectFactoryView<ViewStoredProcedureResult>
	{
		public ViewStoredProcedureResultFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The single Guid forms a one-element key array, which ReloadObject uses to fetch the
		/// object again.
		/// </summary>
		public ViewStoredProcedureResult ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[]{arg0} );
		}

		public ViewStoredProcedureResult FindObject(System.Guid arg0)
		{
			return base.FindObject( new object[]{ arg0} );
		}

		public IEntityObjectList<ViewStoredProcedureResult> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then searches with it.
		/// </summary>
		public IEntityObjectList<ViewStoredProcedureResult> Find(string qualifierFormat, params object[] parameters )
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters );
			return base.Find(q);
		}

        /// <summary>
        /// Runs the named stored procedure with args and casts the returned list.
        /// </summary>
        public IEntityObjectList<ViewStoredProcedureResult> FetchEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<ViewStoredProcedureResult>) FindStoredProcedure( sSPName, args );
		}

        public IEntityObjectList<ViewStoredProcedureResult> FindAllObjects()
        {
			return (IEntityObjectList<ViewStoredProcedureResult>) base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base class, then
        /// casts the result.
        /// </summary>
        public IEntityObjectList<ViewStoredProcedureResult> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewStoredProcedureResult>)this.Context.ReplaceEntityList(sSPName, args);
		}}
	
	#endregion
}
