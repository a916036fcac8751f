/*
 * Declares the home dashboard data contracts, one interface per dashboard area. Each method takes
 * an id or a request DTO and returns a DTO wrapped in CommandResult. The document linking, E and
 * M, replication client, sort and waiting list calls return Task and must be awaited. The external
 * patient, promote interop and visit note calls return synchronously. Two interfaces overload a
 * Guid filter lookup with an EDD request DTO form that returns a different result type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.ExternalPatients;
using AppService.Core.Models.HomeDashboard.DocumentLinking;
using AppService.Core.Models.HomeDashboard.ProviderEAndM;
using AppService.Core.Models.HomeDashboard.ReplicationClient;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Models.HomeDashboard.WaitingList;
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Models.Visits;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.HomeDashboard
{
    public interface IHdDocumentLinkingRepository
    {
        Task<CommandResult<DocumentLinkingFoldersDto>> GetFolderListAsync(DocumentLinkingGetRequest request);
    }

    public interface IHdEAndMRepository
    {
        Task<CommandResult<ProviderEAndMDto>> GetProviderEAndMLevelsAsync(ProviderEAndMRequest request);
    }

    public interface IHdExternalPatientRepository
    {
        /// <summary>
        /// Overloaded on argument type: a Guid filter uid yields a list, and an
        /// EDDHospitalRoundRequestDto yields EDDExternalPatientsDto. A null literal can only bind
        /// to the DTO overload, because Guid is a non-nullable struct.
        /// </summary>
        CommandResult<List<ExternalPatientDto>> GetExternalPatients(Guid externalPatientFilterUid);
        CommandResult<EDDExternalPatientsDto> GetExternalPatients(EDDHospitalRoundRequestDto request);
    }

    public interface IHdPromoteInteropRepository
    {
        CommandResult<IEnumerable<PromoteInteropDto>> GetPromoteInteropRecords(PromoteInteropSearchDto promoteInteropSearchDto);
        CommandResult<string> GetPromoteInteropTitle();
    }

    public interface IHdReplicationClientRepository
    {
        Task<CommandResult<ReplicationClientDto>> GetReplicationClientAsync(Guid replicationClientId);
    }

    public interface IHdSortRepository
    {
        Task<CommandResult<HdSortListResponse>> GetSortListAsync(HdSortListRequest request);
    }

    public interface IHdVisitNotesRepository
    {
        CommandResult<IEnumerable<VisitNoteDto>> GetVisitNotes(Guid visitNotesFilterUid);
        CommandResult<EDDVisitNoteDto> GetVisitNotes(EDDVisitNoteRequestDto request);
    }

    public interface IHdWaitingListRepository
    {
        Task<CommandResult<WaitingListDto>> GetWaitingListAsync(WaitingListGetRequest waitingListGetRequest);
        Task<CommandResult<WaitingListDetailDeleteResponseDto>> DeleteWaitingListDetailAsync(Guid waitingListDetailId);
    }
}
