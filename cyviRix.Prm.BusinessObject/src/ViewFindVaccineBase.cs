/*
 * Exposes one row of the ViewFindVaccine view as an entity object with get-only typed properties
 * read through GetRowValue. StartDayNull and EndDayNull add nullable views of the two day columns;
 * they read the cell under the context's read lock keyed by the map's table name. IsDBNullValue
 * uses the same lock, and IsComplete checks four columns. GetProperty returns boxed values by
 * name, with null for database nulls on most columns.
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
    public class ViewFindVaccineBase : EntityObject<ViewFindVaccine>
    {
		public ViewFindVaccineBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			bool tmp = this.IsCreated;
			tmp.ToString();
		}

		public virtual Guid VaccineUid
        {
			get
            {
				return GetRowValue<Guid>("VaccineUid", false);
			}
		}
		public virtual Boolean Inactive
        {
			get
            {
				return GetRowValue<bool>("Inactive");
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
				return GetRowValue<String>("Name", false);
			}
		}
		public virtual Guid AgeGroupUid
        {
			get
            {
				return GetRowValue<Guid>("AgeGroupUid", false);
			}
		}
		public virtual String AgeGroupName
        {
			get
            {
				return GetRowValue<String>("AgeGroupName", false);
			}
		}
		public virtual Int32 StartDay
        {
			get
            {
				return GetRowValue<Int32>("StartDay", false);
			}
		}
        /// <summary>
        /// Reads the raw StartDay cell inside the read lock. DBNull gives an Int32? without a
        /// value. Otherwise it calls StartDay from within the same delegate, so a cell holding 30
        /// gives 30.
        /// </summary>
        public virtual Int32? StartDayNull
        {
            get
            {
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = Row["StartDay"];
                    if (v == DBNull.Value)
                        return new Nullable<Int32>();
                    return new Nullable<Int32>(StartDay);
                });
            }
        }
		public virtual Int32 EndDay
        {
			get
            {
				return GetRowValue<Int32>("EndDay", false);
			}
		}
        /// <summary>
        /// Follows the same pattern as StartDayNull for the EndDay column. For example, a DBNull
        /// cell gives HasValue false.
        /// </summary>
        public virtual Int32? EndDayNull
        {
            get
            {
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    v = Row["EndDay"];
                    if (v == DBNull.Value)
                        return new Nullable<Int32>();
                    return new Nullable<Int32>(EndDay);
                });
            }
        }
		public virtual Int32 DisplayOrder
        {
			get
            {
				return GetRowValue<Int32>("DisplayOrder");
			}
		}
		public virtual Int16 UserDefined
        {
			get
            {
				return GetRowValue<Int16>("UserDefined");
			}
		}
		public virtual String Notes
        {
			get
            {
				return GetRowValue<String>("Notes", false);
			}
		}

        /// <summary>
        /// Each known name compares its cell to DBNull under the read lock. Any other name returns
        /// false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "VaccineUid":
                        return Row["VaccineUid"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "AgeGroupUid":
                        return Row["AgeGroupUid"] == DBNull.Value;
                    case "AgeGroupName":
                        return Row["AgeGroupName"] == DBNull.Value;
                    case "StartDay":
                        return Row["StartDay"] == DBNull.Value;
                    case "EndDay":
                        return Row["EndDay"] == DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    default:
                        return false;
                }

            });
        }
        /// <summary>
        /// True only when VaccineUid, Inactive, DisplayOrder and UserDefined are all non-null.
        /// Name, age group, day range and Notes may be empty.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return  Row["VaccineUid"] != DBNull.Value &&
                        Row["Inactive"] != DBNull.Value &&
                        Row["DisplayOrder"] != DBNull.Value &&
                        Row["UserDefined"] != DBNull.Value;
            }
        }

		/// <summary>
		/// Nullable columns return null on DBNull before their getter runs, so StartDay and EndDay
		/// come back as a boxed Int32 or null. VaccineUid and AgeGroupUid skip that check and call
		/// their getters directly. Unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
        {
			switch (propName)
            {
				case "VaccineUid":
					return this.VaccineUid;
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
				case "AgeGroupUid":
					return this.AgeGroupUid;
				case "AgeGroupName":
					if (Row["AgeGroupName"] == DBNull.Value)
						return null;
					return this.AgeGroupName;
				case "StartDay":
					if (Row["StartDay"] == DBNull.Value)
						return null;
					return this.StartDay;
				case "EndDay":
					if (Row["EndDay"] == DBNull.Value)
						return null;
					return this.EndDay;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
						return null;
					return this.DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return this.UserDefined;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
