using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// One version of the PRM database schema (the table VersionPRM, which the installer's migrations write and
    /// DatabaseUtil and VersionRepository read): the row of Status 0 is the version the database is at.
    /// </summary>
    public class VersionPRM : EntityObject<VersionPRM>
    {
        public VersionPRM(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public string PRMVersion => GetRowValue<string>("PRMVersion");
        public int PRMSeq => GetRowValue<int>("PRMSeq");
        public string PRMBuild => GetRowValue<string>("PRMBuild");
        public string ReleaseName => GetRowValue<string>("ReleaseName");
        public int Status => GetRowValue<int>("Status");
        public bool UserDefined => GetRowValue<bool>("UserDefined");
        public DateTime LastModifiedDate => GetRowValue<DateTime>("LastModifiedDate");
    }

    public class VersionPRMMap : EntityMap
    {
        private static readonly string[] pkcolumns = { "PRMVersion", "PRMSeq" };
        private static readonly string[] columns = { "PRMVersion", "PRMSeq", "PRMBuild", "ReleaseName", "Status", "UserDefined", "LastModifiedDate" };

        public override Type ObjectType => typeof(VersionPRM);
        public override string TableName => "VersionPRM";
        public override string[] PrimaryKeyColumns => pkcolumns;
        public override string[] Columns => columns;
    }

    public class VersionPRMFactory : ObjectFactoryTable<VersionPRM>
    {
        public VersionPRMFactory(ObjectContext context) : base(context) { }
    }
}
