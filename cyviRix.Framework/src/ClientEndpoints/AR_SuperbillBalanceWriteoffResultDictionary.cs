using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    /// <summary>
    /// Superbill uid to patient uid of the superbills whose balance a write-off changed.
    /// </summary>
    public class AR_SuperbillBalanceWriteoffResultDictionary : Dictionary<Guid, Guid>
    {
    }
}
