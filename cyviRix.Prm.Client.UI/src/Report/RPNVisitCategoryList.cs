/*
 * Holds visit categories and can return a new list of them ordered from the newest visit date to
 * the oldest.
 */
using System;
using System.Collections.Generic;


namespace cyviRix.Prm.Client.UI.Report
{
    public class RPNVisitCategoryList : List<RPNVisitCategory>
    {
       
        public RPNVisitCategoryList GetReverseDateSortedList()
        {
            SortedList<DateTime, RPNVisitCategory> sorts = new SortedList<DateTime, RPNVisitCategory>();

            foreach (RPNVisitCategory item in this)
            {
                // A date that is already taken is moved forward 100 ticks at a time until a free
                // key is found, so each item gets a unique key and later duplicates sort after
                // earlier ones.
                if (sorts.ContainsKey(item.Visit.VisitDate))
                {
                    TimeSpan ts = new TimeSpan(100);
                    DateTime newDate = item.Visit.VisitDate.DateTime + ts;
                    while (sorts.ContainsKey(newDate))
                    {
                        newDate +=  ts;
                    }
                    sorts.Add(newDate, item);
                }
                else
                {
                    sorts.Add(item.Visit.VisitDate, item);
                }
            }
            RPNVisitCategoryList sortedList = new RPNVisitCategoryList();

            // Reading the sorted values from last to first gives descending dates.
            for (int i = sorts.Keys.Count ; i > 0 ; i--)
            {
                sortedList.Add(sorts.Values[i - 1]);
            }

            return sortedList;
        }

    }
}
