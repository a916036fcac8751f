/*
 * Adds two ways to order review-of-systems items for a chosen ROSOrders value. GetPropertyComparer
 * builds a chain of property-name sort keys, and the nested Comparer compares items by hand. Both
 * use the same key sequence: a system display order, then system name, item display order and
 * symptom name. HeadToToe swaps in a different first key, and Alphabetical keeps only the two
 * names. For any value other than HeadToToe, UserDefined and Alphabetical, the two disagree: the
 * property chain still sorts by RosSystemDisplayOrder first, while Comparer skips that key.
 */
using System;
using System.Collections;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VisitRos table.
	/// The VisitRosMap class has rules that govern the behavior of this business object.
	/// VisitRos is a subclass of VisitRosBase.
	/// </summary>
	public class VisitRos : VisitRosBase, IVisitItem
	{
		#region Constructors

        protected internal VisitRos(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

        /// <summary>
        /// Returns the sort keys for the given order. The default array stands for UserDefined and
        /// for any value without its own case.
        /// </summary>
        public static PropertyComparer[] GetPropertyComparer(ProviderBase.ROSOrders rosOrder)
        {
            var comparer = new PropertyComparer[]
            {
                    new PropertyComparer("RosSystemDisplayOrder", SortDirection.Ascending),
                    new PropertyComparer("RosSystemName", SortDirection.Ascending),
                    new PropertyComparer("DisplayOrder", SortDirection.Ascending),
                    new PropertyComparer("RosSymptomName", SortDirection.Ascending)
            };

            switch (rosOrder)
            {
                // Head-to-toe order sorts first by RosSystemSystemDisplayOrder rather than
                // RosSystemDisplayOrder. It still breaks ties by system name, item display order
                // and symptom name.
                case ProviderBase.ROSOrders.HeadToToe:
                    // Only the first key changes from the default, so two items from systems with
                    // equal head-to-toe order still fall back to system name and then
                    // DisplayOrder.
                    comparer = new PropertyComparer[]
                    {
                        new PropertyComparer("RosSystemSystemDisplayOrder", SortDirection.Ascending),
                        new PropertyComparer("RosSystemName", SortDirection.Ascending),
                        new PropertyComparer("DisplayOrder", SortDirection.Ascending),
                        new PropertyComparer("RosSymptomName", SortDirection.Ascending)
                    };
                    break;
                case ProviderBase.ROSOrders.Alphabetical:
                    // Both display orders are dropped, so items sort purely by system name and
                    // then by symptom name.
                    comparer = new PropertyComparer[]
                    {
                        new PropertyComparer("RosSystemName", SortDirection.Ascending),
                        new PropertyComparer("RosSymptomName", SortDirection.Ascending)
                    };
                    break;
                default:
                    break;
            }

            return comparer;
        }

        /// <summary>
        /// Compares two VisitRos items by hand with the same keys GetPropertyComparer returns for
        /// HeadToToe, UserDefined and Alphabetical, for sorts that take an IComparer.
        /// </summary>
        public class Comparer : IComparer
        {
            /// <summary>
            /// Set once in the constructor and read on every Compare call to choose which keys
            /// apply.
            /// </summary>
            protected ProviderBase.ROSOrders rosOrder;

            public Comparer(ProviderBase.ROSOrders rosOrder)
            {
                this.rosOrder = rosOrder;
            }

            public int Compare(object x, object y)
            {
                // Both arguments are cast with as, so a null or non-VisitRos argument becomes
                // null, and the first property read on it throws NullReferenceException.
                VisitRos ros1 = x as VisitRos;
                VisitRos ros2 = y as VisitRos;

                int result;

                // The first stage depends on the order. HeadToToe compares
                // RosSystemSystemDisplayOrder and UserDefined compares RosSystemDisplayOrder.
                // Alphabetical and other values skip straight to the name comparison.
                switch (rosOrder)
                {
                    case ProviderBase.ROSOrders.HeadToToe:
                        {
                            int iResult1 = ros1.RosSystemSystemDisplayOrder;
                            int iResult2 = ros2.RosSystemSystemDisplayOrder;
                            // Integer orders return -1 or 1 only when they differ; equal values
                            // fall through to the name comparison below.
                            if (iResult1 < iResult2)
                                return -1;
                            if (iResult1 > iResult2)
                                return 1;
                        }
                        break;
                    case ProviderBase.ROSOrders.UserDefined:
                        {
                            int iResult1 = ros1.RosSystemDisplayOrder;
                            int iResult2 = ros2.RosSystemDisplayOrder;
                            if (iResult1 < iResult2)
                                return -1;
                            if (iResult1 > iResult2)
                                return 1;
                        }
                        break;
                    default:
                        break;
                }

                // String.Compare uses the current culture and treats null as less than any string,
                // so an item with no system name sorts ahead of named ones within its group.
                result = String.Compare(ros1.RosSystemName, ros2.RosSystemName);

                if (result != 0)
                    return result;

                // Every order except Alphabetical breaks system-name ties by DisplayOrder; for
                // example, with equal names and DisplayOrder 2 against 5, the first item returns
                // -1.
                switch (rosOrder)
                {
                    case ProviderBase.ROSOrders.Alphabetical:
                        break;
                    default:
                        {
                            int iResult1 = ros1.DisplayOrder;
                            int iResult2 = ros2.DisplayOrder;
                            if (iResult1 < iResult2)
                                return -1;
                            if (iResult1 > iResult2)
                                return 1;
                        }
                        break;
                }

                // Symptom name is the last key; a result of 0 leaves the pair's relative position
                // to the sort algorithm.
                return String.Compare(ros1.RosSymptomName, ros2.RosSymptomName);
                
            }
        }

		#endregion
	}
}
