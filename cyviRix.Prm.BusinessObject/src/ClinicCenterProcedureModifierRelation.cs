/*
 * Exposes the ClinicCenterProcedureModifier objects linked to one entity object under a named
 * relation, optionally with ADO.NET update and delete rules. Each list method asks
 * EntityMapFactory for an empty typed list and has the base class copy the related objects into
 * it, then mark it read-only or sort it, so every call returns a new list.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterProcedureModifierRelation : ObjectRelationBase<ClinicCenterProcedureModifier>
	{
		public ClinicCenterProcedureModifierRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{ }

		public ClinicCenterProcedureModifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		public IEntityObjectList<ClinicCenterProcedureModifier> GetReadOnlyList()
		{
			IEntityObjectList<ClinicCenterProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterProcedureModifier>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name; the overloads below take several names or an IComparer.
		/// </summary>
		public IEntityObjectList<ClinicCenterProcedureModifier> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterProcedureModifier>();
			CopyToListAndSort(list, propName, dir);
			return list;
		} 

		public IEntityObjectList<ClinicCenterProcedureModifier> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ClinicCenterProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterProcedureModifier>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		} 

		public IEntityObjectList<ClinicCenterProcedureModifier> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ClinicCenterProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterProcedureModifier>();
			CopyToListAndSort(list, comparer);
			return list;
		} 

		/// <summary>
		/// Delegates to the base search and casts the result to the typed list.
		/// </summary>
		public new IEntityObjectList<ClinicCenterProcedureModifier> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ClinicCenterProcedureModifier>) base.Find(qualifierFormat, parameters);
		}			
	}
}
