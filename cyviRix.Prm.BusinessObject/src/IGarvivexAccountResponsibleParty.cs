/*
 * Exposes a responsible party's monthly income and an optional pay-frequency code.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    public interface IGarvivexAccountResponsibleParty
    {
        decimal MonthlyIncome { get; set; }
        Int16? PayFrequencyNull { get; set; }
    }
}
