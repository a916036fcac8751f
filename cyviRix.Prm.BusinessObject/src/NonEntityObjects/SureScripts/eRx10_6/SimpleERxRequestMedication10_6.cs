/*
 * Presents one Medication element of an inbound message as an ERxRequestMedication by running an
 * XPath query on that element each time a property is read. Nothing is parsed up front or cached,
 * so every read costs a query and reflects the node's current content. Code-valued properties
 * return raw text through GetInnerText. The Term properties first read their matching code
 * property and then pass that value to a converter or an RxMessageCodes lookup. The constructor
 * only stores the node and the namespace manager, so both must stay usable for as long as the
 * object is read.
 */
using System;
using Neo.Core;
using System.Xml;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    /// <summary>
    /// Reads medication fields from one Medication element of an inbound message by XPath, on every
    /// property access.
    /// </summary>
    public class SimpleERxRequestMedication10_6 : ERxRequestMedication
    {
        /// <summary>
        /// Held by reference: edits made to the document after construction change what the
        /// properties return.
        /// </summary>
        private readonly XmlNode _medicationElement;
        private readonly XmlNamespaceManager _ns;

        /// <summary>
        /// The namespace manager must map the prefix "x" to the message namespace, because every
        /// XPath below uses it.
        /// </summary>
        public SimpleERxRequestMedication10_6(ObjectContext context, XmlNode medicationElement, XmlNamespaceManager ns)
            : base(context)
        {
            // There are no null checks here. A null element makes every raw-text getter return
            // null through GetInnerText, while a null namespace manager makes the prefixed queries
            // throw.
            _medicationElement = medicationElement;
            _ns = ns;
        }

        public override string Name
        {
            get
            {
                // The ".//" paths match the first such descendant anywhere under the element, not
                // only direct children.
                string name = GetInnerText(_medicationElement, ".//x:DrugDescription", _ns);
                return name;
            }
        }

        public override string Strength
        {
            get
            {
                // This matches the first Strength under any DrugCoded. If the first DrugCoded has
                // no Strength, the value comes from a later one, and the other DrugCoded
                // properties query separately, so they can come from different elements.
                string strength = GetInnerText(_medicationElement, ".//x:DrugCoded/x:Strength", _ns);
                return strength;
            }
        }

        public override string StrengthUnits
        {
            get
            {
                // StrengthUnits is filled from the StrengthCode element and returned as code text,
                // not as a unit term.
                string strengthUnits = GetInnerText(_medicationElement, ".//x:DrugCoded/x:StrengthCode", _ns);
                return strengthUnits;
            }
        }

        public override string StrengthSourceCode
        {
            get
            {
                string strengthSourceCode =
                    GetInnerText(_medicationElement, ".//x:DrugCoded/x:StrengthSourceCode", _ns);
                return strengthSourceCode;
            }
        }

        public override string SIG
        {
            get
            {
                // The Directions text is returned as the SIG without trimming or mapping.
                string SIG = GetInnerText(_medicationElement, ".//x:Directions", _ns);
                return SIG;
            }
        }

        public override string Date
        {
            get
            {
                // The date is returned as the element's text, with no parsing or format check
                // here.
                string date = GetInnerText(_medicationElement, ".//x:WrittenDate/x:DateTime", _ns);
                return date;
            }
        }

        public override string QuantityValue
        {
            get
            {
                // Quantity stays text, so whatever number form the message uses passes through
                // unchanged.
                string value = GetInnerText(_medicationElement, ".//x:Quantity/x:Value", _ns);
                return value;
            }
        }

        public override string QuantityQualifierCode
        {
            get
            {
                // Reads the same PotencyUnitCode element as PotencyUnitCode below.
                string qualifier = GetInnerText(_medicationElement, ".//x:Quantity/x:PotencyUnitCode", _ns);
                return qualifier;
            }
        }

        public override string QuantityQualifierTerm
        {
            get
            {
                // This goes through QuantityQualifierCode, so the term always follows the
                // PotencyUnitCode element. When that element is missing, null is passed on.
                string qualifierTerm = RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(QuantityQualifierCode);
                return qualifierTerm;
            }
        }

        public override string PotencyUnitCode
        {
            get
            {
                string PotencyUnitCode = GetInnerText(_medicationElement, ".//x:Quantity/x:PotencyUnitCode", _ns);
                return PotencyUnitCode;
            }
        }

        public override bool DAW
        {
            get
            {
                string dawField = GetInnerText(_medicationElement, ".//x:Substitutions", _ns);
                // Only a Substitutions value of exactly "1" gives true; a missing element gives
                // false.
                return DawConverter(dawField);
            }
        }

        public override short RefillQuantity
        {
            get
            {
                string refillQuantity = GetInnerText(_medicationElement, ".//x:Refills/x:Value", _ns);
                // A missing Refills value arrives as null, which falls to Convert.ToInt16 and
                // gives 0. Non-numeric text other than "BRIRIREN" throws FormatException, and values
                // beyond the short range throw OverflowException.
                return RefillQuantityConverter(refillQuantity);
            }
        }

        public override string RefillQuantityQualifier
        {
            get
            {
                // The raw Refills qualifier, which may be null, goes to the converter, and the
                // converter's result is returned in place of the code.
                string refillQuantityQualifier = GetInnerText(_medicationElement, ".//x:Refills/x:Qualifier", _ns);
                return RefillQuantityQualifierConverter(refillQuantityQualifier);
            }
        }

        public override string Comment
        {
            get
            {
                string comment = GetInnerText(_medicationElement, ".//x:Note", _ns);
                return comment;
            }
        }

        public override string ProductCode
        {
            get
            {
                string productCode = GetInnerText(_medicationElement, ".//x:DrugCoded/x:ProductCode", _ns);
                return productCode;
            }
        }

        public override string ProductCodeQualifierCode
        {
            get
            {
                string productQualifierCode =
                    GetInnerText(_medicationElement, ".//x:DrugCoded/x:ProductCodeQualifier", _ns);
                return productQualifierCode;
            }
        }

        public override string ProductCodeQualifierTerm
        {
            get
            {
                // Reading through the ProductCodeQualifierCode property means an override of that
                // property also changes this term.
                string productQualifierCode = ProductCodeQualifierCode;
                return ProductCodeQualifierConverter(productQualifierCode);
            }
        }

        public override Int16? Duration
        {
            get
            {
                string daysSupply = GetInnerText(_medicationElement, ".//x:DaysSupply", _ns);
                // An absent or unparseable DaysSupply yields null rather than an exception.
                return DurationConverter(daysSupply);
            }
        }

        public override string DEAScheduleTerm
        {
            get
            {
                // Only the converted term is exposed; no property returns the raw DEASchedule
                // text.
                string deaSchedule = GetInnerText(_medicationElement, ".//x:DEASchedule", _ns);
                string deaScheduleTerm = RxMessageCodes.NCPDP_DEASchedule(deaSchedule);
                return deaScheduleTerm;
            }
        }

        public override string CodeListQualifier
        {
            get
            {
                // This qualifier is read from under Quantity, not from DrugCoded.
                string codeListQualifier = GetInnerText(_medicationElement, ".//x:Quantity/x:CodeListQualifier", _ns);
                return codeListQualifier;
            }
        }

        public override string CodeListQualifierTerm
        {
            get
            {
                string codeListQualifier = CodeListQualifier;
                return CodeListQualifierConverter(codeListQualifier);
            }
        }

        public override string SubstitutionTerm
        {
            get
            {
                // This reads the same Substitutions element as DAW: DAW turns it into a bool, and
                // this turns it into a term.
                string substitutions = GetInnerText(_medicationElement, ".//x:Substitutions", _ns);
                return SubstitutionConverter(substitutions);
            }
        }

        public override string DrugDBCode
        {
            get
            {
                // The code and its qualifier are separate queries, so a missing qualifier still
                // leaves the code set.
                string drugDBCode = GetInnerText(_medicationElement, ".//x:DrugCoded/x:DrugDBCode", _ns);
                return drugDBCode;
            }
        }

        public override string DrugDBCodeQualifierCode
        {
            get
            {
                string drugDBCodeQualifier =
                    GetInnerText(_medicationElement, ".//x:DrugCoded/x:DrugDBCodeQualifier", _ns);
                return drugDBCodeQualifier;
            }
        }

        public override string DrugDBCodeQualifierTerm
        {
            get
            {
                string drugDBCodeQualifier = DrugDBCodeQualifierCode;
                return DrugDBCodeQualifierConverter(drugDBCodeQualifier);
            }
        }

        public override string FormCode
        {
            get
            {
                // The form code is returned raw; FormCodeTerm maps it through the strength-form
                // terminology.
                string formCode = GetInnerText(_medicationElement, ".//x:DrugCoded/x:FormCode", _ns);
                return formCode;
            }
        }

        public override string FormCodeTerm
        {
            get
            {
                string formCode = FormCode;
                return RxMessageCodes.NCPDP_StrengthForm_Terminology(formCode);
            }
        }

        /// <summary>
        /// Gets the innerText of the selected node or null.
        /// </summary>
        private static string GetInnerText(XmlNode node, string xPath, XmlNamespaceManager nsManager)
        {
            // Null when the node is null or the path matches nothing; an element that exists but
            // is empty gives an empty string instead.
            string innerText = node?.SelectSingleNode(xPath, nsManager)?.InnerText;
            // InnerText joins all descendant text, so a matched element with child elements
            // returns their text run together. For example, an empty Note element gives "" while a
            // missing one gives null.
            return innerText;
        }
    }
}
