/*
 * Supplies one carrier's values for the coordinated-care job, and every override returns a fixed
 * string: the job name, the CCType tag, ten parameter names sharing one prefix and the two
 * stored-procedure names. All behaviour lives in CoordinatedCareBaseJob, which receives the
 * constructor's database context and audit service unchanged.
 */
#nullable disable
namespace cyviRix.Framework.Utility
{
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
    using cyviRix.FrameworkBO.Util.DependencyResolver;
    using cyviRix.JobEngine.CustomAttributes;

    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class CoordinatedCareIHPJob : CoordinatedCareBaseJob, IDependencyInjectionJob
    {
        public CoordinatedCareIHPJob(IAppServerDbContext dbContextProvider, IServerAuditService serverAuditService) : base(dbContextProvider, serverAuditService) { }

        public override string JobName => "CoordinatedCareIHPJob";
        public override string CCType => "IHP";

        /// <summary>
        /// Each name is returned verbatim, with no trimming or case change, so it has to stay
        /// character-for-character as written to keep naming the same parameter; the sibling jobs
        /// use the same suffixes after their own prefix.
        /// </summary>
        public override string ParameterName_Corp => "Coordinated Care IHP Insurance Carrier/Corporation Uid";
        public override string ParameterName_Plan => "Coordinated Care IHP Insurance Plan Uid";
        public override string ParameterName_Procedure => "Coordinated Care IHP Procedure Uid";
        public override string ParameterName_ProcedureModifier => "Coordinated Care IHP Procedure Modifier Uid";
        public override string ParameterName_Provider => "Coordinated Care IHP Provider Uid";
        public override string ParameterName_FinancialCenter => "Coordinated Care IHP FinancialCenter Uid";
        public override string ParameterName_SuperBillStatus => "Coordinated Care IHP SuperBillStatus Uid";
        public override string ParameterName_Batch => "Coordinated Care IHP Batch Name";
        public override string ParameterName_DxCode => "Coordinated Care IHP DxCode Name";
        public override string ParameterName_DayOfService => "Coordinated Care IHP DayOfService";

        public override string StoredProcedure_GetPatientList_Name => "GetPatientsForCoordinatedCareIHP";
        public override string StoredProcedure_GetPatientAccount_Name => "GetPatientAccountInsuranceForCoordinatedCareIHP";
    }
}
