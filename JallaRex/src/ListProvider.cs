/*
 * Wraps a caller-supplied delegate that yields objects and casts its result to a typed sequence on
 * request; the string constants name list kinds, and Validate is only stored here.
 */
using System.Collections.Generic;

namespace JallaRex
{
    public class ListProvider
    {
        public delegate IEnumerable<object> ListRetrieverFunc();

        public const string RACES = "Races";
        public const string PHYSICIANS = "Physicians";
        public const string TECHNICIANS = "Technicians";
        public const string INDICATIONS = "Indications";

        public bool Validate { get; set; }
        public ListRetrieverFunc ListRetriever { get; set; }

        public IEnumerable<T> GetList<T>() 
        {
            // Without a retriever the result is null, not an empty sequence.
            if (ListRetriever == null)
                return null;
            // The cast fails with InvalidCastException unless the returned object really
            // implements IEnumerable<T>; a List<string> works for GetList<string>().
            return (IEnumerable<T>)ListRetriever();
        }

        public ListProvider()
        {
            Validate = false;
            ListRetriever = null;
        }

        public ListProvider(ListRetrieverFunc func, bool validate = false)
        {
            ListRetriever = func;
            Validate = validate;
        }
    }
}
