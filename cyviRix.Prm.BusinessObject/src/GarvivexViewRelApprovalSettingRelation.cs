/*
 * Typed navigation helpers over the base relation for GarvivexViewRelApprovalSetting entities. The
 * GetReadOnlyList and GetSortedList helpers all follow the same steps: get an empty typed list
 * from the entity map factory, pass it to a base copy step (copy and make read-only, or copy and
 * sort), then return that list. Find passes its qualifier format and parameters to the base and
 * casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	
	using Neo.Framework;
	
	/// <summary>
	/// This class is used for relation navigation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewRelApprovalSettingRelation : Neo.Framework.ObjectRelationBase<GarvivexViewRelApprovalSetting>
	{
		/// <summary>
		/// Constructs a GarvivexViewRelApprovalSettingRelation object.
		/// </summary>
		public GarvivexViewRelApprovalSettingRelation(IEntityObject eo,string aRelation) : base(eo,aRelation)
		{
		}
		/// <summary>
		/// Constructs a GarvivexViewRelApprovalSettingRelation object.
		/// </summary>
		public GarvivexViewRelApprovalSettingRelation(IEntityObject eo,string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
		{
		}

        /// <summary>
        /// GetReadOnlyList 
        /// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> GetReadOnlyList()
		{
			// The list comes from the entity map factory so it is already typed for this entity
			// before the base copy step fills it.
			IEntityObjectList<GarvivexViewRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewRelApprovalSetting>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
        /// <summary>
        /// GetSortedList 
        /// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> GetSortedList(string propName,SortDirection dir)
		{
			IEntityObjectList<GarvivexViewRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewRelApprovalSetting>();
			// A single property name and one direction set the order; the overload below takes
			// several names with one shared direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
        /// <summary>
        /// GetSortedList 
        /// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			IEntityObjectList<GarvivexViewRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewRelApprovalSetting>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        /// <summary>
        /// GetSortedList 
        /// </summary>
		public IEntityObjectList<GarvivexViewRelApprovalSetting> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexViewRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewRelApprovalSetting>();
			// IComparer is non-generic, so the comparer receives the entities as plain objects and
			// must cast them itself.
			CopyToListAndSort(list, comparer);
			return list;
		}

        /// <summary>
        /// Performs Find
        /// </summary>
		public  IEntityObjectList<GarvivexViewRelApprovalSetting> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for
			// GarvivexViewRelApprovalSetting.
			return (IEntityObjectList<GarvivexViewRelApprovalSetting>) base.Find(qualifierFormat,parameters);
		}
	}
}
