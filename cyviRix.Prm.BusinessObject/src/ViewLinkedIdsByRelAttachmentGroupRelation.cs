/*
 * Exposes rows of the ViewLinkedIdsByRelAttachmentGroup view as entity objects and lists the ones
 * tied to another entity. ViewLinkedIdsByRelAttachmentGroupBase reads each column of its DataRow
 * by name: RelAttachmentGroupUid, AttachmentGroupUid, five more Guid columns and OrderDescription.
 * ViewLinkedIdsByRelAttachmentGroupRelation copies the objects of a named relation into new typed
 * lists, read-only or sorted, or finds among them by a formatted qualifier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/* ViewLinkedIdsByRelAttachmentGroupBase class; contains data access methods for ViewLinkedIdsByRelAttachmentGroup objects
	 */
	[ExcludeFromCodeCoverage]
	public class ViewLinkedIdsByRelAttachmentGroupBase : EntityObject<ViewLinkedIdsByRelAttachmentGroup>
	{
		/// <summary>
		/// Wraps one view row; each property reads its column by name, so the row is expected to
		/// carry all eight columns read below.
		/// </summary>
		public ViewLinkedIdsByRelAttachmentGroupBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool aBool = this.IsCreated;
		}
		
		
		/// <summary>
		/// Each getter reads its column through GetRowValue on every call; the five Guid link
		/// columns such as VisitUid may hold DBNull, which IsDBNullValue reports.
		/// </summary>
		public virtual Guid RelAttachmentGroupUid => GetRowValue<Guid>("RelAttachmentGroupUid", false);

		public virtual Guid AttachmentGroupUid => GetRowValue<Guid>("AttachmentGroupUid", false);

		public virtual Guid PersonUid => GetRowValue<Guid>("PersonUid", false);

		public virtual Guid VisitUid => GetRowValue<Guid>("VisitUid", false);

		public virtual Guid ObservationOrderUid => GetRowValue<Guid>("ObservationOrderUid", false);

		public virtual Guid PatientReferralUid => GetRowValue<Guid>("PatientReferralUid", false);

		public virtual Guid PatientProviderRelationshipUid => GetRowValue<Guid>("PatientProviderRelationshipUid", false);

		public virtual String OrderDescription => GetRowValue<String>("OrderDescription", false);

		/// <summary>
		/// Runs under the context's read lock keyed by emap.TableName; any name not listed returns
		/// false instead of failing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelAttachmentGroupUid": return (Row["RelAttachmentGroupUid"] == DBNull.Value);
                    case "AttachmentGroupUid": return (Row["AttachmentGroupUid"] == DBNull.Value);
                    case "PersonUid": return (Row["PersonUid"] == DBNull.Value);
                    case "VisitUid": return (Row["VisitUid"] == DBNull.Value);
                    case "ObservationOrderUid": return (Row["ObservationOrderUid"] == DBNull.Value);
                    case "PatientReferralUid": return (Row["PatientReferralUid"] == DBNull.Value);
                    case "PatientProviderRelationshipUid": return (Row["PatientProviderRelationshipUid"] == DBNull.Value);
                    case "OrderDescription": return (Row["OrderDescription"] == DBNull.Value);
                    default: return false;
                }
            });
		}

		/// <summary>
		/// Only RelAttachmentGroupUid and AttachmentGroupUid must be non-null; the five link Guids
		/// and OrderDescription may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["RelAttachmentGroupUid"] != DBNull.Value &&Row["AttachmentGroupUid"] != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Guid columns are returned through their typed getters, so DBNull there is not turned
		/// into null here; only OrderDescription is checked for DBNull first. Unknown names go to
		/// the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid": return RelAttachmentGroupUid;
				case "AttachmentGroupUid": return AttachmentGroupUid;
				case "PersonUid": return PersonUid;
				case "VisitUid": return VisitUid;
				case "ObservationOrderUid": return ObservationOrderUid;
				case "PatientReferralUid": return PatientReferralUid;
				case "PatientProviderRelationshipUid": return PatientProviderRelationshipUid;
				case "OrderDescription": return (Row["OrderDescription"] == DBNull.Value) ? null : (object) OrderDescription;
				default: return base.GetProperty(propName);
			}
		}
	}

	/*
	 * ViewLinkedIdsByRelAttachmentGroupRelation collects the relationship query methods for ViewLinkedIdsByRelAttachmentGroup
	 */
	[ExcludeFromCodeCoverage]
	public class ViewLinkedIdsByRelAttachmentGroupRelation : ObjectRelationBase<ViewLinkedIdsByRelAttachmentGroup>
	{
		public ViewLinkedIdsByRelAttachmentGroupRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		public ViewLinkedIdsByRelAttachmentGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Fills a new typed list, made through the entity map factory, with the related objects
		/// and marks it read-only.
		/// </summary>
		public IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> GetReadOnlyList()
		{
			IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLinkedIdsByRelAttachmentGroup>();
			CopyToListAndMakeReadOnly(objList);
			return objList;
		}
		
		/// <summary>
		/// Each sorting overload fills a fresh list and orders it by one property, by several
		/// properties in one direction, or by a comparer.
		/// </summary>
		public IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLinkedIdsByRelAttachmentGroup>();
			CopyToListAndSort(objList, propName, dir);
			return objList;
		}
		
		public IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLinkedIdsByRelAttachmentGroup>();
			CopyToListAndSort(objList, propertyNames, dir);
			return objList;
		}

		public IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewLinkedIdsByRelAttachmentGroup>();
			CopyToListAndSort(objList, comparer);
			return objList;
		}

		/// <summary>
		/// Casts the base result to the typed list; the format and its parameters pass through
		/// unchanged.
		/// </summary>
		public IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewLinkedIdsByRelAttachmentGroup>)base.Find(qualifierFormat, parameters);
		}
	}
}
