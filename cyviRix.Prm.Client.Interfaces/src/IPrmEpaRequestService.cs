/*
 * Declares three bool-returning operations on a RelVisitMedication. Two take an owner control and
 * an error-dialog flag; SendEpaRequest takes neither.
 */
using cyviRix.Prm.BusinessObject;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmEpaRequestService
    {
        bool SendSpoAndEpaRequest(Control owner, bool showErrorDialog, RelVisitMedication relVisitMedication);

        bool SpoAndValidate(Control owner, bool showErrorDialog, RelVisitMedication relVisitMedication);

        bool SendEpaRequest(RelVisitMedication relVisitMedication);
    }
}
