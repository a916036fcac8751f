/*
 * Parses one fee schedule rule from an XML node and tests it against a charge's service site,
 * financial center, provider, service site type, procedure modifiers and the claiming provider's
 * user groups. Each filter is a GuidValueList read from a child element named after the enum
 * member. That element has a semicolon-separated Guid attribute and a display-only Value
 * attribute, and an empty list matches anything. RuleMatches needs the six filters to match in
 * order, stopping at the first failure. It then gives either a fixed Rate value or a percentage of
 * the fee's current amount, logging each step. SetRuleFeeNull writes a fixed fee back into the
 * XML, or removes the rule, and stores the whole document on the fee.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Xml;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FeeScheduleRule.
	/// </summary>
	internal class FeeScheduleRule {
		/// <summary>
		/// Each member name is used as the child element name looked up in the rule XML and as the
		/// label in log lines.
		/// </summary>
		public enum FeeScheduleRuleFilter {
			ServiceSite,
			Provider,
			FinancialCenter,
			POSCode,
			Modifiers,
			UserGroup
		}

		/// <summary>
		/// Holds one filter: the Guids used for matching and the display text shown in the log.
		/// </summary>
		internal class GuidValueList {
			private List<Guid> _guidList;
			private string _valueList;
			private string _listName = string.Empty;

			internal GuidValueList(XmlNode feeScheduleNode, FeeScheduleRuleFilter feeScheduleRuleFilter) {
				_listName = Enum.GetName(typeof(FeeScheduleRuleFilter), feeScheduleRuleFilter);
				_guidList = getGuidList(feeScheduleNode, feeScheduleRuleFilter);
				_valueList = getValueList(feeScheduleNode, feeScheduleRuleFilter);
			}

			internal int Count {
				get {
					if (_guidList == null) {
						return 0;
					} else {
						return _guidList.Count;
					}
				}
			}

			/// <summary>
			/// Wraps a single Guid so one-value and many-value filters share the same match and log
			/// logic.
			/// </summary>
			internal bool Matches(Guid guid, string value, WorkflowLog workflowLog) {
				List<Guid> guids = new List<Guid>();
				guids.Add(guid);
				return Matches(guids, value, workflowLog);
			}

			internal bool Matches(List<Guid> guids, string value, WorkflowLog workflowLog) {
				// An empty rule list matches any input. If the list is non-empty, the filter
				// matches when any supplied Guid is in it. A rule with no ServiceSite element
				// matches every site, while an empty input list fails against a non-empty rule
				// list.
				bool flag = (_guidList.Count == 0 || contains(guids));
				if (flag) {
					workflowLog.Add($"{_listName}: ({formatValue(value)}) matches rule ({formatValue(_valueList)}) ", true);
				} else {
					workflowLog.Add($"{_listName}: ({formatValue(value)}) does not match rule ({formatValue(_valueList)}) ", true);
				}
				return flag;
			}

			/// <summary>
			/// Empty text shows as &lt;ND&gt; in the log so a missing value is still visible.
			/// </summary>
			private string formatValue(string value) {
				if (value == string.Empty) {
					return "<ND>";
				}
				return value;
			}

			private bool contains(Guid guid) {
				return _guidList != null && _guidList.Contains(guid);
			}

			private bool contains(List<Guid> guids) {
				foreach (Guid guid in guids) {
					if (_guidList.Contains(guid)) {
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Guid="a;b" yields two Guids. An empty attribute or missing element yields an empty
			/// list, which matches everything. A malformed or empty part, such as after a trailing
			/// semicolon, makes the Guid constructor throw out of the FeeScheduleRule constructor.
			/// </summary>
			private List<Guid> getGuidList(XmlNode feeScheduleNode, FeeScheduleRuleFilter feeScheduleRuleFilter) {
				List<Guid> list = new List<Guid>();
				XmlNode xmlNode = feeScheduleNode.SelectSingleNode(feeScheduleRuleFilter.ToString());
				if (xmlNode == null) {
					return list;
				}
				if (xmlNode != null) {
					if (xmlNode.Attributes["Guid"] != null) {
						string value = xmlNode.Attributes["Guid"].Value;
						if (value != string.Empty) {
							string[] array = value.Split(';');
							foreach (string guid in array) {
								list.Add(new Guid(guid));
							}
						}
					}
				}
				return list;
			}

			/// <summary>
			/// The Value text is used only for logging, never for matching.
			/// </summary>
			private string getValueList(XmlNode feeScheduleNode, FeeScheduleRuleFilter feeScheduleRuleFilter) {
				string text = string.Empty;
				XmlNode xmlNode = feeScheduleNode.SelectSingleNode(feeScheduleRuleFilter.ToString());
				if (xmlNode == null) {
					return text;
				}
				if (xmlNode != null && xmlNode.Attributes["Value"] != null) {
					text = xmlNode.Attributes["Value"].Value;
				}
				return text;
			}
		}

		private XmlNode _feeScheduleRuleNode;
		private int _displayOrder;
		private Guid _feeScheduleRuleUid = Guid.Empty;
		/// <summary>
		/// The constructor fills all six filters, so the lookups in RuleMatches and its helpers
		/// always find an entry.
		/// </summary>
		private Dictionary<FeeScheduleRuleFilter, GuidValueList> _filter = new Dictionary<FeeScheduleRuleFilter, GuidValueList>();

		private bool _usePercentage;
		private decimal _rateValue;

		/// <summary>
		/// DisplayOrder and a Rate element with a Value attribute are required. If either is
		/// missing, a null is dereferenced and the constructor throws, and GetRuleFeeNull then
		/// skips that node. RuleUid is optional and stays Guid.Empty when absent.
		/// </summary>
		public FeeScheduleRule(XmlNode feeScheduleRuleNode) {
			_feeScheduleRuleNode = feeScheduleRuleNode;
			if (_feeScheduleRuleNode.Attributes["RuleUid"] != null) {
				_feeScheduleRuleUid = new Guid(_feeScheduleRuleNode.Attributes["RuleUid"].Value);
			}
			_displayOrder = Convert.ToInt32(_feeScheduleRuleNode.Attributes["DisplayOrder"].Value);
			_filter[FeeScheduleRuleFilter.ServiceSite] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.ServiceSite);
			_filter[FeeScheduleRuleFilter.FinancialCenter] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.FinancialCenter);
			_filter[FeeScheduleRuleFilter.POSCode] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.POSCode);
			_filter[FeeScheduleRuleFilter.Provider] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.Provider);
			_filter[FeeScheduleRuleFilter.Modifiers] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.Modifiers);
			_filter[FeeScheduleRuleFilter.UserGroup] = new GuidValueList(_feeScheduleRuleNode, FeeScheduleRuleFilter.UserGroup);
			XmlNode xmlNode = _feeScheduleRuleNode.SelectSingleNode("RateOption");
			// Percentage mode needs the attribute to be exactly "true"; "True" or a missing
			// attribute means a fixed rate.
			_usePercentage = (xmlNode != null && xmlNode.Attributes.Count > 0 && xmlNode.Attributes["UsePercentage"] != null && xmlNode.Attributes["UsePercentage"].Value == "true");
			_rateValue = Convert.ToDecimal(getRateNodeValueAttribute().Value);
		}

		private XmlNode getRateNode() {
			return _feeScheduleRuleNode.SelectSingleNode("Rate");
		}

		private XmlAttribute getRateNodeValueAttribute() {
			XmlNode rateNode = getRateNode();
			if (rateNode != null) {
				return rateNode.Attributes["Value"];
			}
			return null;
		}

		/// <summary>
		/// In percentage mode, a fee of 200 with a rate of 15 gives 200 * 15 / 100 = 30, and a fee
		/// with no value gives null. In fixed mode the rate is returned unchanged, whatever the
		/// fee.
		/// </summary>
		private decimal? getRuleFeeNull(FeeScheduleFee feeScheduleFee) {
			decimal? result = null;
			if (_usePercentage) {
				if (feeScheduleFee.FeeNull.HasValue) {
					result = (feeScheduleFee.FeeNull.Value * _rateValue / 100);
				}
			} else if (!_usePercentage) {
				result = _rateValue;
			}
			return result;
		}

		/// <summary>
		/// Acts only on fixed-rate rules and returns false for percentage rules without touching
		/// anything. A fee value replaces the Rate Value text, while a null fee removes this rule
		/// node from its parent. With testOnly it changes nothing but still reports true. The saved
		/// XML is the node's whole owner document, so the node must come from a document loaded
		/// from this fee's BillFeeRuleConfigData.
		/// </summary>
		internal bool SetRuleFeeNull(FeeScheduleFee feeScheduleFee, decimal? fee, bool testOnly) {
			if (!_usePercentage) {
				if (fee.HasValue) {
					XmlAttribute rateNodeValueAttribute = getRateNodeValueAttribute();
					if (rateNodeValueAttribute != null && !testOnly) {
						rateNodeValueAttribute.Value = fee.ToString();
					}
				} else {
					XmlNode parentNode = _feeScheduleRuleNode.ParentNode;
					if (!testOnly) {
						parentNode.RemoveChild(_feeScheduleRuleNode);
					}
				}
				if (!testOnly) {
					// A removed node keeps its OwnerDocument, so after removal the document is
					// saved without this rule.
					feeScheduleFee.BillFeeRuleConfigData = _feeScheduleRuleNode.OwnerDocument.OuterXml;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// ruleFee is set only on a match, and can still be null for a percentage rule whose fee
		/// has no amount. Every filter that is evaluated writes a line under a "Rule Match
		/// Evaluation" child log.
		/// </summary>
		internal bool RuleMatches(IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider, FeeScheduleFee feeScheduleFee, out decimal? ruleFee, WorkflowLog workflowLog) {
			bool flag = false;
			ruleFee = null;
			var rulesLog = WorkflowLog.Create("Rule Match Evaluation", workflowLog);
			if (_filter[FeeScheduleRuleFilter.ServiceSite].Matches(feeScheduleRuleAttributeProvider.ServiceSiteUid, feeScheduleRuleAttributeProvider.ServiceSiteName, rulesLog) && _filter[FeeScheduleRuleFilter.FinancialCenter].Matches(feeScheduleRuleAttributeProvider.FinancialCenterUid, feeScheduleRuleAttributeProvider.ServiceSiteName, rulesLog) && _filter[FeeScheduleRuleFilter.Provider].Matches(feeScheduleRuleAttributeProvider.ClaimingProviderUid, feeScheduleRuleAttributeProvider.ClaimingProviderName, rulesLog) && _filter[FeeScheduleRuleFilter.POSCode].Matches(feeScheduleRuleAttributeProvider.ServiceSiteTypeUid, feeScheduleRuleAttributeProvider.ServiceSiteTypeName, rulesLog) && ruleMatchesForModifiers(feeScheduleRuleAttributeProvider, rulesLog) && ruleMatchesForUserGroup(feeScheduleRuleAttributeProvider, rulesLog)) {
				flag = true;
				ruleFee = getRuleFeeNull(feeScheduleFee);
			} else {
				flag = false;
			}
			rulesLog.Add($"Rule Match Evaluation ({flag})", true);
			if (ruleFee != null && ruleFee.HasValue) {
				rulesLog.Add($"Rule Fee Selected ({ruleFee.Value})", true);
			} else if (ruleFee != null && !ruleFee.HasValue) {
				rulesLog.Add("Rule Fee Selected with no value", true);
			}
			return flag;
		}

		/// <summary>
		/// Tests the claiming provider's user group memberships. With no memberships, only an empty
		/// UserGroup filter passes, by way of the Guid.Empty probe. Otherwise any membership found
		/// in the rule list is enough, and each membership checked adds a log line.
		/// </summary>
		private bool ruleMatchesForUserGroup(IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider, WorkflowLog workflowLog) {
			IEntityObjectList<ViewUserGroupUser> entityObjectList = new ViewUserGroupUserFactory(feeScheduleRuleAttributeProvider.Context).Find("MemberUserUid={0}", feeScheduleRuleAttributeProvider.ClaimingProviderUid);
			workflowLog.Add($"ViewUserGroupUserList For ClaimingProviderUid ({feeScheduleRuleAttributeProvider.ClaimingProviderUid}), has {entityObjectList.Count} records.", true);
			if (entityObjectList.Count <= 0) {
				return _filter[FeeScheduleRuleFilter.UserGroup].Matches(Guid.Empty, string.Empty, workflowLog);
			}
			foreach (ViewUserGroupUser userGroupUser in entityObjectList) {
				if (_filter[FeeScheduleRuleFilter.UserGroup].Matches(userGroupUser.UserGroupUid, userGroupUser.Name, workflowLog)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gathers every procedure modifier into one list and joins the modifier texts with ";" for
		/// the log, as in "25;59". One listed modifier matching is enough, and a procedure with no
		/// modifiers passes only a rule that lists none.
		/// </summary>
		private bool ruleMatchesForModifiers(IFeeScheduleRuleAttributeProvider feeScheduleRuleAttributeProvider, WorkflowLog workflowLog) {
			List<Guid> list = new List<Guid>();
			string text = string.Empty;
			foreach (ListProcedureModifier procedureModifier in feeScheduleRuleAttributeProvider.ProcedureModifierList) {
				if (text.Length > 0) {
					text += ";";
				}
				text += procedureModifier.Modifier;
				list.Add(procedureModifier.ProcedureModifierUid);
			}
			return _filter[FeeScheduleRuleFilter.Modifiers].Matches(list, text, workflowLog);
		}

		public Guid FeeScheduleRuleUid {
			get {
				return _feeScheduleRuleUid;
			}
		}

		/// <summary>
		/// FeeScheduleRuleComparerClass sorts rules by this value to set the order in which they
		/// are tried.
		/// </summary>
		public int DisplayOrder {
			get {
				return _displayOrder;
			}
		}
	}
}
