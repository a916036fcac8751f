namespace Dralerex.ServiceContracts.CodeMaps
{
    public static partial class CodeMapName
    {
        /// <summary>
        /// The Language code map category. Its values are not in the repository.
        /// </summary>
        public enum Language
        {
        }
    }
}
