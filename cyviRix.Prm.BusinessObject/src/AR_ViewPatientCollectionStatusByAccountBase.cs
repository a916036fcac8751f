/*
 * Exposes one row of the AR_ViewPatientCollectionStatusByAccount view as read-only properties over
 * a DataRow. Each plain property reads its column by name through GetRowValue. Each matching Null
 * property takes the context's read lock, keyed by the entity map's table name, returns null when
 * the column holds DBNull, and otherwise falls back to the plain property. IsDBNullValue and
 * GetProperty offer the same columns by name for generic callers, and IsComplete checks that five
 * columns hold values. This class declares no setters.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    using cyviRix.Prm.BusinessObject;
    [ExcludeFromCodeCoverage]
    public class AR_ViewPatientCollectionStatusByAccountBase : EntityObject<AR_ViewPatientCollectionStatusByAccount>
    {
    
        public AR_ViewPatientCollectionStatusByAccountBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool b = IsCreated;
        }
    
        public virtual System.Guid AccountUid
        {
            // The second argument to GetRowValue is false here and is true only for IsMain and
            // AccountyType; those two are also among the columns IsComplete requires.
            get { return GetRowValue<System.Guid>("AccountUid", false); }
        }
    
        public virtual System.Guid PersonUid
        {
            get { return GetRowValue<System.Guid>("PersonUid", false); }
        }
    
        public virtual System.Guid AccountResponsiblePartyUid
        {
            get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
        }
    
        public virtual System.Guid ResponsiblePartyUid
        {
            get { return GetRowValue<System.Guid>("ResponsiblePartyUid", false); }
        }
    
        public virtual bool IsMain
        {
            get { return GetRowValue<bool>("IsMain", true); }
        }
    
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", false); }
        }
    
        public virtual bool HasArpBalance
        {
            get { return GetRowValue<bool>("HasArpBalance", false); }
        }
    
        /// <summary>
        /// Returns null for a DBNull column and otherwise the HasArpBalance value. The DBNull check
        /// and the read both run inside one read-lock call. For example, a DBNull column gives
        /// null, while a stored false gives false rather than null.
        /// </summary>
        public virtual bool? HasArpBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["HasArpBalance"];
                    if (v == DBNull.Value) return default(bool?);
                    return this.HasArpBalance;
                });
            }
        }
    
        public virtual decimal Balance
        {
            get { return GetRowValue<decimal>("Balance", false); }
        }
    
        /// <summary>
        /// Follows the same pattern for Balance: a DBNull column yields null instead of whatever
        /// Balance would return, so callers can tell a missing balance from a stored 0.
        /// </summary>
        public virtual decimal? BalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["Balance"];
                    if (v == DBNull.Value) return default(decimal?);
                    return this.Balance;
                });
            }
        }
    
        public virtual string CollectionStatusName
        {
            get { return GetRowValue<string>("CollectionStatusName", false); }
        }
    
        public virtual string PatientName
        {
            get { return GetRowValue<string>("PatientName", false); }
        }
    
        public virtual string ResponsiblePartyName
        {
            get { return GetRowValue<string>("ResponsiblePartyName", false); }
        }
    
        /// <summary>
        /// The name is spelled AccountyType in the column, IsDBNullValue, IsComplete and
        /// GetProperty alike; renaming it means changing every one of these strings.
        /// </summary>
        public virtual string AccountyType
        {
            get { return GetRowValue<string>("AccountyType", true); }
        }
    
        public virtual bool CollectionAlerted
        {
            get { return GetRowValue<bool>("CollectionAlerted", false); }
        }
    
        /// <summary>
        /// Follows the same pattern for CollectionAlerted, the third nullable companion. IsMain has
        /// no such companion, even though GetProperty treats it as possibly DBNull.
        /// </summary>
        public virtual bool? CollectionAlertedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["CollectionAlerted"];
                    if (v == DBNull.Value) return default(bool?);
                    return this.CollectionAlerted;
                });
            }
        }
    
        /// <summary>
        /// Checks the named column for DBNull inside the read lock. Any name not listed, including
        /// a misspelling, returns false rather than throwing, so a typo reads as a non-null value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName) {
                    case "AccountUid": return Row["AccountUid"] == DBNull.Value;
                    case "PersonUid": return Row["PersonUid"] == DBNull.Value;
                    case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                    case "ResponsiblePartyUid": return Row["ResponsiblePartyUid"] == DBNull.Value;
                    case "IsMain": return Row["IsMain"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "HasArpBalance": return Row["HasArpBalance"] == DBNull.Value;
                    case "Balance": return Row["Balance"] == DBNull.Value;
                    case "CollectionStatusName": return Row["CollectionStatusName"] == DBNull.Value;
                    case "PatientName": return Row["PatientName"] == DBNull.Value;
                    case "ResponsiblePartyName": return Row["ResponsiblePartyName"] == DBNull.Value;
                    case "AccountyType": return Row["AccountyType"] == DBNull.Value;
                    case "CollectionAlerted": return Row["CollectionAlerted"] == DBNull.Value;
                    default: return false;
                }
            });
        }
    
        /// <summary>
        /// True only when AccountUid, PersonUid, AccountResponsiblePartyUid, IsMain and
        /// AccountyType all hold values; ResponsiblePartyUid and the remaining columns may be
        /// DBNull. For example, a row whose ResponsiblePartyUid and Balance are both DBNull but
        /// whose five listed columns are set is still complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["AccountUid"] != DBNull.Value
                        && Row["PersonUid"] != DBNull.Value
                        && Row["AccountResponsiblePartyUid"] != DBNull.Value
                        && Row["IsMain"] != DBNull.Value
                        && Row["AccountyType"] != DBNull.Value;
            }
        }
    
        /// <summary>
        /// Returns property values boxed by name for generic callers. The four Guid properties are
        /// returned without a DBNull check, so a DBNull there goes through GetRowValue as in the
        /// plain properties, while every other listed column returns null for DBNull. Unknown names
        /// go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName) {
                case "AccountUid": return this.AccountUid;
                case "PersonUid": return this.PersonUid;
                case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
                case "ResponsiblePartyUid": return this.ResponsiblePartyUid;
                case "IsMain":
                {
                    if(Row["IsMain"] == DBNull.Value) return null;
                    return this.IsMain;
                }
                case "Name":
                {
                    if(Row["Name"] == DBNull.Value) return null;
                    return this.Name;
                }
                case "HasArpBalance":
                {
                    if(Row["HasArpBalance"] == DBNull.Value) return null;
                    return this.HasArpBalance;
                }
                case "Balance":
                {
                    if(Row["Balance"] == DBNull.Value) return null;
                    return this.Balance;
                }
                case "CollectionStatusName":
                {
                    if(Row["CollectionStatusName"] == DBNull.Value) return null;
                    return this.CollectionStatusName;
                }
                case "PatientName":
                {
                    if(Row["PatientName"] == DBNull.Value) return null;
                    return this.PatientName;
                }
                case "ResponsiblePartyName":
                {
                    if(Row["ResponsiblePartyName"] == DBNull.Value) return null;
                    return this.ResponsiblePartyName;
                }
                case "AccountyType":
                {
                    if(Row["AccountyType"] == DBNull.Value) return null;
                    return this.AccountyType;
                }
                case "CollectionAlerted":
                {
                    if(Row["CollectionAlerted"] == DBNull.Value) return null;
                    return this.CollectionAlerted;
                }
                default: return base.GetProperty(propName);
            }
        }
    }
}
