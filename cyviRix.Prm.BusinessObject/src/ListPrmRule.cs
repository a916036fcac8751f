/*
 * Represents a rule that, for a business object, picks the first numbered case whose conditions
 * all hold and then runs that case's actions. Conditions and actions are linked to the rule
 * through relation rows. Each row has a CaseOrder, naming the case it belongs to, and a
 * DisplayOrder, giving its place within that case. ApplyRule creates each condition and action
 * class through TypeResolver from its AQN value. It hands each one its definition, its XML
 * parameters and the context held in _eraContext, then evaluates or executes it. The GetLast
 * helpers report the highest order number in use, and PrmRuleSort orders sibling rules.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject.Interfaces;

using Framework.Activation;

using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPrmRule : ListPrmRuleBase
	{
        #region protected variables
        /// <summary>
        /// Set by the two-argument ApplyRule and kept on the instance. A later call to the
        /// one-argument overload passes whatever context was stored last, or null if none was ever
        /// set.
        /// </summary>
        protected ERAContext _eraContext;
        #endregion

        #region protected
        /// <summary>
        /// Protected constructor, creates a new uninitialized object.
        /// </summary>
        protected internal ListPrmRule(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion

        /// <summary>
        /// Returns the highest DisplayOrder among rules sharing this rule's group and level, or 0
        /// when none match; for example, orders 1, 3 and 2 give 3.
        /// </summary>
        public int GetLastRuleDisplayOrder()
        {
            ListPrmRuleFactory factory = new ListPrmRuleFactory(this.context);
            IEntityObjectList<ListPrmRule> items = factory.Find("PrmRuleGroupUid = {0} AND PrmRuleLevelUid = {1}", this.PrmRuleGroupUid, this.PrmRuleLevelUid);
            items.Sort("DisplayOrder", SortDirection.Descending);
            if (items.Count > 0)
                return items[0].DisplayOrder;
            else
                return 0;
        }

        /// <summary>
        /// Highest DisplayOrder among this rule's condition links, or 0 when it has none.
        /// </summary>
        public int GetLastConditionDisplayOrder()
        {
            IEntityObjectList<RelPrmRulePrmCondition> items = this.RelPrmRulePrmConditionPrmRule.GetSortedList("DisplayOrder", SortDirection.Descending);
            if (items.Count > 0)
                return items[0].DisplayOrder;
            else
                return 0;
        }

        /// <summary>
        /// Highest DisplayOrder among this rule's action links, or 0 when it has none.
        /// </summary>
        public int GetLastActionDisplayOrder()
        {
            IEntityObjectList<RelPrmRulePrmAction> items = this.RelPrmRulePrmActionPrmRule.GetSortedList("DisplayOrder", SortDirection.Descending);
            if (items.Count > 0)
                return items[0].DisplayOrder;
            else
                return 0;
        }

        /// <summary>
        /// Returns true when this rule sorts first under PrmRuleSort among rules of the same group
        /// and level, or when the query finds no rules. Passing false limits the set to rules whose
        /// Inactive is 0.
        /// </summary>
        public bool FirstDisplayOrderItem(bool IncludeInactive)
        {
            ListPrmRuleFactory factory = new ListPrmRuleFactory(this.context);
            string findCriteria = "PrmRuleGroupUid = {0} AND PrmRuleLevelUid = {1}";
            object[] args = new object[2] { this.PrmRuleGroupUid, this.PrmRuleLevelUid };
            if (!IncludeInactive)
                findCriteria += " AND Inactive = 0";
            IEntityObjectList<ListPrmRule> items = factory.Find(findCriteria, args);
            items.Sort(new PrmRuleSort());
            // After sorting, items[0] is compared with this rule through Equals.
            return (items.Count<=0 || this.Equals(items[0]));
        }

        /// <summary>
        /// Highest CaseOrder used by this rule's conditions, or 0 when there are none. ApplyRule
        /// uses it as one bound on the case numbers to test.
        /// </summary>
        public int GetLastConditionCaseOrder()
        {
            IEntityObjectList<RelPrmRulePrmCondition> items = this.RelPrmRulePrmConditionPrmRule.GetSortedList("CaseOrder", SortDirection.Descending);
            if (items.Count > 0)
                return items[0].CaseOrder;
            else
                return 0;
        }

        public int GetLastActionCaseOrder()
        {
            IEntityObjectList<RelPrmRulePrmAction> items = this.RelPrmRulePrmActionPrmRule.GetSortedList("CaseOrder", SortDirection.Descending);
            if (items.Count > 0)
                return items[0].CaseOrder;
            else
                return 0;
        }
        /// <summary>
        /// Stores eraContext before delegating, so every condition and action created in this run
        /// receives it.
        /// </summary>
        public bool ApplyRule(object RuleBusinessObject, ERAContext eraContext)
        {
            _eraContext = eraContext;
            return ApplyRule(RuleBusinessObject);
                        
        }
        public bool ApplyRule(object RuleBusinessObject)
        {
            // The loop must reach the highest case used by either conditions or actions, so the
            // larger maximum becomes the bound. For example, conditions up to case 2 and actions
            // up to case 3 mean cases 0 to 3 are tested.
            int lastConditionCaseOrder = GetLastConditionCaseOrder();
            int lastActionCaseOrder = GetLastActionCaseOrder();
            if (lastConditionCaseOrder > lastActionCaseOrder)
                lastActionCaseOrder = lastConditionCaseOrder;
            bool AllConditionsTrue = true;
            // Stays -1 when no case qualifies; the action loop then matches only action links
            // whose CaseOrder is -1.
            int caseToFire = -1;
            // Each pass tests one case number. A case with no condition links keeps
            // AllConditionsTrue at true and is chosen, so if case 0 fails and case 1 has no
            // conditions, case 1 fires.
            for (int i = 0; i <= lastActionCaseOrder; i++)
            {
                AllConditionsTrue = true;
                // Conditions run in ascending DisplayOrder. Once one fails, the AllConditionsTrue
                // check skips evaluating the rest of that case.
                foreach (RelPrmRulePrmCondition ruleCondition in this.RelPrmRulePrmConditionPrmRule.GetSortedList("DisplayOrder", SortDirection.Ascending))
                {
                    if (ruleCondition.CaseOrder == i && AllConditionsTrue)
                    {

                        ListPrmCondition condition = ruleCondition.PrmCondition;
                        try
                        {
                            // The created instance must implement IPrmCondition for the calls that
                            // follow to succeed.
                            IPrmCondition assemblyInstanceCondition = TypeResolver.CreateInstance(condition.PrmConditionAQN) as IPrmCondition;
                            assemblyInstanceCondition.SetCondition(condition);
                            System.Xml.XmlDocument controlParameters = new System.Xml.XmlDocument();
                            // A null or empty parameter string leaves controlParameters as an
                            // empty XmlDocument, which is still passed on.
                            if (ruleCondition.UserDefinedControlParameters != null && ruleCondition.UserDefinedControlParameters != "")
                            {
                                try
                                {
                                    // Malformed XML is rethrown unchanged, then logged by the
                                    // outer catch with the condition's name.
                                    controlParameters.LoadXml(ruleCondition.UserDefinedControlParameters);
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                            assemblyInstanceCondition.SetXmlParameters(controlParameters);
                            assemblyInstanceCondition.SetERAContext(_eraContext);
                            // A condition holds when Evaluate equals the stored ConditionValue, so
                            // a link whose ConditionValue is false requires Evaluate to return
                            // false.
                            if (assemblyInstanceCondition.Evaluate(RuleBusinessObject) != ruleCondition.ConditionValue)
                                AllConditionsTrue = false;
                        }
                        catch (Exception)
                        {
                            // Logs the condition's name when error logging is enabled, then
                            // rethrows the original exception, so one failing condition aborts the
                            // whole rule.
                            if (condition != null && Logging.MyLogger.IsErrorEnabled)
                                Logging.MyLogger.Error("Exception occured during Rule Condition[" + condition.Name + "]");
                            throw;
                        }
                    }
                }
                if (AllConditionsTrue)
                {
                    caseToFire = i;
                    break;
                }
            }
            // Runs only the chosen case's actions, in ascending DisplayOrder.
            foreach (RelPrmRulePrmAction ruleAction in this.RelPrmRulePrmActionPrmRule.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                if (ruleAction.CaseOrder == caseToFire)
                {
                    ListPrmAction action = ruleAction.PrmAction;
                    // A missing action, or one whose AQN is "EndActions", makes the method return
                    // false at once, so later actions of the case do not run.
                    if (action == null)
                        return false;
                    if (action.ActionAQN == "EndActions")
                        return false;
                    try
                    {
                        IPrmAction assemblyInstanceAction = TypeResolver.CreateInstance(action.ActionAQN, null) as IPrmAction;
                        assemblyInstanceAction.SetAction(action);
                        #region Apply User Parameters if any
                        System.Xml.XmlDocument controlParameters = new System.Xml.XmlDocument();
                        if (ruleAction.UserDefinedControlParameters != null && ruleAction.UserDefinedControlParameters != "")
                        {
                            try
                            {
                                controlParameters.LoadXml(ruleAction.UserDefinedControlParameters);
                            }
                            catch (Exception e)
                            {
                                // Malformed action XML becomes an ERAException naming the action;
                                // the outer catch logs it and rethrows it.
                                throw new ERAException(String.Format("Invalid Xml parameters in action {0}. {1}",
                                    action.Name, e.Message));
                            }
                        }
                        assemblyInstanceAction.SetXmlParameters(controlParameters);
                        assemblyInstanceAction.SetERAContext(_eraContext);
                        #endregion Apply User Parameters

                        // An action that returns false stops the run. True is returned only when
                        // every matching action returned true, which includes the case where no
                        // action matched.
                        if (!assemblyInstanceAction.Execute(RuleBusinessObject))
                            return false;
                    }
                    catch (Exception)
                    {
                        if (action != null && Logging.MyLogger.IsErrorEnabled)
                            Logging.MyLogger.Error("Exception occured during Rule Action[" + action.Name + "]");
                        throw;
                    }
                }
            }
            return true;
        }

		/// <summary>
		/// Resolves the type named by the rule level's BusinessObject1AQN and checks that
		/// Convert.ChangeType can turn the object into it. Failure throws ApplicationException
		/// naming the rule and the type; success returns true without handing back the converted
		/// value.
		/// </summary>
		public bool ValidateDataObject(object RuleBusinessObject)
		{
			Type t = TypeResolver.GetTypeWithPartialName(this.PrmRuleLevel.BusinessObject1AQN, true);
			try 
			{
				RuleBusinessObject = Convert.ChangeType(RuleBusinessObject, t);
			} 
			catch (Exception)
			{
				throw new ApplicationException(string.Format("Incorrect data object passed.  Condition {0} requires a dataobject of type {1}.", this.Name, this.PrmRuleLevel.BusinessObject1AQN));					
			}

			return true;
        }
    }

    /// <summary>
    /// Comparer for ListPrmRule instances only; any other object fails the casts.
    /// </summary>
    public class PrmRuleSort : System.Collections.IComparer
    {
        #region Public Methods
        int System.Collections.IComparer.Compare(Object x, Object y)
        {
            ListPrmRule rule1 = (ListPrmRule)x;
            ListPrmRule rule2 = (ListPrmRule)y;
            // Level order comes first, so a rule with DisplayOrder 1 on a level ordered 2 sorts
            // after a rule with DisplayOrder 5 on a level ordered 1.
            int r = rule1.PrmRuleLevel.DisplayOrder.CompareTo(rule2.PrmRuleLevel.DisplayOrder);
            if (r == 0)
                r = rule1.DisplayOrder.CompareTo(rule2.DisplayOrder);
            if (r == 0)
                r = rule1.Name.CompareTo(rule2.Name);
            return r;
        }
        #endregion

    }
}
