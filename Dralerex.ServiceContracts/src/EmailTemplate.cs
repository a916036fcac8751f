namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// Values are implicit from None 0, so ChangeReceived is 8 and ForgotUsernameNotRegistered is
    /// 13. Add new templates at the end.
    /// </summary>
    public enum EmailTemplate
    {
        None,
        MigrationEmail,
        AccountReset,
        ForgotPassword,
        NewRegistrationConfirmation,
        NewRegistrationAnnouncement,
        NonUrgentMessage,
        UrgentMessage,

        //community outbound tokens
        ChangeReceived,

        AppointmentReminder,

        //when reporting a problem to our corporate system
        ProblemReportInternalEmail,

        //when an exception email is sent back to the user
        ProblemReportReceived,

        //when username found by email
        ForgotUsernameSuccess,

        //username found by email with migrated account
        ForgotUsernameMigration,

        //username not found by email or account is not registered 
        ForgotUsernameNotRegistered
    }
}
