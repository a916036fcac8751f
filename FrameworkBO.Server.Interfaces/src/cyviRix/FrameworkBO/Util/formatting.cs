namespace cyviRix.FrameworkBO.Util
{
    public partial class formatting
    {
        /// <summary>
        /// A string of count zeros, used to left-pad identifiers.
        /// </summary>
        public string GetZeroPad(int count)
        {
            return new string('0', count);
        }
    }
}
