#pragma warning disable 1591, 0219, 1574

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Data;
	using System.Collections;
	using System.Windows.Forms;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
    
    
	/// <summary>
	/// Typed wrapper over the framework relation. It casts results to PatientHMRule lists so
	/// callers need no casts.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientHMRuleRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.PatientHMRule>
	{	
		/// <summary>
		/// Uses the base class's default update and delete rules.
		/// </summary>
		public PatientHMRuleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Lets the owner choose update and delete rules, as PatientHMRuleBase does with None and
		/// Cascade.
		/// </summary>
		public PatientHMRuleRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		
		/// <summary>
		/// Returns a new read-only copy. The relation itself stays editable.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> GetReadOnlyList()
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientHMRule>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts a copy by one property. The relation's own order is unchanged.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientHMRule>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts a copy by several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientHMRule>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts a copy using a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientHMRule>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		///		Retrieve nodes of this relationship based on an expression.
		/// </summary>
		/// <param name="qualifierFormat">
		/// <para> Name Value Pair (NVP) expression.  Standard NVP format is 'AttributeName=AttributeValue'. </para>
		/// <para> Multiple criterion can be separated with '&amp;' (and) '|' (or) and the NOT keyword '!'.<br/></para>
		/// <para> Curly braces "{}" delimits literal values, i.e 'LastName={Smith}' or "{IsActive=1}" </para>
		/// <para> Attribute Namess can also be indexed, i.e 'LastName[1]={Smith}' </para>
		/// <para> A callback expression can be specified between colons with the context object prefixed by an '@', i.e. 'LastName={Smith}:LookupCode(@LastName):' If the parameterized callback code references any properties of the entity upon which it operates, you MUST specify IgnoreCaseOfAttributeNames. </para>
		/// <para> An anonymous Type's project properties can also be used:  Person.Find("{FirstName}", new { FirstName=_firstName }); </para>
		/// For information on these operators, see the help for Qualifier.Parser
		/// </param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters within this relation's members only, not the whole table.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHMRule>)base.Find(qualifierFormat, parameters);
		}
		
	}
}
