/*
 * Wraps one provider adjustment row and publishes its column and relation names as string
 * constants, so callers can name them without repeating literals.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provider level adjustment record of an ERA file.
    /// </summary>
    public class ERAProviderAdjustment : ERAProviderAdjustmentBase
    {
        /// <summary>
        /// Adds no logic of its own: the row and context pass unchanged to the base, and being
        /// protected internal, it can be called only from this assembly or a subclass.
        /// </summary>
        protected internal ERAProviderAdjustment(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Names of the table's columns and relations, for the base class.
        /// </summary>
        public static class ERAProviderAdjustmentEntityMap
        {
            /// <summary>
            /// Each constant's value equals its own name, so any rename must keep the string
            /// matching the column it addresses.
            /// </summary>
            public static class FieldNames
            {
                /// <summary>
                /// Amount, Identifier and ReasonCode each come as six numbered columns, 1 through
                /// 6.
                /// </summary>
                public const string Amount1 = "Amount1";
                public const string Amount2 = "Amount2";
                public const string Amount3 = "Amount3";
                public const string Amount4 = "Amount4";
                public const string Amount5 = "Amount5";
                public const string Amount6 = "Amount6";
                public const string ERAProviderAdjustmentUid = "ERAProviderAdjustmentUid";
                public const string ERATransactionSetUid = "ERATransactionSetUid";
                public const string FiscalPeriodDate = "FiscalPeriodDate";
                public const string Identifier1 = "Identifier1";
                public const string Identifier2 = "Identifier2";
                public const string Identifier3 = "Identifier3";
                public const string Identifier4 = "Identifier4";
                public const string Identifier5 = "Identifier5";
                public const string Identifier6 = "Identifier6";
                public const string LastModifiedDate = "LastModifiedDate";
                public const string ProviderID = "ProviderID";
                public const string ReasonCode1 = "ReasonCode1";
                public const string ReasonCode2 = "ReasonCode2";
                public const string ReasonCode3 = "ReasonCode3";
                public const string ReasonCode4 = "ReasonCode4";
                public const string ReasonCode5 = "ReasonCode5";
                public const string ReasonCode6 = "ReasonCode6";
            }

            /// <summary>
            /// The relation name ERATransactionSet is distinct from the ERATransactionSetUid column
            /// name in FieldNames.
            /// </summary>
            public static class RelationNames
            {
                public const string ERATransactionSet = "ERATransactionSet";
            }
        }


    }


}
