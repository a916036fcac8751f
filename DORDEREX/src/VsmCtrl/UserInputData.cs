/*
 * Holds four user-entered measurements as plain strings, with no parsing or validation of its own.
 */
namespace DORDEREX.VsmCtrl
{
    class UserInputData
    {
        
        #region Public Properties

        public string PainScore{ get; set; }
        public string RespRate { get; set; }
        public string Weight { get; set; }
        public string Height { get; set; }

        #endregion
    }
}
