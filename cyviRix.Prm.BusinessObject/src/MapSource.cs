/*
 * Looks up and creates MapItem rows that pair an item in one find table with an item in another.
 * Lookups are scoped either to this MapSource instance or to a pair of table uids, and every query
 * skips inactive items and inactive sources. Creation gives the new item the next DisplayOrder: it
 * fetches the single active item with the highest order for the table pair and adds one. The
 * static setter also resolves or creates the owning MapSource first. New objects are only created
 * in the context; nothing here saves them.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class MapSource : MapSourceBase
    {
        protected internal MapSource(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public MapItem GetMappingItem(Guid fromUid, string name)
        {
            MapItemFactory factory = new MapItemFactory(Context);
            // Matches on this source's uid and also on its FindTableToUid, and on
            // SubstitutionText, which the setters fill with the same value as MapItemToName; the
            // {4} slot (false) filters both the item and its source.
            MapItem item = factory.FindFirst("MapSourceUid = {0} and MapSource.FindTableToUid = {1} and FindTableFromItemUid = {2} and SubstitutionText = {3} and Inactive = {4} and MapSource.Inactive = {4}", this.MapSourceUid, this.FindTableToUid, fromUid, name, false);
            return item;
        }

        public void SetMappingItem(Guid fromUid, Guid toUid, string fromName, string name)
        {
            // Stays 0 when no active item exists yet, so the first item for a table pair gets
            // DisplayOrder 0.
            short idx = 0;
            FetchSpecification<MapItem> fsDO = new FetchSpecification<MapItem>(Context);
            // The scope is the whole from/to table pair, not just this MapSource, so sources
            // sharing the same tables share one DisplayOrder sequence.
            fsDO.Qualifier = Qualifier.Format("MapSource.FindTableFromUid = {0} and MapSource.FindTableToUid = {1} and Inactive = {2} and MapSource.Inactive = {2}", this.FindTableFromUid, this.FindTableToUid, false);
            fsDO.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };
            fsDO.FetchLimit = 1;
            IEntityObjectList<MapItem> doList = Context.GetObjects<MapItem>(fsDO);
            if (doList.Count > 0)
            {
                // If the highest DisplayOrder is 4, the new item gets 5; at 32767 the unchecked
                // short cast wraps the result to -32768.
                idx = (short)(doList[0].DisplayOrder + 1);
            }
            MapItemFactory factory = new MapItemFactory(this.Context);
            MapItem item = factory.CreateObject();
            item.MapSourceUid = this.MapSourceUid;
            item.FindTableFromItemUid = fromUid;
            item.MapItemFromName = fromName;
            item.FindTableToItemUid = toUid;
            item.MapItemToName = name;
            // Storing the name here is what lets GetMappingItem(fromUid, name) find this item
            // again.
            item.SubstitutionText = name;
            item.DisplayOrder = idx;
        }

        public static MapItem GetMappingItem(ObjectContext objectContext, Guid fromTableUid, Guid toTableUid, Guid fromUid, string name)
        {
            MapItemFactory factory = new MapItemFactory(objectContext);
            MapItem item = factory.FindFirst("MapSource.FindTableFromUid = {0} and MapSource.FindTableToUid = {1} and FindTableFromItemUid = {2} and SubstitutionText = {3} and Inactive = {4} and MapSource.Inactive = {4}", fromTableUid, toTableUid, fromUid, name, false);
            return item;
        }

        /// <summary>
        /// Same as the overload above, but matches the target item uid instead of the substitution
        /// text.
        /// </summary>
        public static MapItem GetMappingItem(ObjectContext objectContext, Guid fromTableUid, Guid toTableUid, Guid fromUid, Guid toUid)
        {
            MapItemFactory factory = new MapItemFactory(objectContext);
            MapItem item = factory.FindFirst("MapSource.FindTableFromUid = {0} and MapSource.FindTableToUid = {1} and FindTableFromItemUid = {2} and FindTableToItemUid = {3} and Inactive = {4} and MapSource.Inactive = {4}", fromTableUid, toTableUid, fromUid, toUid, false);
            return item;
        }

        /// <summary>
        /// Picks the owning source in this order: a source already holding an active item for
        /// fromUid, then an active source named defaultMapSourceName, then a new Incoming source.
        /// </summary>
        public static void SetMappingItem(ObjectContext objectContext, Guid fromTableUid, Guid toTableUid, Guid fromUid, Guid toUid, string defaultMapSourceName, string fromName, string name)
        {
            short idx = 0;
            // Truncating first means both the name lookup below and any new source use the same
            // value of at most 255 characters; a null name throws here.
            if (defaultMapSourceName.Length > 255) defaultMapSourceName = defaultMapSourceName.Substring(0, 255);
            MapSourceFactory srcfactory = new MapSourceFactory(objectContext);
            MapSource src = null;
            src = srcfactory.FindFirst("FindTableFromUid = {0} and FindTableToUid = {1} and MapItemMapSource.FindTableFromItemUid = {2} and MapItemMapSource.Inactive = {3} and Inactive = {3}", fromTableUid, toTableUid, fromUid, false);
            // DisplayOrder is only computed when the first lookup finds a source; if a source is
            // found by name or newly created, idx stays 0.
            if (src != null)
            {
                FetchSpecification<MapItem> fsDO = new FetchSpecification<MapItem>(objectContext);
                fsDO.Qualifier = Qualifier.Format("MapSource.FindTableFromUid = {0} and MapSource.FindTableToUid = {1} and Inactive = {2} and MapSource.Inactive = {2}", fromTableUid, toTableUid, false);
                fsDO.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };
                fsDO.FetchLimit = 1;
                IEntityObjectList<MapItem> doList = objectContext.GetObjects<MapItem>(fsDO);
                if (doList.Count > 0)
                {
                    idx = (short)(doList[0].DisplayOrder + 1);
                }
            }
            if (src == null)
            {
                src = srcfactory.FindFirst("FindTableFromUid = {0} and FindTableToUid = {1} and Name = {2} and Inactive = {3}", fromTableUid, toTableUid, defaultMapSourceName, false);
            }
            if (src == null)
            {
                src = srcfactory.CreateObject();
                src.Name = defaultMapSourceName;
                src.FindTableFromUid = fromTableUid;
                src.FindTableToUid = toTableUid;
                src.MapDirection = MapDirections.Incoming;
            }
            MapItemFactory factory = new MapItemFactory(objectContext);
            MapItem item = factory.CreateObject();
            item.MapSourceUid = src.MapSourceUid;
            item.FindTableFromItemUid = fromUid;
            item.MapItemFromName = fromName;
            item.FindTableToItemUid = toUid;
            item.MapItemToName = name;
            item.SubstitutionText = name;
            item.DisplayOrder = idx;
        }

    }
}
