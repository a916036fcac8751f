namespace Prm.Client.UtilityLibrary
{
    public static class NumberToLongText
    {
        private static readonly string[] Words =
        {
            null, "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
        };

        /// <summary>The number in words from one to nineteen; zeroText for 0; other numbers as digits.</summary>
        public static string ToLongText(int number, string zeroText)
        {
            if (number == 0)
                return zeroText;
            return number > 0 && number < Words.Length ? Words[number] : number.ToString();
        }
    }
}
