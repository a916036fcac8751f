/*
 * Configures the shared coordinated-care job for one carrier by overriding the base class's string
 * members: a job name, a CCType tag, ten parameter names and two stored-procedure names. The
 * constructor passes its database context and audit service unchanged to CoordinatedCareBaseJob.
 * The class adds no logic or state of its own, so all behaviour comes from the base class working
 * with these strings.
 */
#nullable disable
namespace cyviRix.Framework.Utility
{
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
    using cyviRix.FrameworkBO.Util.DependencyResolver;
    using cyviRix.JobEngine.CustomAttributes;

    /// <summary>
    /// The JobFactory attribute names DependencyInjectionJobFactory, in line with the
    /// IDependencyInjectionJob interface; the two constructor parameters are the only dependencies
    /// the class asks for.
    /// </summary>
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class CoordinatedCareBCBSJob : CoordinatedCareBaseJob, IDependencyInjectionJob
    {
        public CoordinatedCareBCBSJob(IAppServerDbContext dbContextProvider, IServerAuditService serverAuditService) : base(dbContextProvider, serverAuditService) { }

        public override string JobName => "CoordinatedCareBCBSJob";
        public override string CCType => "BCBS";

        public override string ParameterName_Corp => "Coordinated Care BCBS Insurance Carrier/Corporation Uid";
        public override string ParameterName_Plan => "Coordinated Care BCBS Insurance Plan Uid";
        public override string ParameterName_Procedure => "Coordinated Care BCBS Procedure Uid";
        public override string ParameterName_ProcedureModifier => "Coordinated Care BCBS Procedure Modifier Uid";

        public override string ParameterName_Provider => "Coordinated Care BCBS Provider Uid";
        public override string ParameterName_FinancialCenter => "Coordinated Care BCBS FinancialCenter Uid";
        public override string ParameterName_SuperBillStatus => "Coordinated Care BCBS SuperBillStatus Uid";
        public override string ParameterName_Batch => "Coordinated Care BCBS Batch Name";
        public override string ParameterName_DxCode => "Coordinated Care BCBS DxCode Name";
        public override string ParameterName_DayOfService => "Coordinated Care BCBS DayOfService";

        public override string StoredProcedure_GetPatientList_Name => "GetPatientsForCoordinatedCareBCBS";
        public override string StoredProcedure_GetPatientAccount_Name => "GetPatientAccountInsuranceForCoordinatedCareBCBS";
    }
}
