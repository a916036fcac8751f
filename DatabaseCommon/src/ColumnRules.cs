/*
 * Holds a column name and an optional second string; the one-argument constructor leaves
 * UserDefined null.
 */
namespace DatabaseCommon
{

    public class ColumnRules
    {
        public string Name { get; set; }
        public string UserDefined { get; set; }
        public ColumnRules(string name)
        {
            this.Name = name;
        }
        public ColumnRules(string name, string userdefined)
        {
            this.Name = name;
            this.UserDefined = userdefined;
        }

    }
}
