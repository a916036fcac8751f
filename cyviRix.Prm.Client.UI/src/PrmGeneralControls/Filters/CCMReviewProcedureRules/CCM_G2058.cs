/*
 * Provides a shared base that holds a rule's code, unit count and applies flag, plus one rule that
 * decides whether G2058 can be billed for a care management month. CheckRule reads the Applies
 * flags of other rules in the same list, so it must run after the rules it checks for, which start
 * out not applying. When the rule applies, its units scale with approved minutes.
 */
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.CCMReviewProcedureRules
{
    public class CCMReviewProcedureRule
    {
        protected int units;
        protected string code;
        protected bool isComplex;
        protected bool applies;

        public CCMReviewProcedureRule(string code, int units)
        {
            this.units = units;
            this.code = code;
            // Every rule starts out not applying until CheckRule says otherwise.
            this.applies = false;
        }
    }
    public class CCM_G2058 : CCMReviewProcedureRule, ICCMReviewProcedureRule
    {
        public CCM_G2058() : base("G2058", 1)
        {
        }

        public bool CheckRule(bool isComplex, int approvedMinutes, int providerMinutes, List<ICCMReviewProcedureRule> ccmRules, DateTime billMonth)
        {
            // Check conditional overrides to rule
            bool hasComplexG0506 = ccmRules.FindIndex(x => x.IsComplex && x.Applies) >= 0;
            bool has9948799491 = ccmRules.FindIndex(x => x.Code == "99487" && x.Applies) >= 0 ||
                                 ccmRules.FindIndex(x => x.Code == "99489" && x.Applies) >= 0 ||
                                 ccmRules.FindIndex(x => x.Code == "99491" && x.Applies) >= 0;

            // A complex case, or another applying rule with one of the listed codes, turns this
            // rule off even if an earlier call had turned it on.
            if (isComplex || hasComplexG0506 || has9948799491)
            {
                applies = false;
            }
            else if (!isComplex && approvedMinutes >= 40 && billMonth.Date < DateTime.Parse("01/01/2021"))
            {
                applies = true;

                // For each added 20 approved minutes, an add'l G2058 applies up to 2.
                int procedureCounter = approvedMinutes / 20;
                // Units are one less than the number of whole 20-minute blocks, capped at 2.
                // Examples: 45 minutes gives 2 blocks and 1 unit, 65 gives 3 blocks and 2 units,
                // and 100 gives 5 blocks, capped at 2 units.
                if (procedureCounter > 1)
                {
                    procedureCounter--;

                    if (procedureCounter > 2)
                    {
                        procedureCounter = 2;
                    }

                    this.units = procedureCounter;
                }
            }

            return this.applies;
        }

        public string Code => this.code;

        public int Units => this.units;

        public bool IsComplex => this.isComplex;

        public bool Applies => this.applies;
    }
}
