/*
 * Selects the fee schedule rule that applies to a fee in a given charge context, and writes
 * changes back to one chosen rule. GetRuleFeeNull returns null early when the add-in is off, the
 * fee does not use rules, or any of four required Guids is empty. Otherwise it parses
 * BillFeeRuleConfigData and builds a FeeScheduleRule per child node. It then sorts the rules by
 * DisplayOrder and returns the fee of the first rule that matches, with that rule's Uid as an out
 * parameter. SetRuleFeeNull finds a rule by the Uid stored on a superbill procedure and delegates
 * the write to it.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Xml;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FeeScheduleRuleHelper.
	/// </summary>
	internal static class FeeScheduleRuleHelper {
		internal static decimal? GetRuleFeeNull(FeeScheduleFee feeScheduleFee, IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider, out Guid feeScheduleRuleUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
			feeScheduleRuleUid = Guid.Empty;
			var rulesLog = cyviRix.Framework.Reporting.WorkflowLog.Create("Rule Search", workflowLog);
			decimal? ruleFeeNull;
			if (!ListAddIn.IsAddInEnabled(SystemGuid.AddIn_FeeScheduleRule, feeScheduleFee.Context)) {
				rulesLog.Add("Fee Schedule Add In Not Activated in Add Ins", true);
                ruleFeeNull = null;
                return ruleFeeNull;
            }
			if (!feeScheduleFee.UseFeeScheduleRule) {
				rulesLog.Add("Use Fee Schedule Rule = False", true);
                ruleFeeNull = null;
                return ruleFeeNull;
            }
			// The claiming provider Uid is not among the four required Guids.
			if (feeScheduleRuleAttributeProvider.ServiceSiteUid == Guid.Empty || feeScheduleRuleAttributeProvider.ServiceSiteTypeUid == Guid.Empty || feeScheduleRuleAttributeProvider.FinancialCenterUid == Guid.Empty || feeScheduleRuleAttributeProvider.RenderingProviderUid == Guid.Empty) {
				rulesLog.Add(string.Format("Service Site {0}, Service Site Type {1}, Financial Center {2}, Claiming Provider {3}, or Rendering Provider {4} not provided", feeScheduleRuleAttributeProvider.ServiceSiteName, feeScheduleRuleAttributeProvider.ServiceSiteTypeName, feeScheduleRuleAttributeProvider.FinancialCenterName, feeScheduleRuleAttributeProvider.ClaimingProviderName, feeScheduleRuleAttributeProvider.RenderingProviderName), true);
                ruleFeeNull = null;
                return ruleFeeNull;
            }
			try {
				if (!string.IsNullOrEmpty(feeScheduleFee.BillFeeRuleConfigData)) {
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(feeScheduleFee.BillFeeRuleConfigData);
					List<FeeScheduleRule> list = new List<FeeScheduleRule>();
					foreach (XmlNode childNode in xmlDocument.DocumentElement.ChildNodes) {
						// Nodes that fail to parse are dropped without logging. This covers a
						// missing DisplayOrder or Rate, a malformed Guid, and non-element children
						// such as comments, whose Attributes is null.
						try {
							list.Add(new FeeScheduleRule(childNode));
						} catch {
						}
					}
					// List.Sort is not stable, so rules that share a DisplayOrder may be tried in
					// any order.
					list.Sort(new FeeScheduleRuleComparerClass());
					decimal? num = null;
					if (list.Count > 0) {
						bool flag = false;
						foreach (FeeScheduleRule item in list) {
							// The first match wins even when its fee is null, such as a percentage
							// rule on a fee with no amount. Null is returned, but
							// feeScheduleRuleUid is still set.
							flag = item.RuleMatches(feeScheduleRuleAttributeProvider, feeScheduleFee, out num, rulesLog);
							if (flag) {
								feeScheduleRuleUid = item.FeeScheduleRuleUid;
								return num;
							}
						}
					} else {
						rulesLog.Add("No Rules Found", true);
					}
				}
			} catch (Exception exception) {
				rulesLog.Add("Rule Processing Exception in FeeScheduleFee.GetRuleFeeNull", true);
				// Errors such as invalid XML in LoadXml are logged and then passed on to the
				// caller.
				throw exception;
			}
			// No config data, no parsable rules, or no match all give null with feeScheduleRuleUid
			// left as Guid.Empty.
			return null;
		}
		/// <summary>
		/// Returns false when the procedure has no rule Uid, the fee has no config data, or no node
		/// has that RuleUid. Otherwise it returns the rule's own result, which is false for
		/// percentage rules.
		/// </summary>
		internal static bool SetRuleFeeNull(FeeScheduleFee feeScheduleFee, SuperbillProcedure superbillProcedure, decimal? fee, bool testOnly) {
			if (superbillProcedure.ProcedureAllowedFeeScheduleRuleUid == Guid.Empty) {
				return false;
			} else {
				try {
					if (feeScheduleFee.BillFeeRuleConfigData != null && feeScheduleFee.BillFeeRuleConfigData != string.Empty) {
						XmlDocument xmlDocument = new XmlDocument();
						xmlDocument.LoadXml(feeScheduleFee.BillFeeRuleConfigData);
						// The XPath compares RuleUid with Guid.ToString(), which is lowercase with
						// hyphens. A RuleUid stored in uppercase or with braces will not be found.
						XmlNode xmlNode = xmlDocument.DocumentElement.SelectSingleNode("//FeeScheduleRule[@RuleUid='" + superbillProcedure.ProcedureAllowedFeeScheduleRuleUid.ToString() + "']");
						if (xmlNode != null) {
							FeeScheduleRule feeScheduleRule = new FeeScheduleRule(xmlNode);
							return feeScheduleRule.SetRuleFeeNull(feeScheduleFee, fee, testOnly);
						}
					}
				} catch (Exception exception) {
					throw exception;
				}
				return false;
			}
		}
	}

	/// <summary>
	/// Sorts ascending by the integer DisplayOrder, so orders 10, 2 and 1 are tried as 1, 2, 10.
	/// </summary>
	internal class FeeScheduleRuleComparerClass : IComparer<FeeScheduleRule> {
		public int Compare(FeeScheduleRule x, FeeScheduleRule y) {
			return x.DisplayOrder.CompareTo(y.DisplayOrder);
		}
	}
}
