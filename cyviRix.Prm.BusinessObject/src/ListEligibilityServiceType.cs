/*
 * Loads the eligibility service-type list into an object context once, then uses it to filter and
 * order XML eligibility or benefit nodes. LoadAllEligbilityServiceType stores a flag in the
 * context's ExtendedProperties saying whether the practice has its own service-type links.
 * SortEligibilityorBenefitByDisplayOrder reads that flag to choose which coded nodes to keep. Kept
 * nodes are insertion-sorted by their type's DisplayOrder, and nodes without a ServiceTypeCode
 * follow them in input order.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using cyviRix.Framework.Xml;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListEligibilityServiceType"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListEligibilityServiceType entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListEligibilityServiceType anInstance = 
	///			(ListEligibilityServiceType) context.GetObject(typeof(ListEligibilityServiceType), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListEligibilityServiceType : ListEligibilityServiceTypeBase
	{	
		#region Constructor
		protected internal ListEligibilityServiceType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		#endregion

        /// <summary>
        /// Eligibility Service Type list load all
        /// </summary>
        public static void LoadAllEligbilityServiceType(ObjectContext context)
        {
            // The guard tests whether the key is present, not its value, so each context runs this
            // at most once.
            if (!context.ExtendedProperties.Contains("ListEligibilityLoaded"))
            {
                FetchSpecification<RelPracticeEligibilityServiceType> fs = new FetchSpecification<RelPracticeEligibilityServiceType>(context);
                fs.Spans = new string[] { "ListEligibilityServiceType" };

                // The whole ListEligibilityServiceType table is fetched and marked as loaded only
                // when the practice has no RelPracticeEligibilityServiceType rows.
                if (fs.GetObjects().Count == 0)
                {
                    using (ObjectContextUnloadType oc = new ObjectContextUnloadType(context, new Type[] { typeof(ListEligibilityServiceType) }))
                    {
                        ListEligibilityServiceTypeFactory factory = new ListEligibilityServiceTypeFactory(context);
                        factory.FindAllObjects();
                    }

                    context.MarkAsLoaded(typeof(ListEligibilityServiceType));

                    // False means there are no practice links, so the sorter keeps every active
                    // coded node.
                    context.ExtendedProperties["ListEligibilityLoaded"] = false;
                }
                else
                {
                    context.ExtendedProperties["ListEligibilityLoaded"] = true;
                }
            }
        }

        /// <summary>
        /// Sort Eligibility or Benefit by DisplayOrder Field 
        /// </summary>
        /// <param name="context">ObjectContext</param>
        /// <param name="nodes">Xml List of Items</param>
        public static List<XmlNode> SortEligibilityorBenefitByDisplayOrder(ObjectContext context, XmlNodeList nodes)
        {
            //lazy load guarantees one load only.
            LoadAllEligbilityServiceType(context);

            ListEligibilityServiceTypeFactory factory = new ListEligibilityServiceTypeFactory(context);
            List<XmlNode> eligibilityOrBenefitNode = new List<XmlNode>();
            List<XmlNode> eligibilityOrBenefitNodeNoANSI = new List<XmlNode>();

            // True only for a stored true. A missing or false flag lets every active coded node
            // through.
            bool bIsLoaded = context.ExtendedProperties["ListEligibilityLoaded"] is bool && (bool)context.ExtendedProperties["ListEligibilityLoaded"];

            foreach (XmlElement node in nodes)
            {
                string sANSICode = node.SelectSingleNode("./ServiceTypeCode").GetElementValue<string>(null);
                if (!string.IsNullOrEmpty(sANSICode))
                {
                    // A code that matches no type leaves type null. The node is still kept, gets
                    // no displayorder attribute, and lands at the end of the list built so far.
                    ListEligibilityServiceType type = factory.FindFirst("ANSICode={0}", new object[] { sANSICode });

                    //display what you want
                    bool bForceDisplay = type != null && type.RelPracticeEligibilityServiceTypeEligibilityServiceType.Count != 0;

                    // A coded node is kept when the practice has no links or its type has at least
                    // one link, and its type is unknown or not Inactive.
                    if ((string.IsNullOrEmpty(sANSICode) || !bIsLoaded || bForceDisplay) && (type == null || !type.Inactive))
                    {
                        int i = 0;

                        if (type != null)
                            node.SetAttribute("displayorder", type.DisplayOrder.ToString());

                        // Inserts before the first kept node whose displayorder exceeds this
                        // DisplayOrder; nodes without the attribute read as -1 and are passed
                        // over. Example: kept orders 2 and 5 with a new 3 stop at index 1, giving
                        // 2, 3, 5. A second 5 goes after the first, so equal orders keep input
                        // order.
                        while (i < eligibilityOrBenefitNode.Count)
                        {
                            int iDisplayOrder = ((XmlElement)eligibilityOrBenefitNode[i]).GetAttributeValue<int>("displayorder", -1);

                            if (iDisplayOrder != -1 && type != null && type.DisplayOrder < iDisplayOrder)
                            {
                                break;
                            }

                            i++;
                        }

                        eligibilityOrBenefitNode.Insert(i, node);
                    }
                }
                else
                {
                    // Uncoded nodes skip all filtering and are appended after every coded node.
                    eligibilityOrBenefitNodeNoANSI.Add(node);
                }
            }


            eligibilityOrBenefitNode.AddRange(eligibilityOrBenefitNodeNoANSI);

            return eligibilityOrBenefitNode;
        }
    }
}
