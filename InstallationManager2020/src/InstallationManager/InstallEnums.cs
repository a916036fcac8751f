namespace InstallationManager
{
    /// <summary>
    /// The actions an answer file can ask for (InstallationAnswers/InstallAction@Action).
    /// </summary>
    public enum InstallActionEnum
    {
        None,
        Installation,
        DemoInstallation,
        CommonInstallation,
        Migration,
        AppServer,
        BuildMigration,
        Client,
        BackupDatabase,
        Package,
        Registration,
        ClickOnce,
        SignManifest,
        AutoUpgrade
    }

    /// <summary>
    /// How an answer-file installation shows itself (InstallationAnswers/InstallAction@Mode): Quiet
    /// keeps the window hidden.
    /// </summary>
    public enum InstallModeEnum
    {
        Normal,
        Quiet
    }
}
