/*
 * Service-site list entity. GetDefaultServiceSite asks a factory for the first site not flagged
 * inactive. GetTaxRates scans the site's related tax-rate rows for the first one whose date window
 * covers a service date and returns that row's two rates. RelXPersonWebs copies the site's
 * person-web relation into a list typed by the IRelXPersonWeb interface, so the site can serve
 * IPersonWebSecured callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class ListServiceSite: ListServiceSiteBase , IPhone, IPersonWebSecured
    {
        public static ListServiceSite GetDefaultServiceSite(Neo.Core.ObjectContext aContext)
        {
            var factory = new ListServiceSiteFactory(aContext);
            // Which active site counts as first is left to the factory's search; this method adds
            // no ordering of its own.
            return factory.FindFirst("Inactive = {0}", false);
        }

        public ListServiceSite(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Rows are tried in relation order and the first match wins, so overlapping windows
        /// resolve to whichever row comes first. A missing effective or expiration date leaves that
        /// side of the window open, and both bounds are inclusive. Example: a row effective from
        /// the start of a month with no expiration matches any service on or after that day.
        /// </summary>
        public void GetTaxRates(Neo.Core.NeoDate serviceDate, out decimal salesTaxRate, out decimal healthcareTaxRate)
        {
            // Both outputs default to zero, which is what the caller gets when no row matches or
            // when the matching row leaves a rate empty.
            salesTaxRate = 0.00m;
            healthcareTaxRate = 0.00m;
            

            // Only the calendar date is compared, so a service late in the day still matches a row
            // that expires that day.
            var compareDate = serviceDate.DateTime.Date;

            foreach (var taxRate in RelServiceSiteTaxRateServiceSite)
            {
                if (!taxRate.EffectiveDate.HasValue)
                {
                    if (!taxRate.ExpirationDate.HasValue)
                    {
                        if (taxRate.SalesTaxRateNull.HasValue)
                        {
                            salesTaxRate = taxRate.SalesTaxRate;
                        }

                        if (taxRate.HealthcareTaxRateNull.HasValue)
                        {
                            healthcareTaxRate = taxRate.HealthcareTaxRate;
                        }
                        return;
                    }
                    else
                    {
                        if (taxRate.ExpirationDate.DateTime.Date >= compareDate)
                        {
                            if (taxRate.SalesTaxRateNull.HasValue)
                            {
                                salesTaxRate = taxRate.SalesTaxRate;
                            }

                            if (taxRate.HealthcareTaxRateNull.HasValue)
                            {
                                healthcareTaxRate = taxRate.HealthcareTaxRate;
                            }
                            return;
                        }
                    }
                }
                else
                {
                    if (!taxRate.ExpirationDate.HasValue)
                    {

                        if (taxRate.EffectiveDate.DateTime.Date <= compareDate)
                        {
                            if (taxRate.SalesTaxRateNull.HasValue)
                            {
                                salesTaxRate = taxRate.SalesTaxRate;
                            }

                            if (taxRate.HealthcareTaxRateNull.HasValue)
                            {
                                healthcareTaxRate = taxRate.HealthcareTaxRate;
                            }
                            return;
                        }
                    }
                    else
                    {
                        if (taxRate.EffectiveDate.DateTime.Date <= compareDate)
                        {
                            if (taxRate.ExpirationDate.DateTime.Date >= compareDate)
                            {
                                if (taxRate.SalesTaxRateNull.HasValue)
                                {
                                    salesTaxRate = taxRate.SalesTaxRate;
                                }

                                if (taxRate.HealthcareTaxRateNull.HasValue)
                                {
                                    healthcareTaxRate = taxRate.HealthcareTaxRate;
                                }
                                return;
                            }
                        }
                    }
                }
            }            
        }

        public IList<IRelXPersonWeb> RelXPersonWebs
        {
            get
            {
                // A fresh list is built on every read, so adding to it or removing from it leaves
                // the relation unchanged.
                var retVal = new List<IRelXPersonWeb>();
                foreach (var o in RelServiceSitePersonWebServiceSite)
                {
                    retVal.Add(o);
                }
                
                return retVal;
            }
        }
        
    }
}
