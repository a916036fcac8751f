/*
 * Exposes one row of the ViewFindUserGroup view as an entity object with get-only typed properties
 * read from its DataRow through GetRowValue. IsDBNullValue inspects cells under the context's read
 * lock, keyed by the map's table name. IsComplete requires the same three columns that
 * ViewFindUserGroupMap marks as required. GetProperty returns boxed values by name, turning
 * database nulls into null for most columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindUserGroupBase : EntityObject<ViewFindUserGroup>
    {
		public ViewFindUserGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			Boolean tmp = IsCreated;
			tmp.ToString();
		}

		public virtual Guid UserGroupUid
        {
			get
            {
				return GetRowValue<Guid>("UserGroupUid", false);
			}
		}
		public virtual Boolean Inactive
        {
			get
            {
				return GetRowValue<Boolean>("Inactive");
			}
		}
		public virtual String ExternalID
        {
			get
            {
				return GetRowValue<String>("ExternalID", false);
			}
		}
		public virtual String Name
        {
			get
            {
				return GetRowValue<String>("Name");
			}
		}
		public virtual String Notes
        {
			get
            {
				return GetRowValue<String>("Notes", false);
			}
		}
		public virtual Guid UserGroupTypeUid
        {
			get
            {
				return GetRowValue<Guid>("UserGroupTypeUid", false);
			}
		}
		public virtual String UserGroupType
        {
			get
            {
				return GetRowValue<String>("UserGroupType", false);
			}
		}

        /// <summary>
        /// Checks the cell inside a read lock on this view's table. Names that are not columns of
        /// this view return false instead of throwing.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "UserGroupUid":
                        return Row["UserGroupUid"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserGroupTypeUid":
                        return Row["UserGroupTypeUid"] == DBNull.Value;
                    case "UserGroupType":
                        return Row["UserGroupType"] == DBNull.Value;
                    default:
                        return false;
                }

            });
        }
        /// <summary>
        /// True only when UserGroupUid, Inactive and Name all hold values. ExternalID, Notes and
        /// the two type columns may be null.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return  Row["UserGroupUid"] != DBNull.Value &&
                        Row["Inactive"] != DBNull.Value &&
                        Row["Name"] != DBNull.Value;
            }
        }

		/// <summary>
		/// For most columns, a DBNull cell returns null before the typed getter runs. UserGroupUid
		/// and UserGroupTypeUid call their getters directly, so their result is whatever
		/// GetRowValue gives. Unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
        {
			switch (propName)
            {
				case "UserGroupUid":
					return this.UserGroupUid;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return this.Inactive;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					return this.Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				case "UserGroupTypeUid":
					return this.UserGroupTypeUid;
				case "UserGroupType":
					if (Row["UserGroupType"] == DBNull.Value)
						return null;
					return this.UserGroupType;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
