/*
 * Maps one row of a visit-comment table onto typed properties. A DataRow and an ObjectContext come
 * in through the constructor, and every typed getter and setter reads or writes its column by name
 * through GetRowValue or SetRowValue. A newly created row gets a fresh Guid key, a DisplayOrder of
 * 0 and a UTC modification time. A "Visit" relation is registered so that Visit and VisitPreferred
 * can find the parent through the VisitUid column. GetProperty and SetProperty give name-based
 * access to the same columns, turning DBNull into null on read and null into DBNull, or Guid.Empty
 * for Guid columns, on write. Direct row access in the constructor, the relation getters,
 * IsDBNullValue and the null branches of SetProperty runs inside the context's EntityObjectLock
 * for this table.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives

    using System;
    using System.Data;

    using Neo.Framework;
    using Neo.Core;

    #endregion // End Of Using Directives

    /// <summary>
    /// Base entity for one visit comment row, typed by the VisitComment class it is generic over.
    /// Every accessor is virtual, so a derived type can override any of them while the column names
    /// stay fixed here. The attribute keeps the class out of code-coverage reports.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VisitCommentBase: EntityObject<VisitComment>
    {

        /// <summary>
        /// Initializes a new instance of the cyviRix.Prm.BusinessObject.VisitCommentBase class.
        /// </summary>
        /// <param name="aRow">The DataRow containing data for the new EntityObject instance..</param>
        /// <param name="aContext">The ObjectContext that manages UnitOfWork behavior and such for the new EntityObject instance.</param>
        public VisitCommentBase(
            System.Data.DataRow aRow,
            Neo.Core.ObjectContext aContext):
            base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true. Each default is further limited to
            // a column that still holds DBNull, so a value the caller put in the row before
            // construction survives.
            if(this.IsCreated)
            {
                // The write lock is keyed by this entity's table name, so all three defaults are
                // written as one locked step for other users of the same lock and table.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
                    this.Context.EntityObjectLock,
                    emap.TableName,
                    delegate()
                    {
                        // A new Guid becomes the row's key. IsComplete requires this column to be
                        // non-null, so a created row meets that part at once.
                        if(Row["VisitCommentUid"] == System.DBNull.Value)
                        {
                            Row["VisitCommentUid"] = System.Guid.NewGuid();
                        }
                        // DisplayOrder starts at 0 and is the other IsComplete column that the
                        // constructor fills. VisitUid is left as DBNull, so a new comment is not
                        // complete until a parent visit is set.
                        if(Row["DisplayOrder"] == System.DBNull.Value)
                        {
                            Row["DisplayOrder"] = 0;
                        }
                        // The timestamp is taken with UtcNow to match the LastModifiedDate setter,
                        // which converts values to universal time before storing them, and the
                        // getter, which converts stored values back to local time.
                        if(Row["LastModifiedDate"] == System.DBNull.Value)
                        {
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                        }
                    });
            }

            // Initialize relationships
            #region Initialize relationships
            AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
            #endregion //Initialize relationships

        }

        #region Column Getters and Setters
        /// <summary>
        /// Gets or sets the VisitCommentUid.
        /// </summary>
        ///<value>The VisitCommentUid.</value>
        public virtual System.Guid VisitCommentUid
        {
            // Reads the key column as a Guid. GetProperty returns this getter's result without a
            // DBNull check first, unlike the string columns.
            get
            {
                return this.GetRowValue<System.Guid>("VisitCommentUid", false);
            }
            set
            {
                // Passes true as the last argument, as the VisitUid, DisplayOrder and
                // LastModifiedDate setters do. The text columns and LastModifiedByUid pass false.
                this.SetRowValue<System.Guid>("VisitCommentUid", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the VisitUid.
        /// </summary>
        ///<value>The VisitUid.</value>
        public virtual System.Guid VisitUid
        {
            get
            {
                // This column is the foreign key that the Visit and VisitPreferred accessors read
                // to find the parent visit.
                return this.GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                // Setting the Guid here changes the link that Visit and VisitPreferred follow. The
                // relation setters write this same column name through SetRelatedObject.
                this.SetRowValue<System.Guid>("VisitUid", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the CCComment.
        /// </summary>
        ///<value>The CCComment.</value>
        public virtual string CCComment
        {
            get
            {
                // Every text column follows this pattern: a string read with false as the flag.
                // When the column holds DBNull, GetProperty answers null before calling this
                // getter, so name-based callers get null for an unset comment.
                return this.GetRowValue<string>("CCComment", false);
            }
            set
            {
                // A null assigned through this setter goes to SetRowValue. SetProperty instead
                // writes DBNull to the row itself, so clearing a comment takes a different path
                // depending on which entry point is used.
                this.SetRowValue<string>("CCComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the CCCommentHTML.
        /// </summary>
        ///<value>The CCCommentHTML.</value>
        public virtual string CCCommentHTML
        {
            get
            {
                // Kept as a column separate from CCComment. Nothing in this class copies or
                // derives one from the other, so a caller that changes one must set the other as
                // well.
                return this.GetRowValue<string>("CCCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("CCCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the HpiComment.
        /// </summary>
        ///<value>The HpiComment.</value>
        public virtual string HpiComment
        {
            get
            {
                // Each text column has a matching case in IsDBNullValue, GetProperty and
                // SetProperty. Adding or renaming a column means editing all three switches as
                // well as this accessor, because the string literal is the only link between them.
                return this.GetRowValue<string>("HpiComment", false);
            }
            set
            {
                this.SetRowValue<string>("HpiComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the HpiCommentHTML.
        /// </summary>
        ///<value>The HpiCommentHTML.</value>
        public virtual string HpiCommentHTML
        {
            get
            {
                // The literal must match the DataRow column name exactly. In IsDBNullValue and
                // GetProperty the same literal goes to the DataRow indexer, which throws
                // ArgumentException for a column the table does not have.
                return this.GetRowValue<string>("HpiCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("HpiCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the RosComment.
        /// </summary>
        ///<value>The RosComment.</value>
        public virtual string RosComment
        {
            get
            {
                // Virtual like every accessor here. An override in a derived type also changes
                // what GetProperty returns for "RosComment", because GetProperty calls the
                // property rather than reading the row.
                return this.GetRowValue<string>("RosComment", false);
            }
            set
            {
                this.SetRowValue<string>("RosComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the RosCommentHTML.
        /// </summary>
        ///<value>The RosCommentHTML.</value>
        public virtual string RosCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("RosCommentHTML", false);
            }
            set
            {
                // SetProperty reaches this setter only with non-null values, after
                // Convert.ChangeType has turned them into strings. For example, an int 42 arrives
                // as "42".
                this.SetRowValue<string>("RosCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PEComment.
        /// </summary>
        ///<value>The PEComment.</value>
        public virtual string PEComment
        {
            get
            {
                // No text getter trims, limits or checks the length of the value; whatever string
                // the row holds is returned.
                return this.GetRowValue<string>("PEComment", false);
            }
            set
            {
                this.SetRowValue<string>("PEComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PECommentHTML.
        /// </summary>
        ///<value>The PECommentHTML.</value>
        public virtual string PECommentHTML
        {
            get
            {
                return this.GetRowValue<string>("PECommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("PECommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the DXComment.
        /// </summary>
        ///<value>The DXComment.</value>
        public virtual string DXComment
        {
            get
            {
                return this.GetRowValue<string>("DXComment", false);
            }
            set
            {
                this.SetRowValue<string>("DXComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the DXCommentHTML.
        /// </summary>
        ///<value>The DXCommentHTML.</value>
        public virtual string DXCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("DXCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("DXCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the RXComment.
        /// </summary>
        ///<value>The RXComment.</value>
        public virtual string RXComment
        {
            get
            {
                return this.GetRowValue<string>("RXComment", false);
            }
            set
            {
                this.SetRowValue<string>("RXComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the RXCommentHTML.
        /// </summary>
        ///<value>The RXCommentHTML.</value>
        public virtual string RXCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("RXCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("RXCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the SPComment.
        /// </summary>
        ///<value>The SPComment.</value>
        public virtual string SPComment
        {
            get
            {
                return this.GetRowValue<string>("SPComment", false);
            }
            set
            {
                this.SetRowValue<string>("SPComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the SPCommentHTML.
        /// </summary>
        ///<value>The SPCommentHTML.</value>
        public virtual string SPCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("SPCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("SPCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the SOComment.
        /// </summary>
        ///<value>The SOComment.</value>
        public virtual string SOComment
        {
            get
            {
                return this.GetRowValue<string>("SOComment", false);
            }
            set
            {
                this.SetRowValue<string>("SOComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the SOCommentHTML.
        /// </summary>
        ///<value>The SOCommentHTML.</value>
        public virtual string SOCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("SOCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("SOCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PhysicianComment.
        /// </summary>
        ///<value>The PhysicianComment.</value>
        public virtual string PhysicianComment
        {
            get
            {
                // An empty string and DBNull are different states in the row. Only DBNull makes
                // GetProperty return null; an empty string comes back as an empty string.
                return this.GetRowValue<string>("PhysicianComment", false);
            }
            set
            {
                this.SetRowValue<string>("PhysicianComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PhysicianCommentHTML.
        /// </summary>
        ///<value>The PhysicianCommentHTML.</value>
        public virtual string PhysicianCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("PhysicianCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("PhysicianCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PlanComment.
        /// </summary>
        ///<value>The PlanComment.</value>
        public virtual string PlanComment
        {
            get
            {
                return this.GetRowValue<string>("PlanComment", false);
            }
            set
            {
                this.SetRowValue<string>("PlanComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PlanCommentHTML.
        /// </summary>
        ///<value>The PlanCommentHTML.</value>
        public virtual string PlanCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("PlanCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("PlanCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the EduFormComment.
        /// </summary>
        ///<value>The EduFormComment.</value>
        public virtual string EduFormComment
        {
            get
            {
                return this.GetRowValue<string>("EduFormComment", false);
            }
            set
            {
                this.SetRowValue<string>("EduFormComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the EduFormCommentHTML.
        /// </summary>
        ///<value>The EduFormCommentHTML.</value>
        public virtual string EduFormCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("EduFormCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("EduFormCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PatientInstruction.
        /// </summary>
        ///<value>The PatientInstruction.</value>
        public virtual string PatientInstruction
        {
            get
            {
                // The only text column here without "Comment" in its name. It is handled exactly
                // like the comment columns in all three switches.
                return this.GetRowValue<string>("PatientInstruction", false);
            }
            set
            {
                this.SetRowValue<string>("PatientInstruction", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the PatientInstructionHTML.
        /// </summary>
        ///<value>The PatientInstructionHTML.</value>
        public virtual string PatientInstructionHTML
        {
            get
            {
                return this.GetRowValue<string>("PatientInstructionHTML", false);
            }
            set
            {
                this.SetRowValue<string>("PatientInstructionHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the VitalComment.
        /// </summary>
        ///<value>The VitalComment.</value>
        public virtual string VitalComment
        {
            get
            {
                return this.GetRowValue<string>("VitalComment", false);
            }
            set
            {
                this.SetRowValue<string>("VitalComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the VitalCommentHTML.
        /// </summary>
        ///<value>The VitalCommentHTML.</value>
        public virtual string VitalCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("VitalCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("VitalCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the VisitComment.
        /// </summary>
        ///<value>The VisitComment.</value>
        public virtual string VisitComment
        {
            get
            {
                // Has the same name as the VisitComment type used as the base class's type
                // argument. Inside this class, uses such as (object)VisitComment in GetProperty
                // resolve to this string property.
                return this.GetRowValue<string>("VisitComment", false);
            }
            set
            {
                this.SetRowValue<string>("VisitComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the VisitCommentHTML.
        /// </summary>
        ///<value>The VisitCommentHTML.</value>
        public virtual string VisitCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("VisitCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("VisitCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the GeneralComment.
        /// </summary>
        ///<value>The GeneralComment.</value>
        public virtual string GeneralComment
        {
            get
            {
                return this.GetRowValue<string>("GeneralComment", false);
            }
            set
            {
                this.SetRowValue<string>("GeneralComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the GeneralCommentHTML.
        /// </summary>
        ///<value>The GeneralCommentHTML.</value>
        public virtual string GeneralCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("GeneralCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("GeneralCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the DSTComment.
        /// </summary>
        ///<value>The DSTComment.</value>
        public virtual string DSTComment
        {
            get
            {
                return this.GetRowValue<string>("DSTComment", false);
            }
            set
            {
                this.SetRowValue<string>("DSTComment", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the DSTCommentHTML.
        /// </summary>
        ///<value>The DSTCommentHTML.</value>
        public virtual string DSTCommentHTML
        {
            get
            {
                return this.GetRowValue<string>("DSTCommentHTML", false);
            }
            set
            {
                this.SetRowValue<string>("DSTCommentHTML", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the DisplayOrder.
        /// </summary>
        ///<value>The DisplayOrder.</value>
        public virtual int DisplayOrder
        {
            get
            {
                // Unlike the text getters, this passes true as the flag, as LastModifiedDate's
                // getter does. The column is an int that IsComplete requires, and new rows start
                // it at 0.
                return this.GetRowValue<int>("DisplayOrder", true);
            }
            set
            {
                // Any int is accepted; there is no range check, so negative numbers and
                // int.MaxValue are stored as given.
                this.SetRowValue<int>("DisplayOrder", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the LastModifiedByUid.
        /// </summary>
        ///<value>The LastModifiedByUid.</value>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // The constructor sets no default here, so a new row keeps DBNull in this column
                // until it is assigned. GetProperty still calls this getter without a DBNull
                // check, so in that case the result is whatever GetRowValue gives.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                // This setter passes false, unlike the other Guid setters. SetProperty maps a null
                // argument to Guid.Empty before calling it, so name-based callers cannot put
                // DBNull in this column.
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the LastModifiedDate.
        /// </summary>
        ///<value>The LastModifiedDate.</value>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The stored value is treated as UTC and converted to local time on the way out.
                // DateTime.MinValue is the exception and is returned untouched, so an unset marker
                // stays recognisable.
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // For a stored 08:00 on a machine at UTC+2, this returns 10:00. A stored value of
                // Unspecified kind is taken as UTC by ToLocalTime.
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                // ChangeType returns a DateTime argument as it is. The conversion that matters
                // happens on the next line.
                DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Mirrors the getter: a local 10:00 at UTC+2 is stored as 08:00 and reads back as
                // 10:00. MinValue is stored unchanged, so it also survives a round trip. A value
                // of Unspecified kind is treated as local by ToUniversalTime.
                this.SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Gets or sets the VisitTypeComment.
        /// </summary>
        ///<value>The VisitTypeComment.</value>
        public virtual string VisitTypeComment
        {
            get
            {
                // The last text column, handled the same way in every switch. It is not part of
                // IsComplete, so it may stay DBNull.
                return this.GetRowValue<string>("VisitTypeComment", false);
            }
            set
            {
                this.SetRowValue<string>("VisitTypeComment", value, false);
            }
        }

        #endregion //Column Getters and Setters

        #region Access Methods for object relationships
        /// <summary>
        /// Access Method for Visit object.
        /// </summary>
        /// <value>The Visit of this VisitComment.</value>
        public virtual Visit Visit
        {
            get
            {
                // Only the foreign-key read happens under the read lock. The lookup through
                // GetRelatedObject runs after the lock is released.
                object fKey = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
                    this.Context.EntityObjectLock,
                    emap.TableName,
                    delegate()
                    {
                        // Returns the raw cell, which is DBNull rather than null when no link is
                        // set. The check below handles both cases.
                        return Row["VisitUid"];
                    });
                // A missing VisitUid yields null without any lookup, so a comment with no link
                // reads as having no visit. Otherwise the key goes to the "Visit" relation
                // registered in the constructor.
                return (fKey != null && fKey != System.DBNull.Value) ?
                       (Visit)GetRelatedObject("Visit", fKey) :
                       null;
            }

            set
            {
                // Hands the new visit to SetRelatedObject with the VisitUid column name given
                // twice. VisitPreferred's setter makes the same call, so both properties change
                // the link in the same way.
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        #endregion


        #region Preferred Access Methods for object relationships

        /// <summary>
        /// Preferred Access Method for Visit object.
        /// </summary>
        /// <returns>The Visit of this VisitComment.</returns>
        public virtual Visit VisitPreferred
        {
            get
            {
                // Unlike Visit, the whole lookup, including the fetch from the context, runs
                // inside the read lock. It goes straight to Context.GetObjectFromTable instead of
                // through the registered relation.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
                    this.Context.EntityObjectLock,
                    emap.TableName,
                    delegate()
                    {
                        object fKey = Row["VisitUid"];
                        // As in Visit, a null or DBNull key short-circuits to null. Otherwise the
                        // object is fetched with the Preferred load rule.
                        return (fKey != null && fKey != System.DBNull.Value) ?
                            Context.GetObjectFromTable<Visit>(
                                fKey,
                                ObjectContext.LoadRules.Preferred|
                                ObjectContext.LoadRules.Preferred) :
                            null;
                    });
            }

            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        #endregion

        #region Object database and serialization operations
        /// <summary>
        /// Returns a boolean value indicating whether the named property is set to DBNull in the datastore.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {

            // Answers from the current in-memory row under a read lock; the store is not queried.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
                this.Context.EntityObjectLock,
                emap.TableName,
                delegate()
                {
                    // The switch compares names case-sensitively, so "visituid" does not match
                    // "VisitUid" and falls through to the default.
                    switch (propName)
                    {
                        // Each case compares the raw cell with DBNull.Value by reference, which
                        // works because DBNull has a single instance.
                        case "VisitCommentUid":
                            return (Row["VisitCommentUid"] == DBNull.Value);
                        case "VisitUid":
                            return (Row["VisitUid"] == DBNull.Value);
                        case "CCComment":
                            return (Row["CCComment"] == DBNull.Value);
                        case "CCCommentHTML":
                            return (Row["CCCommentHTML"] == DBNull.Value);
                        case "HpiComment":
                            return (Row["HpiComment"] == DBNull.Value);
                        case "HpiCommentHTML":
                            return (Row["HpiCommentHTML"] == DBNull.Value);
                        case "RosComment":
                            return (Row["RosComment"] == DBNull.Value);
                        case "RosCommentHTML":
                            return (Row["RosCommentHTML"] == DBNull.Value);
                        case "PEComment":
                            return (Row["PEComment"] == DBNull.Value);
                        case "PECommentHTML":
                            return (Row["PECommentHTML"] == DBNull.Value);
                        case "DXComment":
                            return (Row["DXComment"] == DBNull.Value);
                        case "DXCommentHTML":
                            return (Row["DXCommentHTML"] == DBNull.Value);
                        case "RXComment":
                            return (Row["RXComment"] == DBNull.Value);
                        case "RXCommentHTML":
                            return (Row["RXCommentHTML"] == DBNull.Value);
                        case "SPComment":
                            return (Row["SPComment"] == DBNull.Value);
                        case "SPCommentHTML":
                            return (Row["SPCommentHTML"] == DBNull.Value);
                        case "SOComment":
                            return (Row["SOComment"] == DBNull.Value);
                        case "SOCommentHTML":
                            return (Row["SOCommentHTML"] == DBNull.Value);
                        case "PhysicianComment":
                            return (Row["PhysicianComment"] == DBNull.Value);
                        case "PhysicianCommentHTML":
                            return (Row["PhysicianCommentHTML"] == DBNull.Value);
                        case "PlanComment":
                            return (Row["PlanComment"] == DBNull.Value);
                        case "PlanCommentHTML":
                            return (Row["PlanCommentHTML"] == DBNull.Value);
                        case "EduFormComment":
                            return (Row["EduFormComment"] == DBNull.Value);
                        case "EduFormCommentHTML":
                            return (Row["EduFormCommentHTML"] == DBNull.Value);
                        case "PatientInstruction":
                            return (Row["PatientInstruction"] == DBNull.Value);
                        case "PatientInstructionHTML":
                            return (Row["PatientInstructionHTML"] == DBNull.Value);
                        case "VitalComment":
                            return (Row["VitalComment"] == DBNull.Value);
                        case "VitalCommentHTML":
                            return (Row["VitalCommentHTML"] == DBNull.Value);
                        case "VisitComment":
                            return (Row["VisitComment"] == DBNull.Value);
                        case "VisitCommentHTML":
                            return (Row["VisitCommentHTML"] == DBNull.Value);
                        case "GeneralComment":
                            return (Row["GeneralComment"] == DBNull.Value);
                        case "GeneralCommentHTML":
                            return (Row["GeneralCommentHTML"] == DBNull.Value);
                        case "DSTComment":
                            return (Row["DSTComment"] == DBNull.Value);
                        case "DSTCommentHTML":
                            return (Row["DSTCommentHTML"] == DBNull.Value);
                        case "DisplayOrder":
                            return (Row["DisplayOrder"] == DBNull.Value);
                        case "LastModifiedByUid":
                            return (Row["LastModifiedByUid"] == DBNull.Value);
                        case "LastModifiedDate":
                            return (Row["LastModifiedDate"] == DBNull.Value);
                        case "VisitTypeComment":
                            return (Row["VisitTypeComment"] == DBNull.Value);
                        // Unknown names, including the relation name "Visit", return false instead
                        // of going to the base class, so a misspelt name reads as a non-null
                        // column.
                        default:
                            return false;
                    }
                });
        }
        /// <summary>
        /// Returns a boolean value indicating whether all required properties for this EntityObject instance are available.
        /// </summary>
        /// <returns>Boolean indication of whether required properties are available.</returns>
        public override bool IsComplete
        {
            get
            {
            	// Checks only these three columns. On a freshly created row the constructor has
            	// already filled VisitCommentUid and DisplayOrder, so the result depends on
            	// whether VisitUid has been set. LastModifiedDate is defaulted but not checked.
            	return
            	    (Row["VisitCommentUid"] != DBNull.Value) &&
            	    (Row["VisitUid"] != DBNull.Value) &&
            	    (Row["DisplayOrder"] != DBNull.Value);
            }
        }
        #endregion //	Object database and serialization operations
		#region Property accessor methods

        /// <summary>
        ///  Gets a named property value.
        /// </summary>
        /// <returns>The value of the named property.</returns>
        public override object GetProperty(string propName)
        {
            // Text, int and date columns are checked for DBNull first and give null when unset.
            // The three Guid columns go straight to their getters.
            switch (propName)
            {
                case "VisitCommentUid":
                {
                    // The Guid columns skip the DBNull test, so VisitCommentUid, VisitUid and
                    // LastModifiedByUid always come back through GetRowValue, even when the column
                    // is unset.
                    return VisitCommentUid;
                }
                case "VisitUid":
                {
                    return VisitUid;
                }
                case "CCComment":
                {
                    // The cast to object lets the conditional mix null with the value. For
                    // DisplayOrder and LastModifiedDate the same cast boxes the value type.
                    return Row["CCComment"] == DBNull.Value ? null : (object)CCComment;
                }
                case "CCCommentHTML":
                {
                    return Row["CCCommentHTML"] == DBNull.Value ? null : (object)CCCommentHTML;
                }
                case "HpiComment":
                {
                    return Row["HpiComment"] == DBNull.Value ? null : (object)HpiComment;
                }
                case "HpiCommentHTML":
                {
                    return Row["HpiCommentHTML"] == DBNull.Value ? null : (object)HpiCommentHTML;
                }
                case "RosComment":
                {
                    return Row["RosComment"] == DBNull.Value ? null : (object)RosComment;
                }
                case "RosCommentHTML":
                {
                    return Row["RosCommentHTML"] == DBNull.Value ? null : (object)RosCommentHTML;
                }
                case "PEComment":
                {
                    return Row["PEComment"] == DBNull.Value ? null : (object)PEComment;
                }
                case "PECommentHTML":
                {
                    return Row["PECommentHTML"] == DBNull.Value ? null : (object)PECommentHTML;
                }
                case "DXComment":
                {
                    return Row["DXComment"] == DBNull.Value ? null : (object)DXComment;
                }
                case "DXCommentHTML":
                {
                    return Row["DXCommentHTML"] == DBNull.Value ? null : (object)DXCommentHTML;
                }
                case "RXComment":
                {
                    return Row["RXComment"] == DBNull.Value ? null : (object)RXComment;
                }
                case "RXCommentHTML":
                {
                    return Row["RXCommentHTML"] == DBNull.Value ? null : (object)RXCommentHTML;
                }
                case "SPComment":
                {
                    return Row["SPComment"] == DBNull.Value ? null : (object)SPComment;
                }
                case "SPCommentHTML":
                {
                    return Row["SPCommentHTML"] == DBNull.Value ? null : (object)SPCommentHTML;
                }
                case "SOComment":
                {
                    return Row["SOComment"] == DBNull.Value ? null : (object)SOComment;
                }
                case "SOCommentHTML":
                {
                    return Row["SOCommentHTML"] == DBNull.Value ? null : (object)SOCommentHTML;
                }
                case "PhysicianComment":
                {
                    return Row["PhysicianComment"] == DBNull.Value ? null : (object)PhysicianComment;
                }
                case "PhysicianCommentHTML":
                {
                    return Row["PhysicianCommentHTML"] == DBNull.Value ? null : (object)PhysicianCommentHTML;
                }
                case "PlanComment":
                {
                    return Row["PlanComment"] == DBNull.Value ? null : (object)PlanComment;
                }
                case "PlanCommentHTML":
                {
                    return Row["PlanCommentHTML"] == DBNull.Value ? null : (object)PlanCommentHTML;
                }
                case "EduFormComment":
                {
                    return Row["EduFormComment"] == DBNull.Value ? null : (object)EduFormComment;
                }
                case "EduFormCommentHTML":
                {
                    return Row["EduFormCommentHTML"] == DBNull.Value ? null : (object)EduFormCommentHTML;
                }
                case "PatientInstruction":
                {
                    return Row["PatientInstruction"] == DBNull.Value ? null : (object)PatientInstruction;
                }
                case "PatientInstructionHTML":
                {
                    return Row["PatientInstructionHTML"] == DBNull.Value ? null : (object)PatientInstructionHTML;
                }
                case "VitalComment":
                {
                    return Row["VitalComment"] == DBNull.Value ? null : (object)VitalComment;
                }
                case "VitalCommentHTML":
                {
                    return Row["VitalCommentHTML"] == DBNull.Value ? null : (object)VitalCommentHTML;
                }
                case "VisitComment":
                {
                    return Row["VisitComment"] == DBNull.Value ? null : (object)VisitComment;
                }
                case "VisitCommentHTML":
                {
                    return Row["VisitCommentHTML"] == DBNull.Value ? null : (object)VisitCommentHTML;
                }
                case "GeneralComment":
                {
                    return Row["GeneralComment"] == DBNull.Value ? null : (object)GeneralComment;
                }
                case "GeneralCommentHTML":
                {
                    return Row["GeneralCommentHTML"] == DBNull.Value ? null : (object)GeneralCommentHTML;
                }
                case "DSTComment":
                {
                    return Row["DSTComment"] == DBNull.Value ? null : (object)DSTComment;
                }
                case "DSTCommentHTML":
                {
                    return Row["DSTCommentHTML"] == DBNull.Value ? null : (object)DSTCommentHTML;
                }
                case "DisplayOrder":
                {
                    // An unset DisplayOrder returns null rather than 0, so callers can tell an
                    // order that was never set from a real 0.
                    return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
                }
                case "LastModifiedByUid":
                {
                    return LastModifiedByUid;
                }
                case "LastModifiedDate":
                {
                    // A non-null date comes back through the property, so it has already been
                    // converted to local time.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                }
                case "VisitTypeComment":
                {
                    return Row["VisitTypeComment"] == DBNull.Value ? null : (object)VisitTypeComment;
                }
                case "Visit":
                {
                    // The relation is also exposed by name, through the Visit accessor rather than
                    // VisitPreferred.
                    return Visit;
                }
                default:
                {
                    // Names not listed here, including names that differ only in case, go to the
                    // base class.
                    return base.GetProperty(propName);
                }
            }
        }

        /// <summary>
        /// Sets a named property value.
        /// </summary>
        /// <param name="propName">A case-sensitive string containing the name of the property whose value is to be retrieved.</param>
        /// <param name="value">The value to which to set the named property.</param>
        public override void SetProperty(string propName, object value)
        {
            // Each branch converts the incoming object with Convert.ChangeType before calling the
            // typed setter, so strings and other IConvertible values are accepted. A value that
            // cannot be converted throws; for example, "abc" for DisplayOrder gives a
            // FormatException.
            switch (propName)
            {
                case "VisitCommentUid":
                {
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType returns a
                    // Guid unchanged but cannot turn a string into a Guid, so a string argument
                    // throws InvalidCastException.
                    VisitCommentUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "VisitUid":
                {
                    // A null argument reaches the setter as Guid.Empty, so this branch never
                    // writes DBNull to the row itself, unlike the text branches.
                    VisitUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "CCComment":
                {
                    // Null clears the column to DBNull directly on the row under the write lock,
                    // bypassing the CCComment setter and SetRowValue.
                    if (value == null) {
                        // The delegate returns the DBNull it assigned, and SetProperty ignores
                        // that result.
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["CCComment"] = DBNull.Value;});
                    }
                    else {
                        // For input that is not a string, Convert.ChangeType produces text using
                        // the current culture, so 3.5 becomes "3.5" or "3,5" depending on that
                        // culture.
                        CCComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "CCCommentHTML":
                {
                    if (value == null) {
                        // Every text branch repeats the same null and non-null handling, with only
                        // the column literal changing. The case label, the literal in the lock
                        // delegate and the property assigned must all name the same column.
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["CCCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        CCCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "HpiComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["HpiComment"] = DBNull.Value;});
                    }
                    else {
                        HpiComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "HpiCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["HpiCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        HpiCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "RosComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["RosComment"] = DBNull.Value;});
                    }
                    else {
                        RosComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "RosCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["RosCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        RosCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PEComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PEComment"] = DBNull.Value;});
                    }
                    else {
                        PEComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PECommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PECommentHTML"] = DBNull.Value;});
                    }
                    else {
                        PECommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "DXComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["DXComment"] = DBNull.Value;});
                    }
                    else {
                        DXComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "DXCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["DXCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        DXCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "RXComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["RXComment"] = DBNull.Value;});
                    }
                    else {
                        RXComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "RXCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["RXCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        RXCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "SPComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["SPComment"] = DBNull.Value;});
                    }
                    else {
                        SPComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "SPCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["SPCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        SPCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "SOComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["SOComment"] = DBNull.Value;});
                    }
                    else {
                        SOComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "SOCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["SOCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        SOCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PhysicianComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PhysicianComment"] = DBNull.Value;});
                    }
                    else {
                        PhysicianComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PhysicianCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PhysicianCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        PhysicianCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PlanComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PlanComment"] = DBNull.Value;});
                    }
                    else {
                        PlanComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PlanCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PlanCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        PlanCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "EduFormComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["EduFormComment"] = DBNull.Value;});
                    }
                    else {
                        EduFormComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "EduFormCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["EduFormCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        EduFormCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PatientInstruction":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PatientInstruction"] = DBNull.Value;});
                    }
                    else {
                        PatientInstruction = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "PatientInstructionHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["PatientInstructionHTML"] = DBNull.Value;});
                    }
                    else {
                        PatientInstructionHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "VitalComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["VitalComment"] = DBNull.Value;});
                    }
                    else {
                        VitalComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "VitalCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["VitalCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        VitalCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "VisitComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["VisitComment"] = DBNull.Value;});
                    }
                    else {
                        VisitComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "VisitCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["VisitCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        VisitCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "GeneralComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["GeneralComment"] = DBNull.Value;});
                    }
                    else {
                        GeneralComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "GeneralCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["GeneralCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        GeneralCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "DSTComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["DSTComment"] = DBNull.Value;});
                    }
                    else {
                        DSTComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "DSTCommentHTML":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["DSTCommentHTML"] = DBNull.Value;});
                    }
                    else {
                        DSTCommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                case "DisplayOrder":
                {
                    if (value == null) {
                        // Clearing DisplayOrder to DBNull makes IsComplete false, because it is
                        // one of the three required columns. The constructor's default of 0 is not
                        // restored.
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["DisplayOrder"] = DBNull.Value;});
                    }
                    else {
                        // Convert rounds numbers that are not whole: 3.7 becomes 4, and 2.5
                        // becomes 2 because Convert.ToInt32 rounds halves to even. A long outside
                        // the int range throws OverflowException.
                        DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                }
                case "LastModifiedByUid":
                {
                    // Same as the other Guid branches: null becomes Guid.Empty, and this method
                    // never writes DBNull to the column.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                }
                case "LastModifiedDate":
                {
                    // Null clears the date to DBNull. IsComplete does not require this column, so
                    // the row's completeness does not change.
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value;});
                    }
                    else {
                        // A string is parsed with the current culture, and the setter then
                        // converts the result to UTC before storing it. A parsed value without an
                        // offset has Unspecified kind and is treated as local time.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                }
                case "VisitTypeComment":
                {
                    if (value == null) {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate() { return Row["VisitTypeComment"] = DBNull.Value;});
                    }
                    else {
                        VisitTypeComment = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                }
                default:
                {
                    // Unmatched names, such as the relation name "Visit" or column names with
                    // different casing, go to the base class.
                    base.SetProperty(propName, value);
                    break;
                }
            }
        }

		#endregion //	Property accessor methods

    }
}
