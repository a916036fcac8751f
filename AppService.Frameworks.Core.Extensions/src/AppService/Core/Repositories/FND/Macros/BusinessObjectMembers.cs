/*
 * Declares the members of the macro step interfaces IFndMacroDiagnoses, IFndMacroGoals and
 * IFndMacroProcedures. Each step receives the current user, a Neo ObjectContext, the cyviRix Visit
 * and ListMacro, and a results parameter of the Models.Macros MacroExecutionResultDto type.
 */
namespace AppService.Core.Repositories.FND.Macros
{
    public partial interface IFndMacroDiagnoses
    {
        /// <summary>
        /// Of the three steps, only this one also takes patientId. It returns a Task with no value,
        /// so awaiting it is the only way a caller learns the step has finished.
        /// </summary>
        global::System.Threading.Tasks.Task AddDiagnosesAsync(global::cyviRix.Framework.Context.CurrentUserDto currentUserDto, global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Visit visit, global::cyviRix.Prm.BusinessObject.ListMacro macro, global::System.Guid patientId, global::AppService.Core.Models.Macros.MacroExecutionResultDto results);
    }

    public partial interface IFndMacroGoals
    {
        /// <summary>
        /// The one synchronous step here, returning void and taking no patientId.
        /// </summary>
        void AddGoals(global::cyviRix.Framework.Context.CurrentUserDto currentUserDto, global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Visit visit, global::cyviRix.Prm.BusinessObject.ListMacro macro, global::AppService.Core.Models.Macros.MacroExecutionResultDto results);
    }

    public partial interface IFndMacroProcedures
    {
        global::System.Threading.Tasks.Task ProcessProceduresAsync(global::cyviRix.Framework.Context.CurrentUserDto currentUserDto, global::Neo.Core.ObjectContext objectContext, global::cyviRix.Prm.BusinessObject.Visit visit, global::cyviRix.Prm.BusinessObject.ListMacro macro, global::AppService.Core.Models.Macros.MacroExecutionResultDto results);
    }
}
