/*
 * Declares a contract that builds 837 claim XML from a batch process and exposes it.
 */
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;

namespace EDI837Creator
{
    interface IBPPI_MergeXML
    {
        XDocument xml837 { get; }
        bool GenerateClaimXML(BatchProcess batchProcess);
    }
}
