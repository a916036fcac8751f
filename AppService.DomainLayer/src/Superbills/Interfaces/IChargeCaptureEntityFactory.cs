/*
 * Builds ChargeCaptureEntity instances: empty, or from a Superbill, a ChargeCapture, or a list of
 * ChargeCapturePatientDiagnosisHistory objects.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Superbills.Interfaces
{
    public interface IChargeCaptureEntityFactory
    {
        ChargeCaptureEntity New();

        ChargeCaptureEntity FromSuperbill(Superbill superbill);

        ChargeCaptureEntity FromChargeCapture(ChargeCapture superbill);

        ChargeCaptureEntity FromHistory(IEntityObjectList<ChargeCapturePatientDiagnosisHistory> superbill);
    }
}
