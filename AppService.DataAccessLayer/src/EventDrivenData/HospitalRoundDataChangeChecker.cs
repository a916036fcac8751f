using System;
using AppService.Core.Models.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;

namespace AppService.DataAccessLayer.EventDrivenData
{
    /// <summary>The home dashboard's external patients follow the HospitalRound table, for the external patient filter the client asks with.</summary>
    public class HospitalRoundDataChangeChecker : EDDDataChangeChecker<EDDHospitalRoundRequestDto>
    {
        public HospitalRoundDataChangeChecker(IEDDService eddService) : base(eddService)
        {
        }

        protected override string TableName => "HospitalRound";

        protected override TableModelTypes FeatureModelType => TableModelTypes.HospitalRound;

        protected override Guid? GetProfileId(EDDHospitalRoundRequestDto request) => request?.ProfileId;

        protected override string GetFilter(EDDHospitalRoundRequestDto request) => request.ExternalPatientFilterId.ToString();
    }
}
