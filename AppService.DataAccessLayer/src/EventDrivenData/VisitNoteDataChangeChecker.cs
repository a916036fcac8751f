using System;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.Visits;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;

namespace AppService.DataAccessLayer.EventDrivenData
{
    /// <summary>The home dashboard's visit notes follow the Visit table, for the note filter the client asks with.</summary>
    public class VisitNoteDataChangeChecker : EDDDataChangeChecker<EDDVisitNoteRequestDto>
    {
        public VisitNoteDataChangeChecker(IEDDService eddService) : base(eddService)
        {
        }

        protected override string TableName => "Visit";

        protected override TableModelTypes FeatureModelType => TableModelTypes.Visit;

        protected override Guid? GetProfileId(EDDVisitNoteRequestDto request) => request?.ProfileId;

        protected override string GetFilter(EDDVisitNoteRequestDto request) => request.FilterId.ToString();
    }
}
