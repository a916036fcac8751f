/*
 * Serves a list's find control: searching, the user's most frequently and most recently chosen
 * items, and reading, editing, creating, deleting and merging items. Initialize has to run first,
 * since the other instance members read FindControlBehavior. A search builds a DynamicQualifier
 * from the search text, the required and additional parameters and the inactive column. It fetches
 * from the behaviour's business object, then sorts in memory and cuts the result to MaxRows.
 * Edits, deletes and merges work on the edit map's table. The items each user chooses are recorded
 * per behaviour in the MFU and MRU relation tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AppService.Core.Models.FindControl;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using Newtonsoft.Json.Linq;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>
    /// The find control of a list kept in one business object (the behaviour's BusinessObject; items are edited in its
    /// EditBusinessObject where it is a view), searched as the desktop's find searches its find table: the search text's
    /// ';'-separated terms as prefixes (with a leading wildcard where the behaviour asks) of the search columns, inactive
    /// rows left out, at most MaxRows rows. A behaviour names it by its ServiceAQN.
    /// </summary>
    public class FindControlService : IFindControlService
    {
        /// <summary>
        /// Used wherever the behaviour's MaxRows is zero or negative.
        /// </summary>
        private const int DefaultMaxRows = 100;
        private readonly IAngularFindControlMapperService _mapperService;

        public FindControlService(IAngularFindControlMapperService mapperService)
        {
            _mapperService = mapperService;
        }

        /// <summary>
        /// Set only by Initialize and null until it runs.
        /// </summary>
        public ListFindControlBehavior FindControlBehavior { get; private set; }

        /// <summary>
        /// Looked up each time it is read, so it follows a later Initialize with another behaviour.
        /// </summary>
        private EntityMap Map => ObjectContext.EntityMapFactory.GetMap(FindControlBehavior.BusinessObject);

        /// <summary>
        /// The table that GetItem, UpdateItem, CreateItem, DeleteItem and MergeItem work on. It
        /// falls back to BusinessObject when no edit object is named.
        /// </summary>
        private EntityMap EditMap => ObjectContext.EntityMapFactory.GetMap(string.IsNullOrEmpty(FindControlBehavior.EditBusinessObject)
            ? FindControlBehavior.BusinessObject : FindControlBehavior.EditBusinessObject);

        /// <summary>
        /// E.g. a behaviour MaxRows of 0 gives 100 and 25 gives 25. This also caps how many recent
        /// entries Update_MFU_MRU_List keeps.
        /// </summary>
        private int MaxRows => FindControlBehavior.MaxRows > 0 ? FindControlBehavior.MaxRows : DefaultMaxRows;

        /// <summary>The columns the behaviour's RequiredSearchParameters (','- or ';'-separated) names.</summary>
        public static List<string> RequiredColumns(ListFindControlBehavior find)
        {
            // Either separator is accepted, names are trimmed and blanks are dropped. E.g. "Code;
            // ,Type" gives [Code, Type], and a null setting gives an empty list.
            return (find.RequiredSearchParameters ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
        }

        public void Initialize(ListFindControlBehavior find)
        {
            FindControlBehavior = find;
        }

        public CommandResult<FindControlInitDto> GetInitializeUIBehavior()
        {
            return CommandResult.Success(_mapperService.MapToFindControlUIBehavior(FindControlBehavior, null));
        }

        public CommandResult<FindControlResultDto> Search(ObjectContext objectContext, Guid userId, FindControlSearchDto searchDto)
        {
            // Fetches every match; the sorting and the row cap are applied below, in memory.
            var found = GetSearchEntityObjects(objectContext, userId, searchDto, out var columns);
            // A refusal from the fetch, such as a search text that is too short, is passed back as
            // a failure of this result type.
            if (found.ConvertIfFailure<FindControlResultDto>(out var failure))
            {
                return failure;
            }

            // Rows are sorted before the cut, so the first MaxRows rows in sort order are kept
            // rather than the first the store returned.
            var rows = Sort(found.Result.Cast<IEntityObject>(), columns).ToList();
            var result = Result(rows.Take(MaxRows), columns);
            // True only when more rows matched than were returned; e.g. 101 matches with MaxRows
            // 100 returns 100 rows and sets the flag.
            result.IsLimited = rows.Count > MaxRows;
            return CommandResult.Success(result);
        }

        public CommandResult<IEntityObjectList> GetSearchEntityObjects(ObjectContext objectContext, Guid userId, FindControlSearchDto searchDto, out FindControlColumnsConfigDto cols)
        {
            // cols is set before any refusal, so the caller has the column setup even when the
            // search fails.
            cols = FindControlColumns.Read(FindControlBehavior);
            string text = searchDto?.SearchText?.Trim();
            // An empty search is allowed whatever the minimum. Only a non-empty text shorter than
            // MinimumSearchCharacters is refused, e.g. "ab" when the minimum is 3.
            if (!string.IsNullOrEmpty(text) && text.Length < FindControlBehavior.MinimumSearchCharacters)
            {
                return CommandResult.Failure<IEntityObjectList>($"Search with at least {FindControlBehavior.MinimumSearchCharacters} characters.");
            }

            var required = searchDto?.RequiredSearchParameters?.RequiredSearchParameters ?? new List<FindControlSearchParameterDto>();
            // A required column counts as given only when a parameter has the same name, compared
            // case-insensitively, and a non-empty value.
            var missing = RequiredColumns(FindControlBehavior).Where(c => !required.Any(p => string.Equals(p.ColumnName, c, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(p.Value))).ToList();
            if (missing.Count > 0)
            {
                return CommandResult.Failure<IEntityObjectList>($"The search needs a value for {string.Join(", ", missing)}.");
            }

            // An empty table of the business object, used only to learn its column names and
            // types.
            var table = Map.CreateDataTable();
            var qualifier = new DynamicQualifier();
            if (!string.IsNullOrEmpty(text))
            {
                // E.g. "smi; jo" gives the terms smi and jo; empty terms from doubled separators
                // are dropped.
                var terms = text.Split(';').Select(t => t.Trim()).Where(t => t.Length > 0).ToArray();
                // Without configured search columns, the primary display and external id columns
                // are searched. Only string columns the table has are kept, so the text is never
                // compared with a number column.
                var searchColumns = (cols.SearchColumns.Count > 0 ? cols.SearchColumns : new List<string> { cols.PrimaryDisplayName, cols.ExternalIdColumn })
                    .Where(c => !string.IsNullOrEmpty(c) && table.Columns.Contains(c) && table.Columns[c].DataType == typeof(string)).ToList();
                // The per-column conditions are joined by Or inside one group, so a row matches
                // when any search column matches.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (string column in searchColumns)
                {
                    qualifier.AppendConditionMultiLike(column, terms, FindControlBehavior.BeginningWildcard, true);
                }

                qualifier.EndGroupCondition();
            }

            // Required and additional parameters become exact-match conditions. A name the table
            // lacks ends the search with a failure instead of being ignored.
            foreach (var parameter in required.Concat(searchDto?.AdditionalSearchParameters?.AdditionalSearchParameters ?? new List<FindControlSearchParameterDto>()))
            {
                if (!table.Columns.Contains(parameter.ColumnName))
                {
                    return CommandResult.Failure<IEntityObjectList>($"{FindControlBehavior.Id} has no column {parameter.ColumnName}.");
                }

                qualifier.AppendCondition(parameter.ColumnName, Parse(parameter.Value, table.Columns[parameter.ColumnName].DataType));
            }

            // Unless inactive rows are asked for, rows whose inactive column is true are left out.
            // A behaviour without an inactive column shows every row.
            if (!(searchDto?.IncludeInactive ?? false) && !string.IsNullOrEmpty(cols.InactiveColumn))
            {
                qualifier.AppendCondition(cols.InactiveColumn, false);
            }

            return CommandResult.Success(objectContext.GetObjects(new FetchSpecification(Map, qualifier.Qualifer)));
        }

        /// <summary>The user's most frequently chosen items of this find control, the most often chosen first.</summary>
        public CommandResult<FindControlResultDto> GetMFUList(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto)
        {
            // The count comes from the caller's maxRows, not the behaviour's MaxRows.
            var items = MfuItems(objectContext, userId, maxRows);
            return CommandResult.Success(Result(items, FindControlColumns.Read(FindControlBehavior)));
        }

        /// <summary>The user's most recently chosen items of this find control, the latest first.</summary>
        public CommandResult<FindControlResultDto> GetMRUList(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto)
        {
            // Entries marked Exclude are left out. The rest are ordered by MRUOrder ascending, so
            // order 1 is the latest choice.
            var uids = new RelFindTableMRUFactory(objectContext).Find("FindControlBehaviorUid = {0} AND UserUid = {1} AND Exclude = {2}", FindControlBehavior.FindControlBehaviorUid, userId, false)
                .OrderBy(r => r.MRUOrder).Select(r => r.Uid);
            // Items no longer in the table are dropped before the cut, so up to maxRows existing
            // items come back.
            return CommandResult.Success(Result(Items(objectContext, uids).Take(maxRows), FindControlColumns.Read(FindControlBehavior)));
        }

        /// <summary>Counts each chosen item once more for the user and puts the chosen items first among the recent ones.</summary>
        public CommandResult<IEnumerable<Guid>> Update_MFU_MRU_List(ObjectContext objectContext, Guid userId, IEnumerable<Guid> selectedIds)
        {
            // Empty keys and repeats are dropped, so an item chosen twice in one call counts only
            // once.
            var selected = (selectedIds ?? Enumerable.Empty<Guid>()).Where(id => id != Guid.Empty).Distinct().ToList();
            Guid behaviorUid = FindControlBehavior.FindControlBehaviorUid;
            var mfu = new RelFindTableMFUFactory(objectContext);
            foreach (Guid uid in selected)
            {
                // There is one MFU row per behaviour, user and item. The first choice of an item
                // creates that row, which is then counted like an existing one.
                var row = mfu.Find("FindControlBehaviorUid = {0} AND UserUid = {1} AND Uid = {2}", behaviorUid, userId, uid).FirstOrDefault();
                if (row == null)
                {
                    row = mfu.CreateObject(Guid.NewGuid());
                    row.FindControlBehaviorUid = behaviorUid;
                    row.FindTableUid = FindControlBehavior.FindTableUid;
                    row.UserUid = userId;
                    row.Uid = uid;
                }

                row.Count++;
                row.LastModifiedByUid = userId;
            }

            var mru = new RelFindTableMRUFactory(objectContext);
            var recent = mru.Find("FindControlBehaviorUid = {0} AND UserUid = {1}", behaviorUid, userId).OrderBy(r => r.MRUOrder).ToList();
            // The chosen items come first, in the order given and reusing their MRU rows, then the
            // other recent rows in their old order. E.g. recent A, B, C with C chosen gives C, A,
            // B.
            var ordered = selected.Select(uid => recent.FirstOrDefault(r => r.Uid == uid) ?? NewMru(mru, uid, userId))
                .Concat(recent.Where(r => !selected.Contains(r.Uid))).ToList();
            // Orders are renumbered from 1, and rows past MaxRows are deleted. With MaxRows 100,
            // the 101st and later entries go.
            for (int i = 0; i < ordered.Count; i++)
            {
                if (i < MaxRows)
                {
                    ordered[i].MRUOrder = i + 1;
                    ordered[i].LastModifiedByUid = userId;
                }
                else
                {
                    ordered[i].Delete();
                }
            }

            // One save covers both the MFU counts and the MRU reordering.
            objectContext.SaveChanges();
            return CommandResult.Success<IEnumerable<Guid>>(selected);
        }

        public CommandResult<FindControlResultDto> GetSelectedItems(ObjectContext objectContext, Guid userId, IEnumerable<Guid> selectedIds)
        {
            // A null list gives an empty result. Keys are looked up in the business object's
            // table, and keys with no row there are dropped.
            return CommandResult.Success(Result(Items(objectContext, selectedIds ?? Enumerable.Empty<Guid>()), FindControlColumns.Read(FindControlBehavior)));
        }

        /// <summary>Every column of the item as the list editor edits it.</summary>
        public CommandResult<JObject> GetItem(ObjectContext objectContext, Guid itemPk)
        {
            // Reads the edit table, so every edit column is returned, not just the find columns.
            var item = objectContext.GetObjectFromTable(EditMap.TableName, itemPk);
            return item == null
                ? CommandResult.Failure<JObject>($"No item {itemPk} in {FindControlBehavior.Id}")
                : CommandResult.Success(FindControlColumns.ToJson(item, EditMap.Columns));
        }

        /// <summary>Sets the item's columns the JSON names (not its key or its last-modified stamp); the caller saves.</summary>
        public CommandResult<JObject> UpdateItem(ObjectContext objectContext, Guid itemPk, JObject itemDto)
        {
            if (!FindControlBehavior.AllowMaintenance)
            {
                return CommandResult.Failure<JObject>($"{FindControlBehavior.Id} can't be edited.");
            }

            var item = objectContext.GetObjectFromTable(EditMap.TableName, itemPk);
            if (item == null)
            {
                return CommandResult.Failure<JObject>($"No item {itemPk} in {FindControlBehavior.Id}");
            }

            // System items are refused only where the find table limits maintenance on them;
            // otherwise they can be edited like any other item.
            if (IsSystemItem(item) && LimitsSystemItems(objectContext))
            {
                return CommandResult.Failure<JObject>("An item the system ships can't be edited.");
            }

            return Set(item, itemDto);
        }

        public CommandResult<JObject> CreateItem(ObjectContext objectContext, JObject itemDto)
        {
            if (!FindControlBehavior.AllowNew)
            {
                return CommandResult.Failure<JObject>($"{FindControlBehavior.Id} takes no new items.");
            }

            // The item always gets a fresh key, because Set skips any key the JSON carries.
            // Nothing is saved here.
            var item = objectContext.CreateObject(EditMap.ObjectType, Guid.NewGuid());
            return Set(item, itemDto);
        }

        public CommandResult<FindControlDeleteItemResultDto> DeleteItem(ObjectContext objectContext, Guid userId, Guid itemId)
        {
            // Failures and refusals are returned as they are, before anything is deleted.
            var check = CanDeleteItem(objectContext, userId, itemId);
            if (check.IsFailure || !check.Result.IsAllowed)
            {
                return check;
            }

            var item = objectContext.GetObjectFromTable(EditMap.TableName, itemId);
            item.Delete();
            try
            {
                objectContext.SaveChanges();
            }
            catch (DataStoreSaveException ex)
            {
                // The data store refuses the delete while rows that may not lose the item refer to it.
                objectContext.RejectChanges();
                // Rejecting the changes undoes the pending delete. The result is still a success,
                // with IsAllowed left false and the store's message, so callers must read the
                // outcome from its flags.
                return CommandResult.Success(new FindControlDeleteItemResultDto { ItemId = itemId, Message = ex.Message });
            }

            return CommandResult.Success(new FindControlDeleteItemResultDto { ItemId = itemId, IsAllowed = true, IsDone = true });
        }

        /// <summary>Whether the behaviour lets items be deleted and the item is one the practice made.</summary>
        public CommandResult<FindControlDeleteItemResultDto> CanDeleteItem(ObjectContext objectContext, Guid userId, Guid itemId)
        {
            var item = objectContext.GetObjectFromTable(EditMap.TableName, itemId);
            if (item == null)
            {
                return CommandResult.Failure<FindControlDeleteItemResultDto>($"No item {itemId} in {FindControlBehavior.Id}");
            }

            // The behaviour's refusal comes before the system item check. Unlike UpdateItem, a
            // system item is refused here whether or not the find table limits maintenance.
            string refusal = FindControlBehavior.AllowDelete == ListFindControlBehaviorBase.AllowDeletes.None ? $"Items of {FindControlBehavior.Id} can't be deleted."
                : IsSystemItem(item) ? "An item the system ships can't be deleted." : null;
            return CommandResult.Success(new FindControlDeleteItemResultDto { ItemId = itemId, IsAllowed = refusal == null, Message = refusal });
        }

        public IEntityObjectList<T> GetMFUListAsEntityObjects<T>(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto) where T : IGeneralObject
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<T>();
            foreach (var item in MfuItems(objectContext, userId, maxRows))
            {
                // The cast goes through object because T and IEntityObject aren't related at
                // compile time; an item that isn't a T throws InvalidCastException.
                list.Add((T)(object)item);
            }

            return list;
        }

        /// <summary>Points every reference to the original item at the new one and deletes the original.</summary>
        public CommandResult<FindControlDeleteItemResultDto> MergeItem(ObjectContext objectContext, Guid userId, Guid originalId, Guid newId)
        {
            if (FindControlBehavior.AllowDelete != ListFindControlBehaviorBase.AllowDeletes.Merge)
            {
                return CommandResult.Failure<FindControlDeleteItemResultDto>($"Items of {FindControlBehavior.Id} can't be merged.");
            }

            var map = EditMap;
            var original = objectContext.GetObjectFromTable(map.TableName, originalId);
            // Refused when either item is missing or both keys are the same, before any reference
            // is moved.
            if (original == null || objectContext.GetObjectFromTable(map.TableName, newId) == null || originalId == newId)
            {
                return CommandResult.Failure<FindControlDeleteItemResultDto>("Merge needs two different items of the list.");
            }

            // For each relation where the edit object is the parent, every child row whose key
            // column holds the original's key is pointed at the new item.
            foreach (var relation in map.Relations.Select(map.GetRelationInfo).Where(r => r.ParentType == map.ObjectType))
            {
                var childMap = ObjectContext.EntityMapFactory.GetMap(relation.ChildType);
                foreach (IEntityObject child in objectContext.GetObjects(new FetchSpecification(childMap, Qualifier.Format(relation.ChildKey + " = {0}", originalId))))
                {
                    child.SetProperty(relation.ChildKey, newId);
                }
            }

            // The delete is saved in the same SaveChanges as the moved children.
            original.Delete();
            objectContext.SaveChanges();
            return CommandResult.Success(new FindControlDeleteItemResultDto { ItemId = originalId, IsAllowed = true, IsDone = true });
        }

        private CommandResult<JObject> Set(IEntityObject item, JObject itemDto)
        {
            // The item's own table decides which properties apply; any property it lacks is
            // skipped.
            var columns = item.Row.Table.Columns;
            foreach (var property in itemDto?.Properties() ?? Enumerable.Empty<JProperty>())
            {
                if (!columns.Contains(property.Name) || property.Name == EditMap.PrimaryKeyColumn || property.Name == "LastModifiedDate" || property.Name == "LastModifiedByUid")
                {
                    continue;
                }

                Type type = columns[property.Name].DataType;
                // A JSON null clears the column. Any other value is converted by ToObject to the
                // column's type, which throws when it can't convert.
                item.SetProperty(property.Name, property.Value.Type == JTokenType.Null ? null : property.Value.ToObject(type));
            }

            return CommandResult.Success(FindControlColumns.ToJson(item, EditMap.Columns));
        }

        private IEnumerable<IEntityObject> MfuItems(ObjectContext objectContext, Guid userId, int maxRows)
        {
            // Highest count first, with entries marked Exclude left out.
            var uids = new RelFindTableMFUFactory(objectContext).Find("FindControlBehaviorUid = {0} AND UserUid = {1} AND Exclude = {2}", FindControlBehavior.FindControlBehaviorUid, userId, false)
                .OrderByDescending(r => r.Count).Select(r => r.Uid);
            return Items(objectContext, uids).Take(maxRows);
        }

        private IEnumerable<IEntityObject> Items(ObjectContext objectContext, IEnumerable<Guid> uids)
        {
            // Looks up each key in turn in the business object's table, keeping the given order
            // and dropping missing items. The list is built once, so the lookups aren't repeated
            // each time the result is enumerated.
            return uids.Select(uid => objectContext.GetObjectFromTable(Map.TableName, uid)).Where(item => item != null).ToList();
        }

        private RelFindTableMRU NewMru(RelFindTableMRUFactory factory, Guid uid, Guid userId)
        {
            var row = factory.CreateObject(Guid.NewGuid());
            row.FindControlBehaviorUid = FindControlBehavior.FindControlBehaviorUid;
            row.FindTableUid = FindControlBehavior.FindTableUid;
            row.UserUid = userId;
            row.Uid = uid;
            return row;
        }

        private bool LimitsSystemItems(ObjectContext objectContext)
        {
            // A behaviour without a find table, or a find table that can't be found, limits
            // nothing.
            var table = FindControlBehavior.FindTableUid == Guid.Empty ? null : new ListFindTableFactory(objectContext).FindObject(FindControlBehavior.FindTableUid);
            return table?.LimitMaintenanceOnNonUserDefined ?? false;
        }

        private static bool IsSystemItem(IEntityObject item)
        {
            // Only a UserDefined value of exactly 0 marks a system item. A null value, or a table
            // without the column, counts as a user's item.
            return item.Row.Table.Columns.Contains("UserDefined") && item.Row["UserDefined"] != DBNull.Value && Convert.ToInt32(item.Row["UserDefined"]) == 0;
        }

        private static IEnumerable<IEntityObject> Sort(IEnumerable<IEntityObject> rows, FindControlColumnsConfigDto columns)
        {
            // Sort keys come from SortOrder, or else the primary display column, separated by ';'
            // or ','. Each key is a column, optionally followed by desc; e.g. "Name; Code desc"
            // sorts by Name, then by Code descending.
            var keys = (columns.SortOrder ?? columns.PrimaryDisplayName ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(k => k.Trim().Split(' ')).Where(k => k[0].Length > 0).ToList();
            IOrderedEnumerable<IEntityObject> sorted = null;
            foreach (var key in keys)
            {
                string column = key[0];
                bool descending = key.Length > 1 && key[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                // Missing columns and DBNull sort as null, which Comparer<object>.Default places
                // before any value.
                Func<IEntityObject, object> value = row => row.Row.Table.Columns.Contains(column) && row.Row[column] != DBNull.Value ? row.Row[column] : null;
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(value, Comparer<object>.Default) : rows.OrderBy(value, Comparer<object>.Default))
                    : (descending ? sorted.ThenByDescending(value, Comparer<object>.Default) : sorted.ThenBy(value, Comparer<object>.Default));
            }

            // With no keys, the rows stay in fetch order.
            return sorted ?? rows;
        }

        private static FindControlResultDto Result(IEnumerable<IEntityObject> rows, FindControlColumnsConfigDto columns)
        {
            // Each row is written with the column names that the column setup lists.
            var names = FindControlColumns.RowColumns(columns);
            return new FindControlResultDto { Columns = columns.Columns, Rows = rows.Select(r => FindControlColumns.ToJson(r, names)).ToList() };
        }

        private static object Parse(string value, Type type)
        {
            // A null value stays null, so the condition compares with null.
            if (value == null || type == typeof(string))
                return value;
            if (type == typeof(Guid))
                return new Guid(value);
            // bool.Parse accepts true or false in any letter case, e.g. "True"; other text throws
            // FormatException.
            if (type == typeof(bool))
                return bool.Parse(value);
            // Other types go through Convert.ChangeType with the invariant culture, e.g. "3" for
            // an int column gives 3.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
