using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Defines the base object model for instances of eClaimFileDetails.
	/// 
	/// WARNING: THIS FILE IS GENERATED; DO NOT EDIT 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eClaimFileDetailsBase : EntityObject<eClaimFileDetails>
	{
        /// <summary>
        /// Constructor takes a data row along with its current context.
        /// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param>
        public eClaimFileDetailsBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["EClaimFileDetailsUid"] == DBNull.Value)
                        Row["EClaimFileDetailsUid"] = Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    return;
                });
            }
            AddRelation("ClaimBatch", base.EntityMap.GetRelationInfo("ClaimBatch"));
            AddRelation("EClaimFile", base.EntityMap.GetRelationInfo("EClaimFile"));
		}

		/// <summary>
		/// The primary key EClaimFileDetailsUid property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Guid EClaimFileDetailsUid
        {
            get { return GetRowValue<System.Guid>("EClaimFileDetailsUid", false);  }
            set { SetRowValue<System.Guid>("EClaimFileDetailsUid", value, true ); }
		}

		/// <summary>
		/// Gets or sets the EClaimFileUid property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Guid EClaimFileUid
        {
            get { return GetRowValue<System.Guid>("EClaimFileUid", false); }
            set { SetRowValue<System.Guid>("EClaimFileUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the ClaimBatchUid property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Guid ClaimBatchUid
        {
            get { return GetRowValue<System.Guid>("ClaimBatchUid", false); }
            set { SetRowValue<System.Guid>("ClaimBatchUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the Result property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// <remarks> Mapped to a column that supports null values.  May return DBNull.Value, which is handled according to the NullValueBehavior setting. </remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.String Result
        {
            get { return GetRowValue<System.String>("Result", false); }
            set { SetRowValue<System.String>("Result", value, false); }
		}

		/// <summary>
		/// The ClaimCount property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Int32 ClaimCount
        {
            get { return GetRowValue<System.Int32>("ClaimCount", false);  }
            set { SetRowValue<System.Int32>("ClaimCount", value, false ); }
		}

		/// <summary>
		/// The ClaimCountNull property of eClaimFileDetails.
		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Nullable<System.Int32> ClaimCountNull
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, delegate 
			    {
                    object v = Row["ClaimCount"];
                    if (v == DBNull.Value)
                        return null;
                    return ClaimCount;
                }); }
            
            set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                { 
                    if (value == null)
                        Row["ClaimCount"] = DBNull.Value;
                    else
                        ClaimCount = value.Value;
                    return;
                }); }
		}
	
		/// <summary>
		/// The ErrorCount property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Int32 ErrorCount
        {
            get { return GetRowValue<System.Int32>("ErrorCount", false);  }
            set { SetRowValue<System.Int32>("ErrorCount", value, false ); }
		}

		/// <summary>
		/// The ErrorCountNull property of eClaimFileDetails.
		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Nullable<System.Int32> ErrorCountNull
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, delegate 
			    {
                    object v = Row["ErrorCount"];
                    if (v == DBNull.Value)
                        return null;
                    return ErrorCount;
                }); }
            
            set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                { 
                    if (value == null)
                        Row["ErrorCount"] = DBNull.Value;
                    else
                        ErrorCount = value.Value;
                    return;
                }); }
		}
	
		/// <summary>
		/// The LastModifiedByUid property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);  }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate property of eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=minOnMin setter=default  lookup = false</remarks>		/// </summary>
        /// <returns>Returns attribute cast to its native type</returns>
        public virtual System.DateTime LastModifiedDate
        {
            get { System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);  return (val == DateTime.MinValue) ? val : val.ToLocalTime(); }
            set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true ); }
		}

        /// <summary>
		/// The ClaimBatch relation for eClaimFileDetails.
        /// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>
		/// </summary>
		/// <value></value>
		public virtual ClaimBatch ClaimBatch
		{
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["ClaimBatchUid"]; });
                if (val != DBNull.Value)
                    return (ClaimBatch) GetRelatedObject("ClaimBatch", val );
                return null;
            }
            set
            {
                SetRelatedObject(value, "ClaimBatchUid", "ClaimBatchUid");
            }
		}

		/// <summary>
		/// The ClaimBatch preferred relation for eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
		public virtual ClaimBatch ClaimBatchPreferred
		{
            get { return this.Context.EntityObjectLock.PerformUsingReadLock<ClaimBatch>(emap.TableName, delegate 
                                {
                                    object val = Row["ClaimBatchUid"];
                                    if (val != DBNull.Value)
                                        return this.Context.GetObjectFromTable<ClaimBatch>(val, ObjectContext.LoadRules.Preferred);
                                    return null;
                                }); }
            set { SetRelatedObject( value, "ClaimBatchUid", "ClaimBatchUid");}
		}

		/// <summary>
		/// The EClaimFile relation for eClaimFileDetails.
        /// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>
		/// </summary>
		/// <value></value>
		public virtual eClaimFile EClaimFile
		{
            get
            {
                object val = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate { return Row["EClaimFileUid"]; });
                if (val != DBNull.Value)
                    return (eClaimFile) GetRelatedObject("eClaimFile", val );
                return null;
            }
            set
            {
                SetRelatedObject(value, "EClaimFileUid", "EClaimFileUid");
            }
		}

		/// <summary>
		/// The EClaimFile preferred relation for eClaimFileDetails.
		/// 
		/// <remarks>Code Generation:getter=default setter=default  lookup = false</remarks>		/// </summary>
		public virtual eClaimFile EClaimFilePreferred
		{
            get { return this.Context.EntityObjectLock.PerformUsingReadLock<eClaimFile>(emap.TableName, delegate 
                                {
                                    object val = Row["EClaimFileUid"];
                                    if (val != DBNull.Value)
                                        return this.Context.GetObjectFromTable<eClaimFile>(val, ObjectContext.LoadRules.Preferred);
                                    return null;
                                }); }
            set { SetRelatedObject( value, "EClaimFileUid", "EClaimFileUid");}
		}

        #region IPropertyAccessor Members

        /// <summary>
		/// Determines if the provided string property is contains a DBNull.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate 
                {
                    switch (propName) 
                    {
						case "EClaimFileDetailsUid":
							return Row["EClaimFileDetailsUid"] == DBNull.Value;
						case "EClaimFileUid":
							return Row["EClaimFileUid"] == DBNull.Value;
						case "ClaimBatchUid":
							return Row["ClaimBatchUid"] == DBNull.Value;
						case "Result":
							return Row["Result"] == DBNull.Value;
						case "ClaimCount":
							return Row["ClaimCount"] == DBNull.Value;
						case "ErrorCount":
							return Row["ErrorCount"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
                        default:
                            return false;
                    }
                });
        }

        /// <summary>
        /// Returns true if all non-null values
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["EClaimFileDetailsUid"] != DBNull.Value;
            }
        }

        /// <summary>
		/// Returns the value of the given object property.
        /// 
        /// <remarks>This code was generated.  Do not edit or your changes will be lost.</remarks>
        /// </summary>
        /// <param name="propName">The name of the property</param> 
        /// <returns>The value of the named property</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                #region Generated get statements
			case "EClaimFileDetailsUid":
				return EClaimFileDetailsUid;
			case "EClaimFileUid":
				return EClaimFileUid;
			case "ClaimBatchUid":
				return ClaimBatchUid;
			case "Result":
				return (Row["Result"] == DBNull.Value) ? null : (Object) Result;
			case "ClaimCount":
				return (Row["ClaimCount"] == DBNull.Value) ? null : (Object) ClaimCount;
			case "ErrorCount":
				return (Row["ErrorCount"] == DBNull.Value) ? null : (Object) ErrorCount;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] == DBNull.Value) ? null : (Object) LastModifiedDate;
			case "ClaimBatch":
				return ClaimBatch;
			case "EClaimFile":
				return EClaimFile;
                #endregion
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the given property to the given value.
        /// 
        /// <remarks>This code was generated.  Do not edit or your changes will be lost.</remarks>
        /// </summary>
        /// <param name="propName">The name of the property</param> 
        /// <param name="value">The value of the named property</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                #region Generated set statements
			case "EClaimFileDetailsUid":
				EClaimFileDetailsUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "EClaimFileUid":
				EClaimFileUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ClaimBatchUid":
				ClaimBatchUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "Result":
				if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { object o = Row["Result"] = DBNull.Value; return o; });
				else
					Result = (System.String) Convert.ChangeType(value, typeof(System.String));
					
				break;
			case "ClaimCount":
				if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { object o = Row["ClaimCount"] = DBNull.Value; return o; });
				else
					ClaimCount = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					
				break;
			case "ErrorCount":
				if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { object o = Row["ErrorCount"] = DBNull.Value; return o; });
				else
					ErrorCount = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { object o = Row["LastModifiedDate"] = DBNull.Value; return o; });
				else
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
                #endregion
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

        #endregion

    }
}
