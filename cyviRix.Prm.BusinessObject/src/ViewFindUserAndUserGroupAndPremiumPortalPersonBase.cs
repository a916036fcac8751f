using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Read-only entity over one row of the ViewFindUserAndUserGroupAndPremiumPortalPerson view.
    /// Each property reads its column straight from the backing DataRow, so values change only when
    /// the row is reloaded.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserAndUserGroupAndPremiumPortalPersonBase : Neo.Framework.EntityObject<ViewFindUserAndUserGroupAndPremiumPortalPerson> { 

		///<summary>
		/// Constructs a ViewFindUserAndUserGroupAndPremiumPortalPersonBase object.
		///</summary>
		///<param name="aRow">the row from the data set that contains values from the database</param>
		///<param name="aContext">the object context the row lives in.</param>
		public ViewFindUserAndUserGroupAndPremiumPortalPersonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// ensure object is reconstituted
			var val = this.IsCreated;
		}

		#region ViewFindUserAndUserGroupAndPremiumPortalPersonBase properties

        #region UId

		///<summary>
		/// Provides access to the UId property, handling DBNull values.
		///</summary>
		public virtual Guid UId {
			// UId is the single primary key column, so this read assumes the row always carries a
			// value here.
			get { return GetRowValue<Guid>("UId",false); }
		}
		#endregion UId

        #region ExternalID

		///<summary>
		/// Provides access to the ExternalID property, handling DBNull values.
		///</summary>
		public virtual string ExternalID { 
			get { return GetRowValue<string>("ExternalID",false); }
		}
		#endregion ExternalID

        #region LoginID

		///<summary>
		/// Provides access to the LoginID property, handling DBNull values.
		///</summary>
		public virtual string LoginID { 
			get { return GetRowValue<string>("LoginID",false); }
		}
		#endregion LoginID

        #region Inactive

		///<summary>
		/// Provides access to the Inactive property, handling DBNull values.
		///</summary>
		public virtual bool Inactive { 
			// Inactive, LastName, ForeignKeyIndex, UserGroupType and IsCareTeamGroupOrProvider
			// pass true as the second argument, and these are exactly the columns the map marks as
			// required. The nullable columns pass false.
			get { return GetRowValue<bool>("Inactive",true); }
		}
		#endregion Inactive

        #region Name

		///<summary>
		/// Provides access to the Name property, handling DBNull values.
		///</summary>
		public virtual string Name { 
			get { return GetRowValue<string>("Name",false); }
		}
		#endregion Name

        #region LastName

		///<summary>
		/// Provides access to the LastName property, handling DBNull values.
		///</summary>
		public virtual string LastName { 
			get { return GetRowValue<string>("LastName",true); }
		}
		#endregion LastName

        #region FirstName

		///<summary>
		/// Provides access to the FirstName property, handling DBNull values.
		///</summary>
		public virtual string FirstName { 
			get { return GetRowValue<string>("FirstName",false); }
		}
		#endregion FirstName

        #region MiddleName

		///<summary>
		/// Provides access to the MiddleName property, handling DBNull values.
		///</summary>
		public virtual string MiddleName { 
			get { return GetRowValue<string>("MiddleName",false); }
		}
		#endregion MiddleName

        #region AkaFirstName

		///<summary>
		/// Provides access to the AkaFirstName property, handling DBNull values.
		///</summary>
		public virtual string AkaFirstName { 
			get { return GetRowValue<string>("AkaFirstName",false); }
		}
		#endregion AkaFirstName

        #region AkaLastName

		///<summary>
		/// Provides access to the AkaLastName property, handling DBNull values.
		///</summary>
		public virtual string AkaLastName { 
			get { return GetRowValue<string>("AkaLastName",false); }
		}
		#endregion AkaLastName

        #region Notes

		///<summary>
		/// Provides access to the Notes property, handling DBNull values.
		///</summary>
		public virtual string Notes { 
			get { return GetRowValue<string>("Notes",false); }
		}
		#endregion Notes

        #region ForeignKeyIndex

		///<summary>
		/// Provides access to the ForeignKeyIndex property, handling DBNull values.
		///</summary>
		public virtual int ForeignKeyIndex { 
			// ForeignKeyIndex is a required integer column with precision 10 in the map.
			get { return GetRowValue<int>("ForeignKeyIndex",true); }
		}
		#endregion ForeignKeyIndex

        #region UserGroupType

		///<summary>
		/// Provides access to the UserGroupType property, handling DBNull values.
		///</summary>
		public virtual string UserGroupType { 
			// UserGroupType holds at most 7 characters according to the map's size table.
			get { return GetRowValue<string>("UserGroupType",true); }
		}
		#endregion UserGroupType

        #region IsCareTeamGroupOrProvider

		///<summary>
		/// Provides access to the IsCareTeamGroupOrProvider property, handling DBNull values.
		///</summary>
		public virtual int IsCareTeamGroupOrProvider { 
			// IsCareTeamGroupOrProvider is typed as int, not bool, so callers compare it as a
			// number.
			get { return GetRowValue<int>("IsCareTeamGroupOrProvider",true); }
		}
		#endregion IsCareTeamGroupOrProvider


		#endregion ViewFindUserAndUserGroupAndPremiumPortalPersonBase properties

        #region IsDBNullValue, IsComplete, and GetProperty
        
        /// <summary>
        /// Looks up the column only for a known property name and reads it under the context's read
        /// lock for this table. Any unknown name returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    (propName == "UId") ? Row["UId"] == DBNull.Value : 
                    (propName == "ExternalID") ? Row["ExternalID"] == DBNull.Value : 
                    (propName == "LoginID") ? Row["LoginID"] == DBNull.Value : 
                    (propName == "Inactive") ? Row["Inactive"] == DBNull.Value : 
                    (propName == "Name") ? Row["Name"] == DBNull.Value : 
                    (propName == "LastName") ? Row["LastName"] == DBNull.Value : 
                    (propName == "FirstName") ? Row["FirstName"] == DBNull.Value : 
                    (propName == "MiddleName") ? Row["MiddleName"] == DBNull.Value : 
                    (propName == "AkaFirstName") ? Row["AkaFirstName"] == DBNull.Value : 
                    (propName == "AkaLastName") ? Row["AkaLastName"] == DBNull.Value : 
                    (propName == "Notes") ? Row["Notes"] == DBNull.Value : 
                    (propName == "ForeignKeyIndex") ? Row["ForeignKeyIndex"] == DBNull.Value : 
                    (propName == "UserGroupType") ? Row["UserGroupType"] == DBNull.Value : 
                    (propName == "IsCareTeamGroupOrProvider") ? Row["IsCareTeamGroupOrProvider"] == DBNull.Value : 
                false
            );
        }

        /// <summary>
        /// Reports true only when every required column holds a value. The nullable columns such as
        /// LoginID and Notes are not checked here.
        /// </summary>
        public override bool IsComplete { 
            get {
                return (Row["UId"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["LastName"] != DBNull.Value && Row["ForeignKeyIndex"] != DBNull.Value && Row["UserGroupType"] != DBNull.Value && Row["IsCareTeamGroupOrProvider"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Returns DBNull columns as null rather than calling the typed getter, so a caller can
        /// tell a missing value from a default. For example, a null Inactive comes back as null,
        /// not false.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
				// UId skips the DBNull check because it is the primary key.
				case "UId" : return UId;
                case "ExternalID" : {
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
                }
                case "LoginID" : {
                    if (Row["LoginID"] == DBNull.Value) return null;
                    return LoginID;
                }
                case "Inactive" : {
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                }
                case "Name" : {
                    if (Row["Name"] == DBNull.Value) return null;
                    return Name;
                }
                case "LastName" : {
                    if (Row["LastName"] == DBNull.Value) return null;
                    return LastName;
                }
                case "FirstName" : {
                    if (Row["FirstName"] == DBNull.Value) return null;
                    return FirstName;
                }
                case "MiddleName" : {
                    if (Row["MiddleName"] == DBNull.Value) return null;
                    return MiddleName;
                }
                case "AkaFirstName" : {
                    if (Row["AkaFirstName"] == DBNull.Value) return null;
                    return AkaFirstName;
                }
                case "AkaLastName" : {
                    if (Row["AkaLastName"] == DBNull.Value) return null;
                    return AkaLastName;
                }
                case "Notes" : {
                    if (Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                }
                case "ForeignKeyIndex" : {
                    if (Row["ForeignKeyIndex"] == DBNull.Value) return null;
                    return ForeignKeyIndex;
                }
                case "UserGroupType" : {
                    if (Row["UserGroupType"] == DBNull.Value) return null;
                    return UserGroupType;
                }
                case "IsCareTeamGroupOrProvider" : {
                    if (Row["IsCareTeamGroupOrProvider"] == DBNull.Value) return null;
                    return IsCareTeamGroupOrProvider;
                }
    		// Names not listed here are handed to the base class.
    		default : return base.GetProperty(propName);
    		}
        }

        #endregion IsDBNullValue, IsComplete, and GetProperty
        }
}
