/*
 * Ranks a table's rows by how often a user has picked them, and records new picks. Picks are kept
 * in RelFindTableMFU rows keyed by find-table id, user id and row id, each holding a Count.
 * GetMostFrequentlyUsed joins the target table to those rows and sorts by Count, highest first.
 * UpdateMostFrequentlyUsed raises existing counters or creates new ones inside a context the
 * caller supplies.
 */
namespace AppService.PrmUtilities.DataAccess
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Services.Users;
    using AppService.Frameworks.Core.Extensions;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Framework;

    /// <summary>
    /// Contains MxU functions and procedures.
    /// </summary>
    public class MxUService : RenvoTraUService
    {
        private readonly ICurrentUserContext _currentUserContext;

        private readonly IAppServerDbContext _dbContextProvider;

        public MxUService(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider)
        {
            this._currentUserContext = currentUserContext;
            this._dbContextProvider = dbContextProvider;
        }

        public IEnumerable<TEntity> GetMostFrequentlyUsed<TEntity, TNeoType>(
            DbObjectMetadata table,
            object[] searchParameters,
            Guid? userId = null)
        {
            // When no user is given, the ranking is for the current user.
            if (!userId.HasValue)
            {
                userId = this._currentUserContext.CurrentUser.UserId;
            }

            var qualifier = new DynamicQualifier();

            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext(nameof(MxUService)))
            {
                // FactoryType must derive from ObjectFactory and accept the ObjectContext as a
                // constructor argument; otherwise factory is null and the next line throws.
                var factory = Activator.CreateInstance(table.FactoryType, ctx) as ObjectFactory;

                FetchSpecification fs;
                // searchParameters are used only for UDF views and are ignored for ordinary
                // tables.
                if (factory.EntityMap.IsUDFView)
                {
                    fs = new FetchSpecification(factory.EntityMap, searchParameters);
                }
                else
                {
                    fs = new FetchSpecification(factory.EntityMap);
                }

                // When an inactive column is named, only rows where that column is false are
                // returned.
                if (!string.IsNullOrEmpty(table.InactiveColumnName))
                {
                    qualifier.AppendCondition(table.InactiveColumnName, false);
                }

                PropertyComparer comparer = null;
                var fetchSpecificationJoins = new List<FetchSpecification.FetchSpecificationJoin>();
                // The join links the entity's first primary key column to RelFindTableMFU.Uid and
                // limits the counters to this find table and user, with Exclude=0.
                var qfM = Qualifier.Format(
                    "RelFindTableMFU.Exclude=0 AND RelFindTableMFU.FindTableUid={0} AND RelFindTableMFU.UserUid={1} AND "
                    + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0]
                    + " = RelFindTableMFU.Uid",
                    table.FindTableId,
                    userId);
                fetchSpecificationJoins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMFU", qfM, false));
                // Sorting on the joined Count from highest to lowest puts the most-picked rows
                // first, so counts 7, 3 and 1 come out in that order.
                comparer = new JoinPropertyComparer("RelFindTableMFU", "Count", SortDirection.Descending);

                if (fetchSpecificationJoins.Count > 0)
                {
                    fs.Joins = fetchSpecificationJoins.ToArray();
                }

                // Final qualifier
                if (qualifier.Parameters.Length != 0)
                {
                    fs.Qualifier = qualifier.Qualifer;
                }

                fs.SortOrderings = new PropertyComparer[] { comparer };

                IEntityObjectList dataList = factory.Replace(fs);
                var result = new List<TEntity>();
                if (dataList != null && dataList.Count > 0)
                {
                    // Each row is cast to TNeoType, so TNeoType must match the factory's entity
                    // type, and is then mapped to TEntity. An empty fetch gives an empty list,
                    // never null.
                    foreach (TNeoType item in dataList)
                    {
                        result.Add(item.Map<TEntity>());
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Changes stay in the caller's objectContext, and nothing in this method saves them.
        /// </summary>
        public void UpdateMostFrequentlyUsed(ObjectContext objectContext, Guid findTableId, Guid userId, Guid[] ids)
        {
            var qualifier = new DynamicQualifier();
            var fact = new RelFindTableMFUFactory(objectContext);
            qualifier.AppendCondition("FindTableUid", findTableId);
            qualifier.AppendCondition("UserUid", userId);
            // Fetches the existing counters for all given ids at once, and the loop below then
            // searches that fetched list.
            qualifier.AppendInCondition("Uid", ids);

            IEntityObjectList<RelFindTableMFU> relFindTableMFUs = fact.Find(qualifier.QualifierFormat, qualifier.Parameters);

            foreach (Guid id in ids)
            {
                // Guid.Empty ids are skipped, so they never get a counter.
                if (id != Guid.Empty)
                {
                    RelFindTableMFU relFindTableMFU = relFindTableMFUs.FindFirst("Uid={0}", id);
                    if (relFindTableMFU != null)
                    {
                        // An existing counter at 3 becomes 4, while an id with no counter gets a
                        // new row starting at 1.
                        relFindTableMFU.Count += 1;
                    }
                    else
                    {
                        relFindTableMFU = fact.CreateObject();
                        relFindTableMFU.Uid = id;
                        relFindTableMFU.FindTableUid = findTableId;
                        relFindTableMFU.UserUid = userId;
                        relFindTableMFU.Count = 1;
                    }
                }
            }
        }

    }
}
