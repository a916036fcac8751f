/*
 * Adapts an inbound eRx record to the ERxRequestMedication shape by reading most properties
 * straight from the record, with null, false or zero when no record was supplied. A few values are
 * derived: Duration and WrittenDateTime parse the medication date text, SubstitutionTerm turns the
 * DAW code into wording, and the qualifier values are fixed.
 */
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.eRx8_1
{
    public class ERxRequestMedication8_1 : ERxRequestMedication
    {
        /// <summary>
        /// May be null; every property guards against that.
        /// </summary>
        private readonly eRxInbound _eRxInbound;
        private const string ProductCodeQualifierNdc = "NDC";
        public ERxRequestMedication8_1(Neo.Core.ObjectContext context, eRxInbound eRxInbound) : base(context)
        {
            _eRxInbound = eRxInbound;
        }
        public override string Name => _eRxInbound?.MedicationName;

        public override string Date => _eRxInbound?.MedicationDate;

        public override string Strength => _eRxInbound?.MedicationStrength;

        public override string StrengthUnits => _eRxInbound?.MedicationStrengthUnits;

        public override string SIG => _eRxInbound?.MedicationSIG;

        public override string QuantityValue => _eRxInbound?.MedicationQuantity;

        public override string QuantityQualifierCode => null;

        public override string QuantityQualifierTerm => _eRxInbound?.MedicationQuantityQualifier;

        public override bool DAW => _eRxInbound?.DAW ?? false;

        public override short RefillQuantity => _eRxInbound?.RefillQuantity ?? 0;

        public override string Comment => _eRxInbound?.MedicationComment;

        public override string ProductCode => _eRxInbound?.MedicationNDC;

        public override string ProductCodeQualifierCode => null;

        /// <summary>
        /// The product code is always reported with an NDC qualifier term, while the qualifier code
        /// stays null.
        /// </summary>
        public override string ProductCodeQualifierTerm => ProductCodeQualifierNdc;

        /// <summary>
        /// Parses the medication date text as a short; text that is not a whole number within short
        /// range gives null, as does a missing record.
        /// </summary>
        public override short? Duration
        {
            get
            {
                if (_eRxInbound == null)
                {
                    return null;
                }
                string medicationDate = _eRxInbound.MedicationDate;
                short num;
                if (!short.TryParse(medicationDate, out num))
                {
                    return null;
                }
                return new short?(num);
            }
        }

        public override string PotencyUnitCode => null;

        /// <summary>
        /// Codes "1" and "0" become readable wording; any other text, including null, is returned
        /// unchanged.
        /// </summary>
        public override string SubstitutionTerm
        {
            get
            {
                string dawText = _eRxInbound?.DAWText;
                switch (dawText)
                {
                    case "1":
                        return "DAW (Substitution Not Allowed)";
                    case "0":
                        return "Substitution Allowed";
                    default:
                        return dawText;
                }
            }
        }

        public override string FormCode => _eRxInbound?.Form;
        public override string FormCodeTerm => FormCode;
        public override DateTime? WrittenDateTime
        {
            get
            {
                var medicationDate = _eRxInbound?.MedicationDate;

                if (string.IsNullOrEmpty(medicationDate))
                {
                    return null;
                }

                // Splitting on the "Written Date " label with empty entries removed drops a
                // leading label, so the label followed by a date leaves just the date. Text
                // without the label is parsed whole, and text that is only the label gives null.
                // TryParse uses the current culture.
                var writtenDateText = medicationDate
                    .Split(new[] { "Written Date ", }, StringSplitOptions.RemoveEmptyEntries)
                    .FirstOrDefault();

                if (!DateTime.TryParse(writtenDateText, out var writtenDate))
                {
                    return null;
                }

                return writtenDate;
            }
        }
    }
}
