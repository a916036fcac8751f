// The database's stored procedure LoadAccountResponsibleForLetters, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the accounts in collections that entered their collection status level on @AsOfDate, where that level sends a
// letter on entering it (its EnteringLetterModelUid), with their levels; the collection letters job makes their letters.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAccountResponsibleForLetters : StoredProcedure
    {
        public LoadAccountResponsibleForLetters() : base("LoadAccountResponsibleForLetters", "@AsOfDate")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DateTime asOfDate = call.Get<DateTime>("AsOfDate", DateTime.Today).Date;
            List<AccountResponsibleParty> accounts = new AccountResponsiblePartyFactory(call.Context).FindAllObjects()
                .Where(a => a.CollectionStatusLevelUid != Guid.Empty && a.DateEnteredStatusLevel.HasValue && a.DateEnteredStatusLevel.DateTime.Date == asOfDate
                    && a.CollectionStatusLevel != null && !a.CollectionStatusLevel.Inactive && a.CollectionStatusLevel.EnteringLetterModelUid != Guid.Empty)
                .ToList();
            call.Return(accounts);
            call.Return(accounts.Select(a => a.CollectionStatusLevel).Distinct());
        }
    }
}
