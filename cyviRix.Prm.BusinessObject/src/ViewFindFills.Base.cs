/*
 * Exposes each row of the fills view as a read-only entity and gives typed lists of such entities
 * through a relation wrapper. ViewFindFillsBase reads columns from its DataRow through
 * GetRowValue. The nullable wrappers, IsDBNullValue and the navigation getters instead read Row
 * directly, inside the context's read lock keyed by the map's table name. The constructor
 * registers the eRxMedicationHistoryDetail relation, which GetRelatedObject uses when the
 * navigation property resolves the Guid held in eRxMedicationHistoryDetailUid. GetProperty
 * dispatches by name to the typed getters, turning DBNull into null first, and hands any other
 * name to the base class. ViewFindFillsRelation creates each result list through the entity map
 * factory and fills it by copying, sorting or casting the base class's results.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// Read-only entity over the fills view; every property has a getter only, and the single
    /// relation leads to eRxMedicationHistoryDetail.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFillsBase : Neo.Framework.EntityObject<ViewFindFills>
        {
        /// <summary>
        /// Reading IsCreated is kept for its side effect of resetting lazy fields; the relation is
        /// registered so the navigation properties below can resolve it.
        /// </summary>
        public ViewFindFillsBase( System.Data.DataRow aRow, ObjectContext aContext )
        :base(aRow, aContext)
        {
            //Making sure the lazy init fields are reset.
            bool iscreated = this.IsCreated;

            //Setting relation info for lookup
            this.AddRelation("eRxMedicationHistoryDetail", this.EntityMap.GetRelationInfo("eRxMedicationHistoryDetail"));

        }

        #region properties

                    #region eRxMedicationHistoryDetailUid

        /// <summary>
        /// Guid of the related detail row. Both navigation properties read this same column as the
        /// lookup id, and both of their setters write it, so its value changes whenever either
        /// navigation property is assigned.
        /// </summary>
        public virtual System.Guid eRxMedicationHistoryDetailUid
                            {
                                get { return (System.Guid)GetRowValue<System.Guid>("eRxMedicationHistoryDetailUid", false); }
                            }

                    #endregion

                    #region medid

        /// <summary>
        /// Plain Int32 getter. When the medid column may be DBNull, read medidNull or
        /// GetProperty("medid") instead; both return null in that case.
        /// </summary>
        public virtual System.Int32 medid
                            {
                                get { return (System.Int32)GetRowValue<System.Int32>("medid", false); }
                            }

        /// <summary>
        /// Nullable wrapper for medid; the plain property is read only after the DBNull check, so a
        /// null column gives null instead of a cast failure.
        /// </summary>
        public virtual System.Nullable<System.Int32> medidNull
                            {
                                get
                                {
                        // The row is read under the context's read lock keyed by table name, so a
                        // concurrent writer cannot change it mid-read.
                        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, ()=>
                        {
                                    // DataRow returns DBNull.Value, not null, for an empty column,
                                    // so the raw object _decimal is compared with DBNull.Value
                                    // before any cast is attempted.
                                    object _decimal = Row["medid"];
                                    if (_decimal == DBNull.Value)
                                    {
                                        // Returning null from the lambda gives a Nullable<Int32>
                                        // without a value, which callers detect with HasValue.
                                        return null;
                                    }
                                    else
                                    {
                                        // Only reached for a non-DBNull column, so the typed medid
                                        // getter reads it again through GetRowValue; a stored 42
                                        // comes back as a Nullable<Int32> holding 42.
                                        return new System.Nullable<System.Int32>(this.medid);
                                    }
                        });
                                }
                            }

                    #endregion

                    #region HXSource

        /// <summary>
        /// HXSource and the string properties after it need no Nullable wrapper, since String
        /// already admits null. GetProperty turns their DBNull into null before it calls these
        /// getters.
        /// </summary>
        public virtual System.String HXSource
                            {
                                get { return (System.String)GetRowValue<System.String>("HXSource", false); }
                            }

                    #endregion

                    #region name

        public virtual System.String name
                            {
                                get { return (System.String)GetRowValue<System.String>("name", false); }
                            }

                    #endregion

                    #region ndc

        public virtual System.String ndc
                            {
                                get { return (System.String)GetRowValue<System.String>("ndc", false); }
                            }

                    #endregion

                    #region strength

        public virtual System.String strength
                            {
                                get { return (System.String)GetRowValue<System.String>("strength", false); }
                            }

                    #endregion

                    #region strengthUnits

        public virtual System.String strengthUnits
                            {
                                get { return (System.String)GetRowValue<System.String>("strengthUnits", false); }
                            }

                    #endregion

                    #region form

        public virtual System.String form
                            {
                                get { return (System.String)GetRowValue<System.String>("form", false); }
                            }

                    #endregion

                    #region gpi

        public virtual System.String gpi
                            {
                                get { return (System.String)GetRowValue<System.String>("gpi", false); }
                            }

                    #endregion

                    #region quantityQualifier

        public virtual System.String quantityQualifier
                            {
                                get { return (System.String)GetRowValue<System.String>("quantityQualifier", false); }
                            }

                    #endregion

                    #region quantity

        /// <summary>
        /// quantity is typed String rather than a number, as are NumberDaysSupply and numRefills. A
        /// caller that needs arithmetic must parse the text itself and handle values that do not
        /// parse.
        /// </summary>
        public virtual System.String quantity
                            {
                                get { return (System.String)GetRowValue<System.String>("quantity", false); }
                            }

                    #endregion

                    #region sig

        public virtual System.String sig
                            {
                                get { return (System.String)GetRowValue<System.String>("sig", false); }
                            }

                    #endregion

                    #region NumberDaysSupply

        public virtual System.String NumberDaysSupply
                            {
                                get { return (System.String)GetRowValue<System.String>("NumberDaysSupply", false); }
                            }

                    #endregion

                    #region LastFillDate

        /// <summary>
        /// The four date properties use Neo.Core.NeoDate and have no nullable wrapper. Callers
        /// should first test IsDBNullValue with the property name, or use GetProperty, which
        /// returns null for DBNull, before relying on the value.
        /// </summary>
        public virtual Neo.Core.NeoDate LastFillDate
                            {
                        get { return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("LastFillDate", false); }
                            }

                    #endregion

                    #region WrittenDate

        public virtual Neo.Core.NeoDate WrittenDate
                            {
                        get { return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("WrittenDate", false); }
                            }

                    #endregion

                    #region EffectiveDate

        public virtual Neo.Core.NeoDate EffectiveDate
                            {
                        get { return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false); }
                            }

                    #endregion

                    #region ExpirationDate

        public virtual Neo.Core.NeoDate ExpirationDate
                            {
                        get { return (Neo.Core.NeoDate)GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); }
                            }

                    #endregion

                    #region DAW

        /// <summary>
        /// Plain Boolean getter. Use DAWNull when the column may be DBNull, since it separates
        /// true, false and no value.
        /// </summary>
        public virtual System.Boolean DAW
                            {
                                get { return (System.Boolean)GetRowValue<System.Boolean>("DAW", false); }
                            }

        /// <summary>
        /// Same pattern as medidNull: DBNull yields null, otherwise the stored Boolean.
        /// </summary>
        public virtual System.Nullable<System.Boolean> DAWNull
                            {
                                get
                                {
                        return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Boolean>>(this.Context.EntityObjectLock, emap.TableName, ()=>
                        {
                                    // Same DBNull test as in medidNull, applied to the DAW column.
                                    object _decimal = Row["DAW"];
                                    if (_decimal == DBNull.Value)
                                    {
                                        return null;
                                    }
                                    else
                                    {
                                        // Only reached for a non-DBNull column; a stored true
                                        // comes back as a Nullable<Boolean> holding true.
                                        return new System.Nullable<System.Boolean>(this.DAW);
                                    }
                        });
                                }
                            }

                    #endregion

                    #region ICD9Code

        /// <summary>
        /// ICD9Code and ICD9Code2 are separate columns. Each is checked for DBNull on its own in
        /// IsDBNullValue and GetProperty, so either may be empty while the other holds a value.
        /// </summary>
        public virtual System.String ICD9Code
                            {
                                get { return (System.String)GetRowValue<System.String>("ICD9Code", false); }
                            }

                    #endregion

                    #region ICD9Code2

        public virtual System.String ICD9Code2
                            {
                                get { return (System.String)GetRowValue<System.String>("ICD9Code2", false); }
                            }

                    #endregion

                    #region numRefills

        public virtual System.String numRefills
                            {
                                get { return (System.String)GetRowValue<System.String>("numRefills", false); }
                            }

                    #endregion

                    #region Comment

        public virtual System.String Comment
                            {
                                get { return (System.String)GetRowValue<System.String>("Comment", false); }
                            }

                    #endregion

                    #region Provider

        /// <summary>
        /// Provider is the last scalar column. Adding a column means adding a getter here and a
        /// matching case in both IsDBNullValue and GetProperty; otherwise IsDBNullValue returns
        /// false for it and GetProperty falls through to the base class.
        /// </summary>
        public virtual System.String Provider
                            {
                                get { return (System.String)GetRowValue<System.String>("Provider", false); }
                            }

                    #endregion
        #endregion
        #region nav prop


                    #region eRxMedicationHistoryDetail
        /// <summary>
        /// Reads the key under the read lock but fetches the related object after the lock is
        /// released; a DBNull key returns null without a lookup.
        /// </summary>
        public virtual eRxMedicationHistoryDetail eRxMedicationHistoryDetail
                            {
                                get
                                {
                        object id = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, emap.TableName, ()=>
                        {
                                    // Returns the raw column object, so the DBNull test below sees
                                    // it before any conversion to Guid.
                                    return Row["eRxMedicationHistoryDetailUid"];
                        });
                                    // GetRelatedObject is keyed by the relation name added in the
                                    // constructor. Its result is cast to
                                    // eRxMedicationHistoryDetail, so an object of another type
                                    // would raise InvalidCastException.
                                    return id == DBNull.Value ? null : (eRxMedicationHistoryDetail)GetRelatedObject("eRxMedicationHistoryDetail", id);
                                }

                                // Every scalar property is read-only, but this setter still
                                // changes the key column and therefore what both navigation
                                // getters return afterwards.
                                set
                                {
                                    // Writes the related object's eRxMedicationHistoryDetailUid
                                    // into this row's column of the same name.
                                    SetRelatedObject(value, "eRxMedicationHistoryDetailUid", "eRxMedicationHistoryDetailUid");
                                }
                            }

                    #endregion

                    #region eRxMedicationHistoryDetailPreferred
        /// <summary>
        /// Unlike eRxMedicationHistoryDetail, the lookup runs inside the read lock and prefers the
        /// object already held in the current transaction.
        /// </summary>
        public virtual eRxMedicationHistoryDetail eRxMedicationHistoryDetailPreferred
                            {
                                get
                                {
                        return EntityObjectLockExtension.PerformUsingReadLock<eRxMedicationHistoryDetail>(this.Context.EntityObjectLock, emap.TableName, ()=>
                        {
                                    // Same raw key read as in eRxMedicationHistoryDetail, but here
                                    // the object lookup below also runs inside the lambda.
                                    object id = Row["eRxMedicationHistoryDetailUid"];
                                    // Calls Context.GetObjectFromTable directly instead of
                                    // GetRelatedObject, so the relation info registered in the
                                    // constructor is not used. Casting null gives both branches of
                                    // the conditional one type.
                                    return id == DBNull.Value ? (eRxMedicationHistoryDetail)null : (eRxMedicationHistoryDetail)this.Context.GetObjectFromTable<eRxMedicationHistoryDetail>(id,ObjectContext.LoadRules.Preferred);
                        });
                                }

                                set
                                {
                                    // Same call as the other setter, so assigning through either
                                    // property writes the same eRxMedicationHistoryDetailUid
                                    // column.
                                    SetRelatedObject(value, "eRxMedicationHistoryDetailUid", "eRxMedicationHistoryDetailUid");
                                }
                            }

                    #endregion

        #endregion


        #region IsDBNullValue

        /// <summary>
        /// Every check runs under one read lock; an unknown name returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
                    return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, ()=>
                    {
            // A string switch compares names ordinally, so case matters: "Medid" matches no case
            // and falls through to the final return.
            switch (propName)
            {
                // The key column is tested here, even though GetProperty returns the key without a
                // DBNull check.
                case "eRxMedicationHistoryDetailUid":
                    return this.Row["eRxMedicationHistoryDetailUid"] == DBNull.Value;

                case "medid":
                    return this.Row["medid"] == DBNull.Value;

                case "HXSource":
                    return this.Row["HXSource"] == DBNull.Value;

                case "name":
                    return this.Row["name"] == DBNull.Value;

                case "ndc":
                    return this.Row["ndc"] == DBNull.Value;

                case "strength":
                    return this.Row["strength"] == DBNull.Value;

                case "strengthUnits":
                    return this.Row["strengthUnits"] == DBNull.Value;

                case "form":
                    return this.Row["form"] == DBNull.Value;

                case "gpi":
                    return this.Row["gpi"] == DBNull.Value;

                case "quantityQualifier":
                    return this.Row["quantityQualifier"] == DBNull.Value;

                case "quantity":
                    return this.Row["quantity"] == DBNull.Value;

                case "sig":
                    return this.Row["sig"] == DBNull.Value;

                case "NumberDaysSupply":
                    return this.Row["NumberDaysSupply"] == DBNull.Value;

                case "LastFillDate":
                    return this.Row["LastFillDate"] == DBNull.Value;

                case "WrittenDate":
                    return this.Row["WrittenDate"] == DBNull.Value;

                case "EffectiveDate":
                    return this.Row["EffectiveDate"] == DBNull.Value;

                case "ExpirationDate":
                    return this.Row["ExpirationDate"] == DBNull.Value;

                case "DAW":
                    return this.Row["DAW"] == DBNull.Value;

                case "ICD9Code":
                    return this.Row["ICD9Code"] == DBNull.Value;

                case "ICD9Code2":
                    return this.Row["ICD9Code2"] == DBNull.Value;

                case "numRefills":
                    return this.Row["numRefills"] == DBNull.Value;

                case "Comment":
                    return this.Row["Comment"] == DBNull.Value;

                case "Provider":
                    return this.Row["Provider"] == DBNull.Value;

            }
            // Reached for any name with no case, including the navigation name
            // "eRxMedicationHistoryDetail", which gives false rather than an exception.
            return false;
                    });
        }

        #endregion

        #region IsComplete

        /// <summary>
        /// Always true, so this object is never treated as partly loaded.
        /// </summary>
        public override bool IsComplete
        {
            get{return true;}
        }

        #endregion

        #region GetProperty
        /// <summary>
        /// Nullable columns are checked for DBNull first and return null, so the typed getters
        /// never see DBNull; the key is returned without that check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Unlike the nullable wrappers and IsDBNullValue, these Row reads are not wrapped in
            // PerformUsingReadLock. Every value-type result is boxed to object.
            switch (propName)
                {
                    case "eRxMedicationHistoryDetailUid":
                        return this.eRxMedicationHistoryDetailUid;

                    case "medid":
                        // For example, DBNull gives null, while a stored 42 passes the check and
                        // returns the boxed Int32 42 from the medid getter.
                        if (this.Row["medid"] == DBNull.Value) { 
                            return null;
                        }
                        return this.medid;

                    case "HXSource":
                        if (this.Row["HXSource"] == DBNull.Value) { 
                            return null;
                        }
                        return this.HXSource;

                    case "name":
                        if (this.Row["name"] == DBNull.Value) { 
                            return null;
                        }
                        return this.name;

                    case "ndc":
                        if (this.Row["ndc"] == DBNull.Value) { 
                            return null;
                        }
                        return this.ndc;

                    case "strength":
                        if (this.Row["strength"] == DBNull.Value) { 
                            return null;
                        }
                        return this.strength;

                    case "strengthUnits":
                        if (this.Row["strengthUnits"] == DBNull.Value) { 
                            return null;
                        }
                        return this.strengthUnits;

                    case "form":
                        if (this.Row["form"] == DBNull.Value) { 
                            return null;
                        }
                        return this.form;

                    case "gpi":
                        if (this.Row["gpi"] == DBNull.Value) { 
                            return null;
                        }
                        return this.gpi;

                    case "quantityQualifier":
                        if (this.Row["quantityQualifier"] == DBNull.Value) { 
                            return null;
                        }
                        return this.quantityQualifier;

                    case "quantity":
                        if (this.Row["quantity"] == DBNull.Value) { 
                            return null;
                        }
                        return this.quantity;

                    case "sig":
                        if (this.Row["sig"] == DBNull.Value) { 
                            return null;
                        }
                        return this.sig;

                    case "NumberDaysSupply":
                        if (this.Row["NumberDaysSupply"] == DBNull.Value) { 
                            return null;
                        }
                        return this.NumberDaysSupply;

                    // Dates follow the same rule: a missing LastFillDate is null here, and any
                    // stored value reaches the NeoDate getter.
                    case "LastFillDate":
                        if (this.Row["LastFillDate"] == DBNull.Value) { 
                            return null;
                        }
                        return this.LastFillDate;

                    case "WrittenDate":
                        if (this.Row["WrittenDate"] == DBNull.Value) { 
                            return null;
                        }
                        return this.WrittenDate;

                    case "EffectiveDate":
                        if (this.Row["EffectiveDate"] == DBNull.Value) { 
                            return null;
                        }
                        return this.EffectiveDate;

                    case "ExpirationDate":
                        if (this.Row["ExpirationDate"] == DBNull.Value) { 
                            return null;
                        }
                        return this.ExpirationDate;

                    case "DAW":
                        // Returns null, or a boxed true or false, matching the three states of
                        // DAWNull.
                        if (this.Row["DAW"] == DBNull.Value) { 
                            return null;
                        }
                        return this.DAW;

                    case "ICD9Code":
                        if (this.Row["ICD9Code"] == DBNull.Value) { 
                            return null;
                        }
                        return this.ICD9Code;

                    case "ICD9Code2":
                        if (this.Row["ICD9Code2"] == DBNull.Value) { 
                            return null;
                        }
                        return this.ICD9Code2;

                    case "numRefills":
                        if (this.Row["numRefills"] == DBNull.Value) { 
                            return null;
                        }
                        return this.numRefills;

                    case "Comment":
                        if (this.Row["Comment"] == DBNull.Value) { 
                            return null;
                        }
                        return this.Comment;

                    case "Provider":
                        if (this.Row["Provider"] == DBNull.Value) { 
                            return null;
                        }
                        return this.Provider;

                    // Goes through the navigation getter, so a DBNull key yields null and any
                    // other key triggers a GetRelatedObject lookup.
                    case "eRxMedicationHistoryDetail":
                        return this.eRxMedicationHistoryDetail;

                }  // switch
            // Names not handled above, including unknown ones, are passed to the base class.
            return base.GetProperty(propName);

        }
        #endregion
    }  // Class End

    /// <summary>
    /// Typed wrapper over the generic relation so callers get lists of ViewFindFills without
    /// casting.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindFillsRelation : Neo.Framework.ObjectRelationBase<ViewFindFills>
    {
                    /// <summary>
                    /// Passes the owning entity and the relation name to the base class unchanged.
                    /// The overload below also takes update and delete rules.
                    /// </summary>
                    public ViewFindFillsRelation(Neo.Core.IEntityObject eo, string aRelation)
        :base(eo, aRelation)
        {
        }

        /// <summary>
        /// updateRule and deleteRule are System.Data.Rule values, forwarded to the base constructor
        /// as given.
        /// </summary>
        public ViewFindFillsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
        :base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Copies into a new list, so later changes to the relation do not show in the returned
        /// read-only list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindFills> GetReadOnlyList()
        {
            // The list comes from the entity map factory rather than a constructor, so its
            // concrete type is whatever the factory creates for ViewFindFills.
            Neo.Core.IEntityObjectList<ViewFindFills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFills>();
            // CopyToListAndMakeReadOnly both fills the new list and marks it read-only in one
            // call.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each sort overload builds a fresh factory list and lets the base class copy and sort
        /// into it, so every call returns a new list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindFills> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewFindFills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFills>();
            // propName names the single property to sort by, in direction dir.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// One direction applies to all the listed properties; there is no per-property direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindFills> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            // propertyNames is passed on in the order given, together with the one direction.
            Neo.Core.IEntityObjectList<ViewFindFills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFills>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Takes a non-generic IComparer, so the comparer receives object arguments and must cast
        /// them itself.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindFills> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewFindFills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFills>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to return the typed list; the cast assumes the base returns a
        /// list of ViewFindFills.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ViewFindFills> Find(string qualifierFormat, params object[] parameters)
        {
            // base.Find receives the format string and parameters unchanged. If it returned
            // anything other than an IEntityObjectList<ViewFindFills>, this cast would throw
            // InvalidCastException.
            return (Neo.Core.IEntityObjectList<ViewFindFills>)base.Find(qualifierFormat, parameters);
        }
    } // Class End
}
