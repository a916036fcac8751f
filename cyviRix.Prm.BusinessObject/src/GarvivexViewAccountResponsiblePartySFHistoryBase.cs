/*
 * Gives typed access to one row of the GarvivexViewAccountResponsiblePartySFHistory view. Each
 * property reads or writes the column of the same name on the row held by the base EntityObject,
 * so that row is the only state. For a new row, the constructor supplies the key before any
 * property is used. Column types, sizes and nullability are set in
 * GarvivexViewAccountResponsiblePartySFHistoryMap.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The type argument is the entity type that the map's ObjectType returns. This ties the base
    /// accessors to that class.
    /// </summary>
    public class GarvivexViewAccountResponsiblePartySFHistoryBase : EntityObject<GarvivexViewAccountResponsiblePartySFHistory>
    {
        public GarvivexViewAccountResponsiblePartySFHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only newly created rows get a key here. Loaded rows keep the key read from the view.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The check runs inside the context's write lock for this table name, so a key
                    // already on the row is kept rather than replaced by a new Guid.
                    if (Row["AccountResponsiblePartySFHistoryUid"] == DBNull.Value)
                        Row["AccountResponsiblePartySFHistoryUid"] = Guid.NewGuid();
                });
        }

        public virtual System.Guid AccountResponsiblePartySFHistoryUid
        {
            get { return GetRowValue<System.Guid>("AccountResponsiblePartySFHistoryUid", true); }
            set { SetRowValue<System.Guid>("AccountResponsiblePartySFHistoryUid", value, true); }
        }

        public virtual System.Guid AccountResponsiblePartyUid
        {
            get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", true); }
            set { SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true); }
        }

        /// <summary>
        /// Any short is accepted here, but the map records TINYINT, so only 0 to 255 matches the
        /// database column.
        /// </summary>
        public virtual short FamilySize
        {
            get { return GetRowValue<short>("FamilySize", true); }
            set { SetRowValue<short>("FamilySize", value, true); }
        }

        /// <summary>
        /// The map gives this MONEY column precision 19 and records no scale.
        /// </summary>
        public virtual decimal MonthlyIncome
        {
            get { return GetRowValue<decimal>("MonthlyIncome", true); }
            set { SetRowValue<decimal>("MonthlyIncome", value, true); }
        }

        public virtual decimal AnnualIncome
        {
            get { return GetRowValue<decimal>("AnnualIncome", true); }
            set { SetRowValue<decimal>("AnnualIncome", value, true); }
        }

        public virtual bool NoIncome
        {
            get { return GetRowValue<bool>("NoIncome", true); }
            set { SetRowValue<bool>("NoIncome", value, true); }
        }

        /// <summary>
        /// From here to SFEffectiveDate, every column is nullable in the map and passes false to
        /// the accessors, while the earlier columns pass true.
        /// </summary>
        public virtual System.Guid SFCorporationUid
        {
            get { return GetRowValue<System.Guid>("SFCorporationUid", false); }
            set { SetRowValue<System.Guid>("SFCorporationUid", value, false); }
        }

        /// <summary>
        /// The map's GetPropertyMaxSize limits this to 100 characters.
        /// </summary>
        public virtual string SFCarrierName
        {
            get { return GetRowValue<string>("SFCarrierName", false); }
            set { SetRowValue<string>("SFCarrierName", value, false); }
        }

        public virtual System.Guid SFScheduleUid
        {
            get { return GetRowValue<System.Guid>("SFScheduleUid", false); }
            set { SetRowValue<System.Guid>("SFScheduleUid", value, false); }
        }

        public virtual string SFSchedule
        {
            get { return GetRowValue<string>("SFSchedule", false); }
            set { SetRowValue<string>("SFSchedule", value, false); }
        }

        public virtual System.Guid SFScheduleDetailUid
        {
            get { return GetRowValue<System.Guid>("SFScheduleDetailUid", false); }
            set { SetRowValue<System.Guid>("SFScheduleDetailUid", value, false); }
        }

        /// <summary>
        /// The map limits this to 10 characters. SFSchedule and FormOfDeclaration allow 50, and
        /// SFClass allows 75.
        /// </summary>
        public virtual string SFPovertyPercent
        {
            get { return GetRowValue<string>("SFPovertyPercent", false); }
            set { SetRowValue<string>("SFPovertyPercent", value, false); }
        }

        public virtual string SFClass
        {
            get { return GetRowValue<string>("SFClass", false); }
            set { SetRowValue<string>("SFClass", value, false); }
        }

        public virtual System.Guid SFFormOfDeclarationUid
        {
            get { return GetRowValue<System.Guid>("SFFormOfDeclarationUid", false); }
            set { SetRowValue<System.Guid>("SFFormOfDeclarationUid", value, false); }
        }

        public virtual string FormOfDeclaration
        {
            get { return GetRowValue<string>("FormOfDeclaration", false); }
            set { SetRowValue<string>("FormOfDeclaration", value, false); }
        }

        /// <summary>
        /// The row stores this as DateTime, but a caller asking the map's GetPropertyType for its
        /// type gets NeoDate.
        /// </summary>
        public virtual System.DateTime SFEffectiveDate
        {
            get { return GetRowValue<System.DateTime>("SFEffectiveDate", false); }
            set { SetRowValue<System.DateTime>("SFEffectiveDate", value, false); }
        }

        /// <summary>
        /// This flag and the next two pass true to the accessors and are BIT columns that reject
        /// DBNull in the map's schema.
        /// </summary>
        public virtual bool NotFedSFQual
        {
            get { return GetRowValue<bool>("NotFedSFQual", true); }
            set { SetRowValue<bool>("NotFedSFQual", value, true); }
        }

        public virtual bool RefusedFSMI
        {
            get { return GetRowValue<bool>("RefusedFSMI", true); }
            set { SetRowValue<bool>("RefusedFSMI", value, true); }
        }

        public virtual bool UseSFClass
        {
            get { return GetRowValue<bool>("UseSFClass", true); }
            set { SetRowValue<bool>("UseSFClass", value, true); }
        }

        /// <summary>
        /// The map records this column as TEXT with no size limit (-1), unlike the other strings.
        /// </summary>
        public virtual string SFNote
        {
            get { return GetRowValue<string>("SFNote", false); }
            set { SetRowValue<string>("SFNote", value, false); }
        }

        /// <summary>
        /// Nothing in this class sets this field or the two after it. The map gives
        /// LastModifiedDate DateTimeBehavior.None.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { return GetRowValue<System.DateTime>("LastModifiedDate", false); }
            set { SetRowValue<System.DateTime>("LastModifiedDate", value, false); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// The map limits this to 100 characters.
        /// </summary>
        public virtual string LastModifiedBy
        {
            get { return GetRowValue<string>("LastModifiedBy", false); }
            set { SetRowValue<string>("LastModifiedBy", value, false); }
        }
    }
}
