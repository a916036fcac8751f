/*
 * Pairs a report category kind with an untyped payload, both kept in public fields that the
 * constructors set or leave at defaults.
 */
namespace cyviRix.Prm.Client.UI.Report {
    public class RPNCategory
    {
        public RPNCategoryType CategoryType;
        public object CategoryData;

        public RPNCategory()
        {
        }
        /// <summary>
        /// CategoryData stays null with this constructor.
        /// </summary>
        public RPNCategory(RPNCategoryType categoryType)
        {
            CategoryType = categoryType;
        }
        public RPNCategory(RPNCategoryType categoryType, object categoryData)
        {
            CategoryType = categoryType;
            CategoryData = categoryData;
        }
    }
}
