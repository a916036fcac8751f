namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// This Interface has been created to handle the validation in
    /// UIControlType_Data_VisitNoteCommentMetaTag.
    /// </summary>
    public interface IUserDefinedCustomControl
    {
        /// <summary>
        /// Result of validation that the hosting control reads.
        /// </summary>
        bool Valid { get; set; }

        /// <summary>
        /// Data goes in and out as a string, so Save must produce what Load accepts.
        /// </summary>
        void LoadUserDefinedData(string inString);

        string SaveUserDefinedData();
    }
}
