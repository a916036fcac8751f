/*
 * Carries data between the steps that move query definitions from a database to the warehouse:
 * list and per-definition requests, stored procedure arguments and results, row counts, SQL
 * command settings and column descriptions. The three request types implement IHasParentXTask, so
 * each one carries its parent task and logger.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using log4net;
using ZalmeVan.ClientEndpoints.Helpers;
using ZalmeVan.Dtos;
using ZalmeVan.Warehouse;

namespace ZalmeVan.Database
{
    /// <summary>
    /// One database to move: its template query definitions go to the warehouse.
    /// </summary>
    public class MoveDataListRequestDto : IHasParentXTask
    {
        public XTask ParentXTask { get; set; }
        public ILog Logger { get; set; }
        public PrmDatabase PrmDatabase { get; set; }
        public IList<QueryDefinitionDto> TemplateQueryDefinitionList { get; set; }
        public WarehouseEndpoint WarehouseEndpoint { get; set; }
        public CollectorRunType CollectorRunType { get; set; }

        public override string ToString()
        {
            // The null-conditional operators leave a blank part instead of throwing when
            // PrmDatabase is null, giving ":" at worst.
            return $"{PrmDatabase?.SqlServer}:{PrmDatabase?.InitialCatalog}";
        }
    }

    /// <summary>
    /// As MoveDataListRequestDto, with the query definition list still being fetched.
    /// </summary>
    public class MoveDataListRequestDtoTask : IHasParentXTask
    {
        public XTask ParentXTask { get; set; }
        public ILog Logger { get; set; }
        public PrmDatabase PrmDatabase { get; set; }
        /// <summary>
        /// The fetch is still pending here; its result is the list that MoveDataListRequestDto
        /// holds directly.
        /// </summary>
        public Task<IList<QueryDefinitionDto>> TemplateQueryDefinitionList { get; set; }
        public WarehouseEndpoint WarehouseEndpoint { get; set; }
    }

    /// <summary>
    /// One query definition of one database.
    /// </summary>
    public class MoveDataRequestDto : IHasParentXTask
    {
        public XTask ParentXTask { get; set; }
        public ILog Logger { get; set; }
        public QueryDefinitionDto TemplateQueryDefinition { get; set; }
        public PrmDatabase PrmDatabase { get; set; }
        public WarehouseEndpoint WarehouseEndpoint { get; set; }

        public override string ToString()
        {
            // Labels one definition as catalog:name; a null database or definition leaves that
            // part empty.
            return $"{PrmDatabase?.InitialCatalog}:{TemplateQueryDefinition?.Name}";
        }
    }

    public class SyncQueryDefinitionResponseDto
    {
        public bool Updated { get; set; }
        public QueryDefinitionDto VersionMatchedQueryDefinitionDto { get; set; }
    }

    public class ProcessStoredProcedureArgs
    {
        public Guid CustomerUid { get; set; }
        public string StoredProcedureName { get; set; }
        public int DaysBack { get; set; }
        public ILog Logger { get; set; }
        public XTask ParentXTask { get; set; }
    }

    public class ProcessStoredProcedureReturn
    {
        public Guid CustomerUid { get; set; }
        public string StoredProcedureName { get; set; }
        public bool Success { get; set; }
        public int RecordCount { get; set; }
        public long ElapsedTime { get; set; }
        public XTask XTask { get; set; }
    }

    /// <summary>
    /// Rows built and rows the warehouse accepted; a success when they are equal.
    /// </summary>
    public class DataProcessorReturn
    {
        public int ItemsToProcess { get; set; }
        public int ItemsProcessed { get; set; }
        /// <summary>
        /// Computed on every read, never stored. For example, 100 built and 98 accepted gives
        /// false, while 0 and 0 gives true.
        /// </summary>
        public bool Success => ItemsToProcess == ItemsProcessed;
    }

    public class DbCommandInfo
    {
        public string CommandText { get; set; }
        /// <summary>
        /// Uses Constants.COMMAND_TIMEOUT unless the caller sets another value.
        /// </summary>
        public int CommandTimeout { get; set; } = Constants.COMMAND_TIMEOUT;
        /// <summary>
        /// Get-only, so callers add parameters to this list but cannot replace it.
        /// </summary>
        public IList<SqlParameter> Parameters { get; } = new List<SqlParameter>();
    }

    public class ColumnInfo
    {
        public string Name { get; set; }
        public bool AllowNulls { get; set; }
        public Type Type { get; set; }
    }

    /// <summary>
    /// In the order a query definition goes through; a status only moves forward.
    /// </summary>
    public enum PrmDatabaseReporterQueryDefinitionStatusEnum
    {
        /// <summary>
        /// Values run from 0 up in the order listed, with Error last at 4.
        /// </summary>
        Initialized,
        Started,
        Processing,
        Finished,
        Error
    }
}
