using System;

namespace AppService.Core.Locking
{
    public partial class GroupLockRequestResultDto
    {
        /// <summary>
        /// True when the group lock request carries an error message; errorMessage returns it.
        /// </summary>
        public bool HasError(out Func<string> errorMessage)
        {
            var message = ErrorMsg;
            errorMessage = () => message;
            return !string.IsNullOrEmpty(message);
        }
    }
}
