using EDI837Creator;

namespace ASCX12N837
{
    #region write implementations
    /// <summary>
    /// A basic writer interface for EDI 837 creation
    /// </summary>
    public interface IWriter
    {
        void close();
        void write(string data);
        void write(char[] data);
        /// <summary>
        /// Data written between begin and commit can be discarded by a rollback.
        /// </summary>
        int beginTransaction();
        int rollbackTransaction();
        int commitTransaction();
    }
    #endregion
}
