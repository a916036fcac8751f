/*
 * Extends the CallPointeMU entity base with a nullable view of the DOB column, and gives that
 * entity a typed relation class. Each list method of the relation asks the context's entity map
 * factory for an empty typed list and lets the base relation fill it, either making it read-only
 * or sorting it. Find casts the base result to the typed list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	
	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_CallPointeMUBase : EntityObject<TORVOMEX_RPT2_CallPointeMU>
	{

		#region Properties
		
		/// <summary>
		/// Returns null when the DOB column holds DBNull, and otherwise the value of the DOB
		/// property, so callers can tell an absent date from a stored one.
		/// </summary>
		public virtual System.DateTime? DOBNull
		{
			// The DBNull test and the read run under one read lock so the row cannot change
			// between them.
			get { object v; return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { v = Row["DOB"]; return v == DBNull.Value ? null : (DateTime?)this.DOB;}); }
		}
		#endregion
		
	}

	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_CallPointeMURelation : ObjectRelationBase<TORVOMEX_RPT2_CallPointeMU>
	{
		/// <summary>
		/// Both constructors pass straight to the base; the second also hands on the update and
		/// delete rules.
		/// </summary>
		public TORVOMEX_RPT2_CallPointeMURelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public TORVOMEX_RPT2_CallPointeMURelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// The copy is made read-only, so changes to the returned list do not reach the relation.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// A new list is created on every call, so two calls never return the same list object.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The qualifier format and parameters are passed unchanged to the base Find; only the
		/// result type is narrowed.
		/// </summary>
		public new IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<TORVOMEX_RPT2_CallPointeMU>)base.Find(qualifierFormat, parameters);
		}
	}
}
