/*
 * Records an exception as a new error report in a sibling of the given context. The sibling is
 * saved and disposed within the call, so the caller's own context is not saved here.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ErrorReport : ErrorReportBase 
    {
        protected internal ErrorReport(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext) { }

        public static void ExceptionToErrorReport( ObjectContext aContext
                                                 , Exception    ex
                                                 , Origins origins = Origins.Appserver)
        {
            using ( var context = aContext.CreateSiblingContext() )
            {
                ErrorReport er = new ErrorReportFactory( context ).CreateObject();
                er.ComputerName = System.Environment.MachineName;
                er.Message      = ex.Message;
                // StackTrace is null for an exception that was never thrown.
                er.Text         = ex.StackTrace;
                // The version is that of the executing assembly, which holds this class, not the
                // assembly of the caller.
                er.Version      = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                er.Origin       = origins;
                context.SaveChanges( true );
            }
        }
    }
}
