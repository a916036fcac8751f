/*
 * Describes a lookup table for MxUService: the factory to build, the find-table id to join on, and
 * an optional inactive column.
 */
namespace AppService.PrmUtilities.DataAccess
{
    using System;
    using Neo.Framework;

    public class DbObjectMetadata
    {
        public Guid? FindTableId { get; set; }

        public Type FactoryType { get; set; }

        public Type EntityType { get; set; }

        public string PrimaryKeyName { get; set; }

        public string InactiveColumnName { get; set; }
    }
}
