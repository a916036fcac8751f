/*
 * A plain listing result; accounts has no initializer, so it is null until set.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class ListAcctResponse
    {
        public string description { get; set; }
        public string state { get; set; }
        public List<ListAcctAccounts> accounts { get; set; }
    }
}
