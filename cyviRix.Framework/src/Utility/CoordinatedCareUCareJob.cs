/*
 * Plugs a third carrier's strings into CoordinatedCareBaseJob, which receives the injected
 * database context and audit service; this subclass holds no state and only overrides the job
 * name, the CCType, ten parameter names and two stored-procedure names.
 */
#nullable disable
namespace cyviRix.Framework.Utility
{
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
    using cyviRix.FrameworkBO.Util.DependencyResolver;
    using cyviRix.JobEngine.CustomAttributes;

    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class CoordinatedCareUCareJob : CoordinatedCareBaseJob, IDependencyInjectionJob
    {
        public CoordinatedCareUCareJob(IAppServerDbContext dbContextProvider, IServerAuditService serverAuditService) : base(dbContextProvider, serverAuditService) { }

        public override string JobName => "CoordinatedCareUCareJob";
        /// <summary>
        /// CCType differs in letter case from the tag inside the parameter and stored-procedure
        /// names below; each string is a separate literal, so none is derived from this one.
        /// </summary>
        public override string CCType => "UCare";

        public override string ParameterName_Corp => "Coordinated Care UCARE Insurance Carrier/Corporation Uid";
        public override string ParameterName_Plan => "Coordinated Care UCARE Insurance Plan Uid";
        public override string ParameterName_Procedure => "Coordinated Care UCARE Procedure Uid";
        public override string ParameterName_ProcedureModifier => "Coordinated Care UCARE Procedure Modifier Uid";

        public override string ParameterName_Provider => "Coordinated Care UCARE Provider Uid";
        public override string ParameterName_FinancialCenter => "Coordinated Care UCARE FinancialCenter Uid";
        public override string ParameterName_SuperBillStatus => "Coordinated Care UCARE SuperBillStatus Uid";
        public override string ParameterName_Batch => "Coordinated Care UCARE Batch Name";
        public override string ParameterName_DxCode => "Coordinated Care UCARE DxCode Name";
        public override string ParameterName_DayOfService => "Coordinated Care UCARE DayOfService";

        /// <summary>
        /// Both procedure names are passed on as literals; renaming one here changes which
        /// procedure name the base class is given, and this class checks nothing.
        /// </summary>
        public override string StoredProcedure_GetPatientList_Name => "GetPatientsForCoordinatedCareUCARE";
        public override string StoredProcedure_GetPatientAccount_Name => "GetPatientAccountInsuranceForCoordinatedCareUCARE";
    }
}
