/*
 * Computes a balance from amount strings. The constructor adds the account and visit payment
 * amounts to a starting balance. The query methods subtract the payments passed to them from that
 * total. Each input has leading '$' characters trimmed and must not be null. Any text that does
 * not parse counts as zero.
 */
using System;
using System.Globalization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ApptARPBalancexxx
    {
        /// <summary>
        /// Holds the start balance plus the payments given at construction. Passing those same
        /// amounts to a query method gives back the plain start balance.
        /// </summary>
        decimal _startARPBalance;

        public ApptARPBalancexxx(string startARPBalance, string acctPaymentAmount, string visitPaymentAmount)
        {
            acctPaymentAmount = acctPaymentAmount.TrimStart(new char[] { '$' });
            visitPaymentAmount = visitPaymentAmount.TrimStart(new char[] { '$' });
            startARPBalance = startARPBalance.TrimStart(new char[] { '$' });

            decimal decResult, decApAmt, decVpAmt;
            decVpAmt = 0;

            // dec380.16   = dec300 + dec80.16 + 0.
            if (!decimal.TryParse(startARPBalance, out decResult))
            {
                decResult = 0;
            }

            if (!decimal.TryParse(acctPaymentAmount, out decApAmt))
            {
                decApAmt = 0;
            }
            if (!decimal.TryParse(visitPaymentAmount, out decVpAmt))
            {
                decVpAmt = 0;
            }
            // For example, passing "$300", "$80.16" and "" here stores 380.16.
            _startARPBalance = decResult + decApAmt + decVpAmt;
        }

        public string Current_ARP_StringBalance(string acctPaymentAmount, string visitPaymentAmount)
        {
            acctPaymentAmount = acctPaymentAmount.TrimStart(new char[] { '$' });
            visitPaymentAmount = visitPaymentAmount.TrimStart(new char[] { '$' });

            decimal decApAmt, decVpAmt;
            decVpAmt = 0;

            if (!decimal.TryParse(acctPaymentAmount, out decApAmt))
            {
                decApAmt = 0;
            }
            if (!decimal.TryParse(visitPaymentAmount, out decVpAmt))
            {
                decVpAmt = 0;
            }

            // The "c" format uses the current culture. With the stored 380.16, passing "80.16" and
            // "0" gives 300, which prints as $300.00 under en-US.
            return (_startARPBalance - decApAmt - decVpAmt).ToString("c");
        }

        public decimal Current_ARP_DecimalBalance(string acctPaymentAmount, string visitPaymentAmount)
        {
            acctPaymentAmount = acctPaymentAmount.TrimStart(new char[] { '$' });
            visitPaymentAmount = visitPaymentAmount.TrimStart(new char[] { '$' });

            // The balance is formatted to currency text and then reparsed, so the result is
            // rounded to the culture's currency decimal digits.
            string currentBalance = Current_ARP_StringBalance(acctPaymentAmount, visitPaymentAmount);
            // The text is parsed back with the current culture's currency format, so the culture's
            // symbol and negative forms are accepted.
            currentBalance = currentBalance.TrimStart(new char[] { '$' });

            decimal decv;
            // If the text cannot be parsed, the result falls back to 0 rather than throwing.
            if (!decimal.TryParse(currentBalance, NumberStyles.Currency, CultureInfo.CurrentCulture, out decv))
            {
                decv = 0;
            }

            return decv;
        }
    }
}
