using System;
using System.Globalization;
using System.Text.RegularExpressions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using Neo.Core;

namespace cyviRix.Framework
{
    /// <summary>
    /// Sync task: the next number for a table's numbered column (ExternalID unless another is
    /// named), one more than the highest number stored (the digits a value ends with, so that
    /// prefixed ids such as SB1001 count). Args: table name [, column name].
    /// </summary>
    public class GetExternalId : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            string table = (string)args[0];
            string column = args.Length > 1 ? (string)args[1] : "ExternalID";
            return Next(dbContext, table, column);
        }

        internal static int Next(IDBContext dbContext, string table, string column)
        {
            using (ObjectContext context = dbContext.GetObjectContext(typeof(GetExternalId).Name, true))
            {
                int max = 0;
                foreach (IEntityObject eo in context.GetObjects(new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(table))))
                {
                    Match digits = Regex.Match(Convert.ToString(eo.GetProperty(column), CultureInfo.InvariantCulture) ?? string.Empty, @"\d+$");
                    if (digits.Success && int.TryParse(digits.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number) && number > max)
                        max = number;
                }
                return max + 1;
            }
        }
    }
}
