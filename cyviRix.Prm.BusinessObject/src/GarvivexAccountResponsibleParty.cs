/*
 * Responsible-party entity that reads its nullable stored pay frequency as one of five pay
 * periods, treating null as Monthly.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;
    using cyviRix.Framework.Interfaces;
    using System.Xml.Serialization;

    public class GarvivexAccountResponsibleParty : GarvivexAccountResponsiblePartyBase, IGarvivexAccountResponsibleParty
    {
        public enum PayPeriodType : short
        {
            Monthly = 0,
            Weekly,
            EveryTwoWeeks,
            TwiceAMonth,
            Annually
        }

        protected internal GarvivexAccountResponsibleParty(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public bool IsPayPeriodType(PayPeriodType checkValue)
        {
            // A null frequency matches only Monthly; otherwise the stored short must equal the
            // enum value, for example 1 for Weekly.
            if (this.PayFrequencyNull == null) return checkValue == PayPeriodType.Monthly;

            return this.PayFrequencyNull == (short)checkValue;
        }
    }
}
