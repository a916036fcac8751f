/*
 * Declares asynchronous add and remove operations for a visit note's chief complaints, HPI, ROS,
 * diagnoses and physical exam entries, and a factory that creates instances. Each item kind has a
 * single add, a batch add, a single remove, and two batch removes: one over existing visit records
 * and one over the Prm or Dto source items. Every add and remove takes an optional Visit and event
 * tag, both defaulting to null. Every add takes a checkExists flag that defaults to true.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    using AppService.Core.Models.FNC;

    public interface INoteBusinessObject
    {
        /// <summary>
        /// Init takes the visit note and FNC parent that the object works against, plus a loadRos
        /// flag.
        /// </summary>
        void Init
        (
            cyviRix.Prm.Client.Interfaces.IVisitNote visitNote,
            cyviRix.Prm.Client.Interfaces.IFNCParent fncParent,
            bool loadRos);

        #region FNC Adds and Removes

        Task<VisitCC> AddCC(
            PrmCC cc,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// The batch add resolves to a single VisitCC, not one per input, so the result alone does
        /// not identify each record created.
        /// </summary>
        Task<VisitCC> AddCCs(
            IEnumerable<PrmCC> ccs,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitCC> RemoveCC(
            VisitCC visitCC,
            Visit visit = null,
            string eventTag = null);

        Task<VisitCC> RemoveCCs(
            IEnumerable<VisitCC> visitCC,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// This overload removes by PrmCC items instead of VisitCC records, so callers can pass
        /// source items directly.
        /// </summary>
        Task<VisitCC> RemoveCCs(
            IEnumerable<PrmCC> ccDtos,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// denies is a nullable bool, so null is a third value separate from true and false.
        /// </summary>
        Task<VisitHpi> AddHpi(
            PrmHpi hpi,
            bool? denies,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitHpi> AddHpis(
            IEnumerable<PrmHpi> hpi,
            bool? denies,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitHpi> RemoveHpi(
            VisitHpi visitHpi,
            Visit visit = null,
            string eventTag = null);

        Task<VisitHpi> RemoveHpis(
            IEnumerable<VisitHpi> visitHpi,
            Visit visit = null,
            string eventTag = null);

        Task<VisitHpi> RemoveHpis(
            IEnumerable<PrmHpi> visitHpis,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// ROS adds take a nullable deny and a required defaultFlag before the optional parameters,
        /// so positional callers must supply both.
        /// </summary>
        Task<VisitRos> AddRos(
            PrmRos ros,
            bool? deny,
            bool defaultFlag,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitRos> AddRoss(
            IEnumerable<PrmRos> ross,
            bool? deny,
            bool defaultFlag,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitRos> RemoveRos(
            VisitRos visitRos,
            Visit visit = null,
            string eventTag = null);

        Task<VisitRos> RemoveRoss(
            IEnumerable<VisitRos> visitRoss,
            Visit visit = null,
            string eventTag = null);

        Task<VisitRos> RemoveRoss(
            IEnumerable<PrmRos> rosDtos,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// add2Bottom defaults to false and refreshHCC to true, so a plain AddDx(dx) call passes
        /// false and true for them.
        /// </summary>
        Task<VisitDiagnosis> AddDx(
            DxDto dx,
            bool add2Bottom = false,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null,
            bool refreshHCC = true);

        // Alternate way of adding Dx
        Task<IEnumerable<AddDxResultsDto>> AddDxs(
           IEnumerable<DxDto> dx,
           bool add2Bottom = false,
           bool checkExists = true,
           Visit visit = null,
           string eventTag = null,
           bool refreshHCC = true);

        Task<VisitDiagnosis> RemoveDx(
            VisitDiagnosis visitDiagnosis,
            Visit visit = null,
            string eventTag = null);

        Task<VisitDiagnosis> RemoveDxs(
            IEnumerable<VisitDiagnosis> visitDiagnosis,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// Removes diagnoses by DxDto instead of by VisitDiagnosis records.
        /// </summary>
        Task<VisitDiagnosis> RemoveDxs(
            IEnumerable<DxDto> dxDtos,
            Visit visit = null,
            string eventTag = null);

        /// <summary>
        /// Resolves to a nullable bool, so null is a possible result alongside true and false.
        /// Unlike the add and remove calls, it takes no event tag.
        /// </summary>
        Task<bool?> SetPETemplate(
            Guid peTemplateUid,
            Visit visit = null);

        /// <summary>
        /// bilateralityValue is a nullable int placed ahead of checkExists, so every PE add must
        /// pass it, possibly as null.
        /// </summary>
        Task<VisitPE> AddPE(
            PrmPE pe,
            int? bilateralityValue,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitPE> AddPEs(
            IEnumerable<PrmPE> pes,
            int? bilateralityValue,
            bool checkExists = true,
            Visit visit = null,
            string eventTag = null);

        Task<VisitPE> RemovePE(
            VisitPE visitPE,
            Visit visit = null,
            string eventTag = null);

        Task<VisitPE> RemovePEs(
            IEnumerable<VisitPE> visitPEs,
            Visit visit = null,
            string eventTag = null);

        Task<VisitPE> RemovePEs(
            IEnumerable<PrmPE> peDtos,
            Visit visit = null,
            string eventTag = null);

        // Executes UI specific Async methods
        Task<T> StartUITaskAsync<T>(
            Func<Task<T>> action);

        /// <summary>
        /// Applies only to READ ROS
        /// </summary>
        Task<IEntityObjectList<ViewFindRosSystemSymptom>> TaskRosSystemSymptom { get; }

        /// <summary>
        /// Takes an IObjectContextAsync and yields the same result type as the TaskRosSystemSymptom
        /// property.
        /// </summary>
        Task<IEntityObjectList<ViewFindRosSystemSymptom>> LoadRosSystemSymptom(IObjectContextAsync readOnlyContext);
        #endregion
    }

    /// <summary>
    /// Lets consumers obtain note business objects through Create instead of constructing an
    /// implementation directly.
    /// </summary>
    public interface INoteBusinessObjectFactory
    {
        INoteBusinessObject Create();
    }
}
