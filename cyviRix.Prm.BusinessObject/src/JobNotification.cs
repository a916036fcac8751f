/*
 * Business object for a job notification row that adds no members to its base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class JobNotification : JobNotificationBase
    {
        protected internal JobNotification(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
