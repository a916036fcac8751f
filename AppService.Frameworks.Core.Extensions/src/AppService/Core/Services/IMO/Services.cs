/*
 * Declares the IMO term search contracts. IImoProblemService fixes its result types to IMO problem
 * DTOs. IImoService leaves six result types open, T1 to T6, for search, single item, item list,
 * detail, detail list and count. Most operations come as a pair: one overload with plain arguments
 * and one taking a command object. In IImoService, a bare Task form also sits beside a Full form
 * that wraps the same type in a CommandResult. GetFull stands alone in both interfaces and returns
 * an untyped payload.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.IMO.Common;
using AppService.Core.Models.IMO.Common.Commands;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.IMO
{
    /// <summary>
    /// Exposes only the Full forms, so every result arrives wrapped in a CommandResult.
    /// </summary>
    public interface IImoProblemService
    {
        /// <summary>
        /// All filters default to null, so SearchFull with only searchText passes no gender, age,
        /// paging or dymSize values.
        /// </summary>
        Task<CommandResult<ImoSearchResultDto>> SearchFull(string searchText, ImoGender patientGender = null, int? patientAgeInYears = null, int? resultsPerPage = null, int? page = null, int? dymSize = null);
        Task<CommandResult<ImoSearchResultDto>> SearchFull(ImoSearchCommand command);
        Task<CommandResult<ImoTermDto>> GetItemFull(string code);
        Task<CommandResult<ImoTermDto>> GetItemFull(ImoItemCommand command);
        Task<CommandResult<ImoTermDetailDto>> GetDetailFull(string code);
        Task<CommandResult<ImoTermDetailDto>> GetDetailFull(ImoDetailCommand command);
        /// <summary>
        /// With params, calling with no codes gives an empty array rather than null.
        /// </summary>
        Task<CommandResult<ImoTermDetailResultDto>> GetDetailsFull(params string[] codes);
        Task<CommandResult<ImoTermDetailResultDto>> GetDetailsFull(ImoDetailCommand command);
        /// <summary>
        /// Returns CommandResult of object, so the payload type is not fixed by the signature and
        /// callers must cast it.
        /// </summary>
        Task<CommandResult<object>> GetFull(ImoCommand command);
    }

    /// <summary>
    /// T1 is returned by Search, T2 by GetItem, T3 by GetItems, T4 by GetDetail, T5 by GetDetails
    /// and T6 by Count, each bare or inside a CommandResult in the Full form.
    /// </summary>
    public interface IImoService<T1, T2, T3, T4, T5, T6>
    {
        Task<T1> Search(string searchText, ImoGender patientGender = null, int? patientAgeInYears = null, int? resultsPerPage = null, int? page = null, int? dymSize = null);
        Task<T1> Search(ImoSearchCommand command);
        Task<CommandResult<T1>> SearchFull(string searchText, ImoGender patientGender = null, int? patientAgeInYears = null, int? resultsPerPage = null, int? page = null, int? dymSize = null);
        Task<CommandResult<T1>> SearchFull(ImoSearchCommand command);
        Task<T2> GetItem(string code);
        Task<T2> GetItem(ImoItemCommand command);
        Task<CommandResult<T2>> GetItemFull(string code);
        Task<CommandResult<T2>> GetItemFull(ImoItemCommand command);
        Task<T3> GetItems(params string[] codes);
        Task<T3> GetItems(ImoItemCommand command);
        Task<CommandResult<T3>> GetItemsFull(params string[] codes);
        Task<CommandResult<T3>> GetItemsFull(ImoItemCommand command);
        Task<T4> GetDetail(string code);
        Task<T4> GetDetail(ImoDetailCommand command);
        Task<CommandResult<T4>> GetDetailFull(string code);
        Task<CommandResult<T4>> GetDetailFull(ImoDetailCommand command);
        Task<T5> GetDetails(params string[] codes);
        Task<T5> GetDetails(ImoDetailCommand command);
        Task<CommandResult<T5>> GetDetailsFull(params string[] codes);
        Task<CommandResult<T5>> GetDetailsFull(ImoDetailCommand command);
        /// <summary>
        /// Count takes only text, gender and age; unlike Search, it has no paging or dymSize
        /// arguments.
        /// </summary>
        Task<T6> Count(string searchText, ImoGender patientGender = null, int? patientAgeInYears = null);
        Task<T6> Count(ImoCountCommand command);
        Task<CommandResult<T6>> CountFull(string searchText, ImoGender patientGender = null, int? patientAgeInYears = null);
        Task<CommandResult<T6>> CountFull(ImoCountCommand command);
        Task<CommandResult<object>> GetFull(ImoCommand command);
    }

    /// <summary>
    /// The context is passed as a Lazy, which does not create it until its Value is read.
    /// </summary>
    public interface ILPPCache
    {
        /// <summary>Whether the stored product parameters send IMO requests to the standalone service.</summary>
        Task<bool> ImoStandaloneEnabled(Lazy<global::Neo.Core.ObjectContext> objectContext, bool fetchWrite);
    }
}
