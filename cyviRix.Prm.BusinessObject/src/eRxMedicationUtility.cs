/*
 * Provides the shared base for reading fields of an inbound prescription message. A static factory
 * picks one of two concrete readers depending on whether a stored eRxInbound record is supplied.
 * Subclasses supply all the field accessors and the HTML renderings. The base class adds two
 * concrete methods that use the protected Context: getRxOrderInfo looks up a stored eRxOutbound
 * whose order number equals the message's dialog reference, and getOrderInfoForERx turns that
 * record into a one-line label.
 */
#region Using

using System;
using System.Xml.Schema;
using System.Xml;

using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    public abstract class eRxMedicationUtility
    {
        /// <summary>
        /// getRxOrderInfo builds its factory from this context, so it must be assigned before
        /// either concrete method is called.
        /// </summary>
        protected ObjectContext Context;        

        #region Methods

        public abstract string ProviderFromXML();

        public abstract string ProviderSPIFromXML(Guid ProviderUid);        

        public abstract string PatientFromXML();

        public abstract XmlElement PatientElement
        {
            get;
        }

        public abstract string MedicationInsuranceFromXML();

        public abstract string MedicationInsuranceFromXML(Guid AccountUid);

        public abstract string MessageReferenceNumberFromXML
        {
            get;
        }

        public abstract string PrescriberOrderNumberFromXML
        {
            get;
        }

        public abstract string RelatesToMessageIDFromXML
        {
            get;
        }

        public abstract string DialogReferenceFromXML
        {
            get;
        }

        public abstract string PhysicianFullNameFromXML
        {
            get;
        }

        public abstract string PhysicianAddressFromXML
        {
            get;
        }

        public abstract string PhysicianCityStateZipFromXML
        {
            get;
        }

        public abstract string PhysicianPhoneFromXML
        {
            get;
        }

        public abstract string PhysicianReferenceNumberFromXML
        {
            get;
        }

        public abstract string PhysicianReferenceTypeFromXML
        {
            get;
        }

        public abstract string PatientFullNameFromXML
        {
            get;
        }

        public abstract string PatientFirstNameFromXML
        {
            get;
        }

        public abstract string PatientLastNameFromXML
        {
            get;
        }

        public abstract string PatientDOBFromXML
        {
            get;
        }

        public abstract string PatientAddressFromXML
        {
            get;
        }

        public abstract string PatientCityStateZipFromXML
        {
            get;
        }

        public abstract string PatientZipFromXML
        {
            get;
        }

        public abstract string PatientPhoneFromXML
        {
            get;
        }

        public abstract string PatientSSNFromXML
        {
            get;
        }

        public abstract string PatientExternalIDFromXML
        {
            get;
        }

        public abstract ERxRequestMedication PrescribedMedication
        {
            get;
        }

        public abstract ERxRequestMedication DispensedMedication
        {
            get;
        }

        public abstract ERxRequestMedication Medication
        {
            get;
        }

        public abstract string MedicationNameFromXML
        {
            get;
        }

        public abstract string MedicationStrengthFromXML
        {
            get;
        }

        public abstract string MedicationStrengthUnitsFromXML
        {
            get;
        }

        public abstract string MedicationSIGFromXML
        {
            get;
        }

        public abstract string MedicationDateFromXML
        {
            get;
        }
        public abstract string MedicationQuantityFromXML
        {
            get;
        }

        public abstract string MedicationPotencyUnitCodeFromXML
        {
            get;
        }

        public abstract bool DAWFromXML
        {
            get;
        }

        public abstract short RefillQuantityFromXML
        {
            get;
        }

        public abstract string MedicationCommentFromXML
        {
            get;
        }

        public abstract string MedicationQuantityQualifierFromXML
        {
            get;
        }

        public abstract string MedicationNDCFromXML
        {
            get;
        }

        public abstract DateTime SentTimeFromXML
        {
            get;
        }

        /// <summary>
        /// Nullable so that an implementation can report that no duration value exists, unlike
        /// RefillQuantityFromXML, which always yields a number.
        /// </summary>
        public abstract short? DurationNullFromXML
        {
            get;
        }

        #endregion

        /// <summary>
        /// When eRxInbound is given, the MessageXML argument is ignored and the record's own
        /// MessageXML is parsed by the V8R1 reader. Otherwise the raw MessageXML string goes to the
        /// V10R6 reader.
        /// </summary>
        public static eRxMedicationUtility GeteRxMedicationUtility(ObjectContext Context, string MessageXML, eRxInbound eRxInbound = null)
        {
            if (eRxInbound != null)
            {
                return new eRxMedicationUtilityV8R1(Context, eRxInbound.MessageXML, eRxInbound);
            }
            else
            {
                return new eRxMedicationUtilityV10R6(Context, MessageXML);
            }
        }

        public abstract string RefillHTML(bool displayRequestDetail, string warningText, string csText, string infoText, System.Guid PatientUid, System.Guid RelVisitMedicationUid);
        public abstract string MedHxHTML(bool includeHTMLHeader, bool displayRequestDetail);

        /// <summary>
        /// Uses DialogReferenceFromXML as the key. getOrderInfoForERx treats a null result as no
        /// matching order.
        /// </summary>
        public eRxOutbound getRxOrderInfo()
        {
            eRxOutboundFactory eRxOutboundFactory = new eRxOutboundFactory(Context);
            FetchSpecification fetchSpecification = new FetchSpecification(typeof(eRxOutbound));

            Neo.Core.Qualifiers.DynamicQualifier Q = new Neo.Core.Qualifiers.DynamicQualifier();
            // Only new-prescription and refill-response records qualify, so other outbound message
            // types with the same order number are ignored.
            Q.AppendInCondition("eRxMessageTypeUid", new Guid[]{SystemGuid.eRxMessageType_new_rx, SystemGuid.eRxMessageType_refill_response});
            Q.AppendCondition("OrderNumber", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal,
                this.DialogReferenceFromXML);
            // FindFirst returns a single record, so if several match, which one comes back is up
            // to the fetch.
            fetchSpecification.Qualifier = Q.Qualifer;

            return eRxOutboundFactory.FindFirst(fetchSpecification);
        }

        /// <summary>
        /// Returns an empty string when the message has no dialog reference. Otherwise it returns
        /// "&lt;label&gt; Order No. and Date: &lt;number&gt;, &lt;date&gt;". Example: with dialog
        /// reference "123" and a matching new_rx record that has a date, the result is "Original
        /// New RX Order No. and Date: 123, " followed by that date. With no match it starts with
        /// "Pharmacy" and uses the message's sent time.
        /// </summary>
        public string getOrderInfoForERx()
        {
            string sRet = "";

            string sOrderNumber = DialogReferenceFromXML;
            if (!string.IsNullOrEmpty(sOrderNumber))
            {
                // "Pharmacy" remains the label both when no record is found and when the match is
                // a refill response.
                string sOrderInfoForERx = "Pharmacy";
                string sOrderDateTime = "";

                // Performance: EXPLICITLY EXCLUDE type properties
                using (new ObjectContextUnloadType(Context, new Type[] { typeof(eRxOutbound) }))
                {

                    // The lookup runs inside the unload scope, which is disposed before the
                    // fallback and formatting steps.
                    eRxOutbound rxOrderInfo = getRxOrderInfo();
                    if (rxOrderInfo != null)
                    {
                        if (SystemGuid.eRxMessageType_new_rx == rxOrderInfo.eRxMessageTypeUid)
                        {
                            sOrderInfoForERx = "Original New RX";
                        }

                        // Database nulls leave the dialog reference and an empty date in place
                        // instead of overwriting them.
                        if (!rxOrderInfo.IsDBNullValue("OrderNumber"))
                        {
                            sOrderNumber = rxOrderInfo.OrderNumber;
                        }
                        if (!rxOrderInfo.IsDBNullValue("OrderDateTime"))
                        {
                            sOrderDateTime = rxOrderInfo.OrderDateTime.ToString();
                        }
                    }
                }
                
                // Falls back to the message's sent time when no stored order date was found.
                if (String.IsNullOrEmpty(sOrderDateTime))
                {
                    sOrderDateTime = this.SentTimeFromXML.ToString();
                }

                // The label is joined with the format pattern only now, because it may have been
                // changed to "Original New RX" above; {0} takes the order number and {1} the date.
                sOrderInfoForERx = sOrderInfoForERx + " Order No. and Date: {0}, {1}";
                sRet = string.Format(sOrderInfoForERx, sOrderNumber, sOrderDateTime);
            }

            return sRet;
        }

    }
}
