/*
 * Renders parts of an NCPDP SCRIPT message as display text, and declares the row shape for showing
 * two messages' fields next to each other. Each converter that takes an object or collection
 * returns null for null input. Otherwise it fills a StringBuilder field by field, skipping null or
 * empty fields. It adds "\n" before a piece only when the builder already holds text, so results
 * never start with a newline. Coded values are turned into readable text through RxMessageCodes.
 * Shared coded triples go through CodeQualifierTextToString, which is passed a newline flag taken
 * from the current builder length.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script {
    public partial class RxMessageCompare<T> where T : RxMessageBody {
        #region RxMessageCompareDto
        /// <summary>
        /// One row of a message comparison: Section groups rows, Number and Caption identify the
        /// field, Value holds its rendered text, and Highlight marks the row.
        /// </summary>
        public class RxMessageCompareDto {
            public string Section {
                get;
                set;
            }

            /// <summary>
            /// Nullable, so a row can carry no number at all rather than a placeholder zero.
            /// </summary>
            public int? Number {
                get;
                set;
            }

            public String Caption {
                get;
                set;
            }

            /// <summary>
            /// An array rather than a single string, so one row can hold several rendered values;
            /// nothing here limits its length or checks it for null.
            /// </summary>
            public String[] Value {
                get;
                set;
            }

            /// <summary>
            /// A plain flag; none of the conversions in this file read or set it.
            /// </summary>
            public bool Highlight {
                get;
                set;
            }
        }
        #endregion

        #region String Conversions

        /// <summary>
        /// Joins every entry that has a DateTime into one line per entry and skips entries without
        /// one. Only the DateQualifier decides whether the time of day is shown. In these custom
        /// formats "/" and ":" are replaced by the current culture's date and time separators.
        /// </summary>
        private static String DateTimeToString(List<RxMedication.RxDateTime> ss) {
            if (ss == null) { return null; }
            if (ss.Count == 0) { return null; }

            StringBuilder sb = new StringBuilder();
            foreach (var ssde in ss) {
                if (ssde.DateTime.HasValue) {
                    if (ssde.DateTime.HasValue) {
                        if (sb.Length > 0) { sb.Append("\n"); }

                        // Only the exact qualifier string "203" adds HH:mm:ss. Any other
                        // qualifier, including null, gets the date alone, so "203" then "102"
                        // gives "MM/dd/yyyy HH:mm:ss\nMM/dd/yyyy".
                        if (ssde.DateQualifier == "203") {
                            sb.Append(ssde.DateTime.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                        } else {
                            sb.Append(ssde.DateTime.Value.ToString("MM/dd/yyyy"));
                        }
                    }
                }
            }

            // Returns null rather than "" when the list had entries but none carried a value, so
            // callers see "no dates" the same way as a null list.
            return sb.Length == 0 ? null : sb.ToString();
        }

        /// <summary>
        /// Each diagnosis element can add up to two lines, its Primary and then its Secondary, and
        /// each is skipped when its Code object is null. Unlike the date converter, it returns ""
        /// when no element produced a line.
        /// </summary>
        private static String DiagnosisToString(RxMedication.RxDiagnosis[] ss) {
            if (ss == null) { return null; }
            if (ss.Length == 0) { return null; }

            StringBuilder sb = new StringBuilder();
            foreach (RxMedication.RxDiagnosis ssde in ss) {
                if (ssde.Primary?.Code != null) {
                    if (sb.Length > 0) { sb.Append("\n"); }

                    // Line shape: "Code QualifierText Description (Source: X) (Last Visit:
                    // MM/dd/yyyy)". Each part after the code appears only when present, and the
                    // code itself is appended even if its text is null.
                    sb.Append(ssde.Primary.Code.Code);

                    if (!String.IsNullOrEmpty(ssde.Primary.Code.Qualifier)) {
                        sb.Append(" " + RxMessageCodes.PrimaryDiagnosisCodeQualifierCode(ssde.Primary.Code.Qualifier));
                    }

                    if (!String.IsNullOrEmpty(ssde.Primary.Code.Description)) {
                        sb.Append(" " + ssde.Primary.Code.Description);
                    }

                    // ClinicalInformationQualifier sits on the element, not on Primary, so the
                    // same "(Source: ...)" is repeated on the secondary line as well.
                    if (!String.IsNullOrEmpty(ssde.ClinicalInformationQualifier)) {
                        sb.Append(" (Source: " + RxMessageCodes.ClinicalInformationQualifier(ssde.ClinicalInformationQualifier) + ")");
                    }

                    if (ssde.Primary.DateOfLastOfficeVisit.HasValue) {
                        sb.Append(" (Last Visit: " + ssde.Primary.DateOfLastOfficeVisit.Value.ToString("MM/dd/yyyy") + ")");
                    }
                }

                // A newline goes first only when the builder already has text, so an element with
                // just a Secondary code still starts on the first line.
                if (ssde.Secondary?.Code != null) {
                    if (sb.Length > 0) { sb.Append("\n"); }

                    sb.Append(ssde.Secondary.Code.Code);

                    if (!String.IsNullOrEmpty(ssde.Secondary.Code.Qualifier)) {
                        // The secondary qualifier goes through the same
                        // PrimaryDiagnosisCodeQualifierCode lookup as the primary one.
                        sb.Append(" " + RxMessageCodes.PrimaryDiagnosisCodeQualifierCode(ssde.Secondary.Code.Qualifier));
                    }

                    if (!String.IsNullOrEmpty(ssde.Secondary.Code.Description)) {
                        sb.Append(" " + ssde.Secondary.Code.Description);
                    }

                    if (!String.IsNullOrEmpty(ssde.ClinicalInformationQualifier)) {
                        sb.Append(" (Source: " + RxMessageCodes.ClinicalInformationQualifier(ssde.ClinicalInformationQualifier) + ")");
                    }

                    if (ssde.Secondary.DateOfLastOfficeVisit.HasValue) {
                        sb.Append(" (Last Visit: " + ssde.Secondary.DateOfLastOfficeVisit.Value.ToString("MM/dd/yyyy") + ")");
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds a multi-line allergy description in a fixed order. The order is the
        /// no-known-allergies marker, then the adverse event joined to the drug product on one
        /// line, then reaction, severity, source and the two dates. Returns "" when the allergy has
        /// none of these.
        /// </summary>
        private static String AllergyToString(RxAllergy ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            // Either the item type or the separate boolean flag triggers the marker. Both being
            // set still gives the text once.
            if (ss.Type == RxAllergy.RxAllergyItemType.NoKnownAllergies || (ss.NoKnownAllergies == true)) {
                sb.Append("No Known Allergies");
            }

            // Text and Code print as "Text (Code)" when both exist, as bare Text or bare Code when
            // only one does. ": " then follows in every case, even when both are empty.
            if (ss.AdverseEvent != null) {
                if (sb.Length > 0) { sb.Append("\n"); }

                if (!String.IsNullOrEmpty(ss.AdverseEvent.Text)) {
                    sb.Append(ss.AdverseEvent.Text);
                }

                if (!String.IsNullOrEmpty(ss.AdverseEvent.Text) && !String.IsNullOrEmpty(ss.AdverseEvent.Code)) {
                    sb.Append(" (");
                }

                if (!String.IsNullOrEmpty(ss.AdverseEvent.Code)) {
                    sb.Append(ss.AdverseEvent.Code);
                }

                if (!String.IsNullOrEmpty(ss.AdverseEvent.Text) && !String.IsNullOrEmpty(ss.AdverseEvent.Code)) {
                    sb.Append(")");
                }

                sb.Append(": ");
            }

            // No newline is added here, so the drug product continues the adverse-event line, for
            // example "Text (Code): DrugText (DrugCode)". Without an adverse event it joins
            // straight onto "No Known Allergies" when that was written.
            if (ss.DrugProductCoded != null) {
                if (!String.IsNullOrEmpty(ss.DrugProductCoded.Text)) {
                    sb.Append(ss.DrugProductCoded.Text);
                }

                if (!String.IsNullOrEmpty(ss.DrugProductCoded.Text) && !String.IsNullOrEmpty(ss.DrugProductCoded.Code)) {
                    sb.Append(" (");
                }

                if (!String.IsNullOrEmpty(ss.DrugProductCoded.Code)) {
                    sb.Append(ss.DrugProductCoded.Code);
                }

                if (!String.IsNullOrEmpty(ss.DrugProductCoded.Text) && !String.IsNullOrEmpty(ss.DrugProductCoded.Code)) {
                    sb.Append(")");
                }
            }

            // The label "Reaction" is appended and Text follows directly after it, then "(Code)"
            // when both Text and Code are set. With only a code the code follows the label without
            // parentheses.
            if (ss.ReactionCoded != null) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Reaction");

                if (!String.IsNullOrEmpty(ss.ReactionCoded.Text)) {
                    sb.Append(ss.ReactionCoded.Text);
                }

                if (!String.IsNullOrEmpty(ss.ReactionCoded.Text) && !String.IsNullOrEmpty(ss.ReactionCoded.Code)) {
                    sb.Append(" (");
                }

                if (!String.IsNullOrEmpty(ss.ReactionCoded.Code)) {
                    sb.Append(ss.ReactionCoded.Code);
                }

                if (!String.IsNullOrEmpty(ss.ReactionCoded.Text) && !String.IsNullOrEmpty(ss.ReactionCoded.Code)) {
                    sb.Append(")");
                }
            }

            // Same layout as the reaction block, under the label "Severity".
            if (ss.SeverityCoded != null) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Severity");

                if (!String.IsNullOrEmpty(ss.SeverityCoded.Text)) {
                    sb.Append(ss.SeverityCoded.Text);
                }

                if (!String.IsNullOrEmpty(ss.SeverityCoded.Text) && !String.IsNullOrEmpty(ss.SeverityCoded.Code)) {
                    sb.Append(" (");
                }

                if (!String.IsNullOrEmpty(ss.SeverityCoded.Code)) {
                    sb.Append(ss.SeverityCoded.Code);
                }

                if (!String.IsNullOrEmpty(ss.SeverityCoded.Text) && !String.IsNullOrEmpty(ss.SeverityCoded.Code)) {
                    sb.Append(")");
                }
            }

            // The source code is shown only in its RxMessageCodes form, with no label.
            if (!String.IsNullOrEmpty(ss.SourceOfInformation)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append(RxMessageCodes.SourceOfInformation(ss.SourceOfInformation));
            }

            // Effective and expiration dates each get their own labelled line in MM/dd/yyyy form.
            if (ss.EffectiveDate.HasValue) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Effective Date: " + ss.EffectiveDate.Value.ToString("MM/dd/yyyy"));
            }

            if (ss.ExpirationDate.HasValue) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Expiration Date: " + ss.ExpirationDate.Value.ToString("MM/dd/yyyy"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Walks every evaluation and emits one labelled line per field present. Lines from
        /// consecutive evaluations are joined by plain newlines with no boundary between entries.
        /// Returns "" when no evaluation had any field set.
        /// </summary>
        private static String DrugUseEvaluationToString(RxMedication.RxDrugUseEvaluation[] ss) {
            if (ss == null) { return null; }
            if (ss.Length == 0) { return null; }

            StringBuilder sb = new StringBuilder();
            foreach (RxMedication.RxDrugUseEvaluation ssde in ss) {
                // Service reason, professional service, service result and clinical significance
                // are shown only through their RxMessageCodes lookups, never as the raw code.
                if (!String.IsNullOrEmpty(ssde.ServiceReasonCode)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Service Reason: " + RxMessageCodes.ServiceReasonCode(ssde.ServiceReasonCode));
                }

                if (!String.IsNullOrEmpty(ssde.ProfessionalServiceCode)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Professional Service: " + RxMessageCodes.ProfessionalServiceCode(ssde.ProfessionalServiceCode));
                }

                if (!String.IsNullOrEmpty(ssde.ServiceResultCode)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Service Result: " + RxMessageCodes.ServiceResultCode(ssde.ServiceResultCode));
                }

                // A non-null CoAgentCode always writes its "CoAgent: " label, even when all three
                // parts are empty. The layout is "CoAgent: Code QualifierText (Description)".
                if (ssde.CoAgentCode != null) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("CoAgent: ");

                    if (!String.IsNullOrEmpty(ssde.CoAgentCode.Code)) {
                        sb.Append(ssde.CoAgentCode?.Code);
                    }

                    if (!String.IsNullOrEmpty(ssde.CoAgentCode.Qualifier)) {
                        sb.Append(" " + RxMessageCodes.CoAgentQualifier(ssde.CoAgentCode.Qualifier));
                    }

                    if (!String.IsNullOrEmpty(ssde.CoAgentCode.Description)) {
                        sb.Append(" (" + ssde.CoAgentCode?.Description + ")");
                    }
                }

                if (!String.IsNullOrEmpty(ssde.ClinicalSignificanceCode)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Clinical Significance: " + RxMessageCodes.ClinicalSignificanceCode(ssde.ClinicalSignificanceCode));
                }

                // Acknowledgement reason is free text, so it is appended as is without a lookup.
                if (!String.IsNullOrEmpty(ssde.AcknowledgementReason)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Acknowledgement Reason: " + ssde.AcknowledgementReason);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists developer, product and version, one labelled line each, skipping empty ones.
        /// Returns "" when all three are empty.
        /// </summary>
        private static String SenderSoftwareToString(RxMessageHeader.RxSenderSoftware ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(ss.SenderSoftwareDeveloper)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Developer: ");
                sb.Append(ss.SenderSoftwareDeveloper);
            }

            if (!String.IsNullOrEmpty(ss.SenderSoftwareProduct)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Product: ");
                sb.Append(ss.SenderSoftwareProduct);
            }

            if (!String.IsNullOrEmpty(ss.SenderSoftwareVersionRelease)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("VersionRelease: ");
                sb.Append(ss.SenderSoftwareVersionRelease);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Emits labelled lines for receiver and sender secondary and tertiary identification, then
        /// the username token's username, nonce and creation time. Returns "" when none are
        /// present.
        /// </summary>
        private static String SecurityToString(RxMessageHeader.RxSecurity ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            // The null-conditional accesses let a missing Receiver, Sender or UsernameToken simply
            // skip its lines instead of throwing.
            if (!String.IsNullOrEmpty(ss.Receiver?.SecondaryIdentification)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Receiver SecondaryIdentification: ");
                sb.Append(ss.Receiver?.SecondaryIdentification);
            }

            if (!String.IsNullOrEmpty(ss.Receiver?.TertiaryIdentification)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Receiver TertiaryIdentification: ");
                sb.Append(ss.Receiver?.TertiaryIdentification);
            }

            if (!String.IsNullOrEmpty(ss.Sender?.SecondaryIdentification)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Sender SecondaryIdentification: ");
                sb.Append(ss.Sender?.SecondaryIdentification);
            }

            if (!String.IsNullOrEmpty(ss.Sender?.TertiaryIdentification)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Sender TertiaryIdentification: ");
                sb.Append(ss.Sender?.TertiaryIdentification);
            }

            if (!String.IsNullOrEmpty(ss.UsernameToken?.Username)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Security Username: ");
                sb.Append(ss.UsernameToken?.Username);
            }

            if (!String.IsNullOrEmpty(ss.UsernameToken?.Nonce)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Security Nonce: ");
                sb.Append(ss.UsernameToken?.Nonce);
            }

            // The outer test already needs UsernameToken non-null, which makes the later direct
            // access to it possible. Created is then printed with date and time.
            if (ss.UsernameToken?.Created != null) {
                if (ss.UsernameToken.Created.HasValue) {
                    if (sb.Length > 0) { sb.Append("\n"); }

                    sb.Append("Security Created: ");
                    sb.Append(ss.UsernameToken.Created.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The order group count fields are strings, so they are printed exactly as received, with
        /// no numeric parsing or range check.
        /// </summary>
        private static String OrderGroupToString(RxMessageHeader.RxOrderGroup ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(ss.OrderGroupNumber)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("OrderGroupNumber: ");
                sb.Append(ss.OrderGroupNumber);
            }

            if (!String.IsNullOrEmpty(ss.OrderGroupReason)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("OrderGroupReason: ");
                sb.Append(ss.OrderGroupReason);
            }

            if (!String.IsNullOrEmpty(ss.ItemCountInOrderGroup)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("ItemCountInOrderGroup: ");
                sb.Append(ss.ItemCountInOrderGroup);
            }

            if (!String.IsNullOrEmpty(ss.TotalCountForOrderGroup)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("TotalCountForOrderGroup: ");
                sb.Append(ss.TotalCountForOrderGroup);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same labelled-line pattern for the four mailbox identifiers; an empty identifier is left
        /// out.
        /// </summary>
        private static String MailboxToString(RxMessageHeader.RxMailbox ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(ss.MailboxID)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("MailboxID: ");
                sb.Append(ss.MailboxID);
            }

            if (!String.IsNullOrEmpty(ss.DeliveredID)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("DeliveredID: ");
                sb.Append(ss.DeliveredID);
            }

            if (!String.IsNullOrEmpty(ss.AcknowledgementID)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("AcknowledgementID: ");
                sb.Append(ss.AcknowledgementID);
            }

            if (!String.IsNullOrEmpty(ss.AdditionalTraceNumber)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("AdditionalTraceNumber: ");
                sb.Append(ss.AdditionalTraceNumber);
            }

            return sb.ToString();
        }

        /// <summary>
        /// One "TypeName: Value" line per signature item, then an optional Version line.
        /// </summary>
        private static String DigitalSignatureToString(RxMessageHeader.RxDigitalSignature ss) {
            // With no items the result is null even when Version is set, so a lone version is
            // never shown.
            if (ss == null || ss.Items == null || ss.Items.Length == 0) { return null; }

            StringBuilder sb = new StringBuilder();

            foreach (var ssde in ss.Items) {
                if (sb.Length > 0) { sb.Append("\n"); }
                // This calls the enum overload below, not itself, because ssde.Type is the
                // item-type enum.
                sb.Append(DigitalSignatureToString(ssde.Type));
                sb.Append(": ");
                sb.Append(ssde.Value);
            }

            if (!String.IsNullOrEmpty(ss.Version)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Version: ");
                sb.Append(ss.Version);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Maps each item type to a fixed label; None maps to lower-case "none".
        /// </summary>
        private static String DigitalSignatureToString(RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType t) {
            switch (t) {
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.DigestMethod: return "DigestMethod";
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.DigestValue: return "DigestValue";
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.DigitalSignatureIndicator: return "DigitalSignatureIndicator";
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.None: return "none";
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.SignatureValue: return "SignatureValue";
                case RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.X509Data: return "X509Data";
            }

            // Reached only for an enum value not listed above, such as a cast integer, and yields
            // "" so the line becomes ": Value".
            return "";
        }

        /// <summary>
        /// Renders a dose vehicle as optional modifier, name, preposition, one line per quantity
        /// and clarifying text. VehicleQuantity is enumerated without a null check, so it must be
        /// non-null here.
        /// </summary>
        private static String VehicleToString(RxMedication.RxSig.RxDoseAdministration.RxVehicle ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(ss.MultipleVehicleModifier)) {
                // The bracketed modifier prefixes the name on the same line, for example "[X] "
                // followed by the name text.
                sb.Append("[" + ss.MultipleVehicleModifier + "] ");
            }

            // isNewLine is false for the name so it stays on the modifier's line. The
            // preposition's flag is computed after that, from whether anything was written.
            sb.Append(CodeQualifierTextToString("Name", ss.Vehicle, isNewLine: false));
            sb.Append(CodeQualifierTextToString("Preposition", ss.VehiclePreposition, isNewLine: (sb.Length > 0)));

            // Empty quantity entries are skipped. Each remaining one gets its own line and repeats
            // the same shared unit of measure.
            foreach (var ssde in ss.VehicleQuantity) {
                if (!String.IsNullOrEmpty(ssde)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Quantity: ");
                    sb.Append(ssde);

                    // Unit layout is " (Text SigCodeName: Code)". A unit with all parts empty
                    // still prints " ()".
                    if (ss.VehicleUnitOfMeasure != null) {
                        sb.Append(" (");

                        if (!String.IsNullOrEmpty(ss.VehicleUnitOfMeasure.Text)) {
                            sb.Append(ss.VehicleUnitOfMeasure.Text + " ");
                        }

                        if (!String.IsNullOrEmpty(ss.VehicleUnitOfMeasure.Qualifier)) {
                            sb.Append(RxMessageCodes.SigCodes(ss.VehicleUnitOfMeasure.Qualifier) + ": ");
                        }

                        if (!String.IsNullOrEmpty(ss.VehicleUnitOfMeasure.Code)) {
                            sb.Append(ss.VehicleUnitOfMeasure.Code);
                        }

                        sb.Append(")");
                    }
                }
            }

            // ss was checked for null at the top, so the null-conditional here never changes the
            // outcome.
            if (!String.IsNullOrEmpty(ss?.VehicleClarifyingFreeText)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Clarifying Free Text: ");
                sb.Append(ss.VehicleClarifyingFreeText);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists the numeric limit, form, units, clarifying text and a combined duration line, each
        /// only when present. Returns "" when all are missing.
        /// </summary>
        private static String RxMaximumDoseRestrictionToString(RxMedication.RxSig.RxMaximumDoseRestriction ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(ss?.MaximumDoseRestrictionNumericValue)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Numeric Value: ");
                sb.Append(ss.MaximumDoseRestrictionNumericValue);
            }

            // The flag is read after the numeric value step, so form starts a new line only when a
            // numeric value was written.
            sb.Append(CodeQualifierTextToString("Form", ss.MaximumDoseRestrictionForm, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Units", ss.RxMaximumDoseRestrictionUnits, isNewLine: (sb.Length > 0)));

            if (!String.IsNullOrEmpty(ss?.MaximumDoseRestrictionClarifyingFreeText)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Clarifying Free Text: ");
                sb.Append(ss.MaximumDoseRestrictionClarifyingFreeText);
            }

            // The duration line appears when either a duration value or a duration unit exists. It
            // reads "Duration/Variable: [Modifier] Value Text (QualifierText: Code)".
            if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationValue) ||
                ss.MaximumDoseRestrictionDurationUnit != null) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Duration/Variable: ");

                if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationUnit?.Modifier)) {
                    sb.Append("[" + ss.MaximumDoseRestrictionDurationUnit.Modifier + "] ");
                }

                if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationValue)) {
                    sb.Append(ss.MaximumDoseRestrictionDurationValue + " ");
                }

                // Unit text is appended even when empty. The parenthesised part appears only when
                // the unit carries a Code.
                if (ss.MaximumDoseRestrictionDurationUnit != null) {
                    sb.Append(ss.MaximumDoseRestrictionDurationUnit?.Text);

                    if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationUnit?.Code)) {
                        sb.Append(" (");

                        if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationUnit.Qualifier)) {
                            sb.Append(RxMessageCodes.SigCodes(ss.MaximumDoseRestrictionDurationUnit.Qualifier) + ": ");
                        }

                        if (!String.IsNullOrEmpty(ss.MaximumDoseRestrictionDurationUnit.Code)) {
                            sb.Append(ss.MaximumDoseRestrictionDurationUnit.Code);
                        }

                        sb.Append(")");
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Renders timing and duration: type, numeric values, event, several coded parts,
        /// modifiers, stop indicator, time-period basis and free text, one line each when present.
        /// </summary>
        private static String TimingAndDurationToString(RxMedication.RxTimingAndDuration ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            // Type 0 is the enum's default and is treated as unset. Any other value prints its
            // enum name through ToString.
            if (ss?.Type != 0) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Type: ");
                sb.Append(ss.Type.ToString());
            }

            // NumericValue may be null here. When set, each non-empty entry gets its own "Numeric
            // Value:" line.
            if (ss.NumericValue != null) {
                foreach (var ssde in ss.NumericValue) {
                    if (!String.IsNullOrEmpty(ssde)) {
                        if (sb.Length > 0) { sb.Append("\n"); }
                        sb.Append("Numeric Value: ");
                        sb.Append(ssde);
                    }
                }
            }

            // The event line needs non-empty Text. A code without text is not shown. When both
            // exist it reads "Event: Text (QualifierText: Code)".
            if (ss.EventCode != null) {
                if (!String.IsNullOrEmpty(ss.EventCode?.Text)) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Event: ");
                    sb.Append(ss.EventCode?.Text);

                    if (!String.IsNullOrEmpty(ss.EventCode?.Code)) {
                        sb.Append(" (");

                        if (!String.IsNullOrEmpty(ss.EventCode.Qualifier)) {
                            sb.Append(RxMessageCodes.SigCodes(ss.EventCode.Qualifier) + ": ");
                        }

                        if (!String.IsNullOrEmpty(ss.EventCode.Code)) {
                            sb.Append(ss.EventCode.Code);
                        }

                        sb.Append(")");
                    }
                }
            }

            // Each helper call reads sb.Length at that moment, so the first coded part written
            // starts a new line only if earlier text exists.
            sb.Append(CodeQualifierTextToString("Duration", ss.DurationCode, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Units", ss.UnitsCode, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Modifier", ss.ModifierCode, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Trigger", ss.TriggerCode, isNewLine: (sb.Length > 0)));

            if (!String.IsNullOrEmpty(ss?.VariableModifier)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Variable Modifier: ");
                sb.Append(RxMessageCodes.RangeModifier(ss.VariableModifier));
            }

            // ModifierCode was already rendered above by the helper. This adds a second line with
            // just its Modifier property passed through RangeModifier.
            if (ss.ModifierCode != null) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Modifier: ");
                sb.Append(RxMessageCodes.RangeModifier(ss.ModifierCode.Modifier));
            }

            sb.Append(CodeQualifierTextToString("Stop Indicator", ss.StopIndicator, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Time Period Basis", ss.TimePeriodBasis, isNewLine: (sb.Length > 0)));

            if (!String.IsNullOrEmpty(ss?.ClarifyingFreeText)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Clarifying Free Text: ");
                sb.Append(ss.ClarifyingFreeText);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Renders the indication precursor, indication, each indication value, the value unit and
        /// unit of measure, and the variable modifier. IndicationValue is enumerated directly, so
        /// it must be non-null.
        /// </summary>
        private static String IndicationForUseToString(RxMedication.RxSig.RxIndicationForUse ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            // The builder is still empty here, so this flag is false and the precursor never
            // starts with a newline.
            sb.Append(CodeQualifierTextToString("Indication Precursor", ss.IndicationPrecursor, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Indication", ss.Indication, isNewLine: (sb.Length > 0)));

            // Null entries in the value collection are skipped. Every other entry is rendered with
            // the same "Indication Value" label.
            foreach (var ssde in ss.IndicationValue) {
                if (ssde != null) {
                    sb.Append(CodeQualifierTextToString("Indication Value", ssde, isNewLine: (sb.Length > 0)));
                }
            }

            sb.Append(CodeQualifierTextToString("Indication Value Unit", ss.IndicationValueUnit, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Indication Value Unit Of Measure", ss.IndicationValueUnitOfMeasure, isNewLine: (sb.Length > 0)));

            if (!String.IsNullOrEmpty(ss?.IndicationVariableModifier)) {
                if (sb.Length > 0) { sb.Append("\n"); }

                sb.Append("Variable Modifier: ");
                // Unlike the timing converter, the variable modifier is printed raw, with no
                // RangeModifier lookup.
                sb.Append(ss.IndicationVariableModifier);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins the level, type and route codes through the shared coded-value helper. Any newline
        /// between them depends on what the earlier calls wrote.
        /// </summary>
        private static String SubstanceUseToString(RxPatient.RxSubstanceUse ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            sb.Append(CodeQualifierTextToString("Level", ss.LevelCode, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Type", ss.TypeCode, isNewLine: (sb.Length > 0)));
            sb.Append(CodeQualifierTextToString("Route Of Administration", ss.RouteOfAdministrationCode, isNewLine: (sb.Length > 0)));

            return sb.ToString();
        }

        /// <summary>
        /// Renders a single line "Start - End". A missing start becomes "??/??/????" and a missing
        /// end drops the " - End" part, so an end-only range gives "??/??/???? - MM/dd/yyyy".
        /// </summary>
        private static String DateRangeToString(RxDateRange ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            if (ss.Start.HasValue) {
                sb.Append(ss.Start.Value.ToString("MM/dd/yyyy"));
            } else {
                sb.Append("??/??/????");
            }

            if (ss.End.HasValue) {
                if (ss.End.HasValue) {
                    sb.Append(" - ");
                    sb.Append(ss.End.Value.ToString("MM/dd/yyyy"));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Emits one "Label:value" line per populated measurement field, with no space after the
        /// colon. Example: vital sign "X" and value "5" give "Vital Sign:X\nValue:5". Returns ""
        /// when nothing is set.
        /// </summary>
        private static String MeasurementToString(RxMeasurement ss) {
            if (ss == null) { return null; }

            StringBuilder sb = new StringBuilder();

            // The observation date shows only the date, never the time.
            if (ss.ObservationDate.HasValue) {
                if (ss.ObservationDate.HasValue) {
                    if (sb.Length > 0) { sb.Append("\n"); }
                    sb.Append("Observation Date:" + ss.ObservationDate.Value.ToString("MM/dd/yyyy"));
                }
            }

            if (!String.IsNullOrEmpty(ss.VitalSign)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Vital Sign:" + ss.VitalSign);
            }

            if (!String.IsNullOrEmpty(ss.Value)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Value:" + ss.Value);
            }

            if (!String.IsNullOrEmpty(ss.MinimumValue)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Minimum:" + ss.MinimumValue);
            }

            if (!String.IsNullOrEmpty(ss.MaximumValue)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Maximum:" + ss.MaximumValue);
            }

            if (!String.IsNullOrEmpty(ss.UnitOfMeasure)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("UOM:" + ss.UnitOfMeasure);
            }

            if (!String.IsNullOrEmpty(ss.MeasurementNotes)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("Notes:" + ss.MeasurementNotes);
            }

            // The LOINC and UCUM version strings are printed as received, each on its own line.
            if (!String.IsNullOrEmpty(ss.LOINCVersion)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("LOINC Version:" + ss.LOINCVersion);
            }

            if (!String.IsNullOrEmpty(ss.UCUMVersion)) {
                if (sb.Length > 0) { sb.Append("\n"); }
                sb.Append("UCUM Version:" + ss.UCUMVersion);
            }

            return sb.ToString();
        }
        #endregion
    }
}
