/*
 * Exposes one row of a database view as a typed entity. Each getter reads its column from the
 * underlying DataRow through the framework's GetRowValue helper. The override methods let generic
 * framework code query the same columns by name. IsDBNullValue and DisplayOrderNull read the row
 * under the context's read lock, keyed by the map's table name. GetProperty turns DBNull into null
 * for the nullable string and integer columns. The column names used here must match, exactly and
 * case by case, those that the companion map writes into the DataTable schema.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Read-only entity over one row of the ViewCanDoTORVOMEXGetClaimXML view; every property only has
    /// a getter, so values change only when the row is reloaded.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCanDoTORVOMEXGetClaimXMLBase : EntityObject<ViewCanDoTORVOMEXGetClaimXML>
    {
        #region [- Constructor -]

        public ViewCanDoTORVOMEXGetClaimXMLBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool _dummy = IsCreated;
        }
        #endregion

        #region [- Properties -]

        public virtual System.Guid SuperbillUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("SuperbillUID", false); }
        }


        public virtual System.String ExternalID
        {
            get { return (System.String)GetRowValue<System.String>("ExternalID", false); }
        }


        public virtual string CanPrint
        {
            get { return (string)GetRowValue<string>("CanPrint", true); }
        }


        public virtual System.Guid AccountUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("AccountUID", false); }
        }


        public virtual System.Guid accountPeriodUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("accountPeriodUID", false); }
        }


        public virtual System.Guid RelationShipUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("RelationShipUID", false); }
        }


        public virtual System.Guid PersonInsurancePlanUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("PersonInsurancePlanUID", false); }
        }


        public virtual System.Guid InsurancePlanUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("InsurancePlanUID", false); }
        }


        public virtual System.Guid CorporationUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("CorporationUID", false); }
        }


        public virtual System.Guid ProviderPersonUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("ProviderPersonUID", false); }
        }


        public virtual System.Guid PersonInsurancePlanPersonUID
        {
            get { return (System.Guid)GetRowValue<System.Guid>("PersonInsurancePlanPersonUID", false); }
        }


        public virtual int DisplayOrder
        {
            get { return (int)GetRowValue<int>("DisplayOrder", false); }
        }


        /// <summary>
        /// This is the nullable form of DisplayOrder. It checks the raw cell for DBNull before
        /// calling the int getter, so a DBNull cell yields null and a stored 7 yields 7. Callers
        /// that may meet a DBNull DisplayOrder should use this or GetProperty rather than the int
        /// getter.
        /// </summary>
        public virtual System.Int32? DisplayOrderNull
        {
            get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
					{
						object objValue = Row["DisplayOrder"];
						if (objValue == DBNull.Value) return null;
						return (System.Int32?)DisplayOrder;
					}
				);
			}
        }


        public virtual System.String DisplayOrderErrorMsg
        {
            get { return (System.String)GetRowValue<System.String>("DisplayOrderErrorMsg", true); }
        }


        #endregion

        #region [- Methods -]

        /// <summary>
        /// Returns true only when propName is one of the thirteen mapped columns and that cell
        /// holds DBNull. Each clause compares the name first, so Row is indexed only for a known
        /// column. An unknown name, or a known name with different casing such as
        /// "accountperioduid", simply yields false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return
						(((propName == "SuperbillUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "ExternalID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "CanPrint")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "AccountUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "accountPeriodUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "RelationShipUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "PersonInsurancePlanUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "InsurancePlanUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "CorporationUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "ProviderPersonUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "PersonInsurancePlanPersonUID")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "DisplayOrder")) && ((Row[propName] == DBNull.Value))) ||
						(((propName == "DisplayOrderErrorMsg")) && ((Row[propName] == DBNull.Value)));
				}
			);
		}

        /// <summary>
        /// True when the three columns that the map's IsRequired marks as required (SuperbillUID,
        /// CanPrint and DisplayOrderErrorMsg) all hold a value; the other ten columns may be
        /// DBNull. Unlike IsDBNullValue, these reads are not wrapped in the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                ((Row["SuperbillUID"] != DBNull.Value)) &&
                ((Row["CanPrint"] != DBNull.Value)) &&
                ((Row["DisplayOrderErrorMsg"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Gives framework code access by name. ExternalID, CanPrint, DisplayOrder and
        /// DisplayOrderErrorMsg return null for a DBNull cell, and DisplayOrder is boxed as int? so
        /// that null is possible. The Guid columns go straight to their getters without a DBNull
        /// check, and any other name is passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SuperbillUID": return SuperbillUID;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "CanPrint": return Row["CanPrint"] == DBNull.Value ? null : CanPrint;
                case "AccountUID": return AccountUID;
                case "accountPeriodUID": return accountPeriodUID;
                case "RelationShipUID": return RelationShipUID;
                case "PersonInsurancePlanUID": return PersonInsurancePlanUID;
                case "InsurancePlanUID": return InsurancePlanUID;
                case "CorporationUID": return CorporationUID;
                case "ProviderPersonUID": return ProviderPersonUID;
                case "PersonInsurancePlanPersonUID": return PersonInsurancePlanPersonUID;
                case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (int?)DisplayOrder;
                case "DisplayOrderErrorMsg": return Row["DisplayOrderErrorMsg"] == DBNull.Value ? null : DisplayOrderErrorMsg;
                default: { return base.GetProperty(propName); }
            }
        }

        #endregion

    }
}
