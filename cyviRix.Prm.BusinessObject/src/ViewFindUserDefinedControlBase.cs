/*
 * Exposes one row of the ViewFindUserDefinedControl view as a read-only typed entity whose
 * properties read columns from the base EntityObject's DataRow through GetRowValue. IsDBNullValue,
 * IsComplete and GetProperty give name-based access to the same eleven columns. SortOrderNull adds
 * a nullable view of SortOrder for callers that must tell a missing value from zero.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindUserDefinedControlBase : EntityObject<ViewFindUserDefinedControl>
	{
		public ViewFindUserDefinedControlBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated and discards the value, so the base-class getter runs during
			// construction.
			_ = IsCreated;
		}



		/// <summary>
		/// The second GetRowValue argument is true for exactly the columns IsComplete requires
		/// apart from the key (Name, Inactive, Label, UserDefined, ControlType) and false for the
		/// rest.
		/// </summary>
		public virtual Guid UserDefinedControlUid
		{
			get
			{
				return GetRowValue<Guid>("UserDefinedControlUid", false);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
		}

		public virtual string Label
		{
			get
			{
				return GetRowValue<String>("Label", true);
			}
		}

		public virtual Guid UserDefinedControlGroupUid
		{
			get
			{
				return GetRowValue<Guid>("UserDefinedControlGroupUid", false);
			}
		}

		public virtual int SortOrder
		{
			get
			{
				return GetRowValue<Int32>("SortOrder", false);
			}
		}

      /// <summary>
      /// Reads the SortOrder cell under the table's read lock and calls SortOrder only when that
      /// cell is non-null. For example, a DBNull cell yields null while a stored 3 yields 3,
      /// whereas SortOrder alone could not show the difference.
      /// </summary>
      public virtual int? SortOrderNull
      {
         get
         {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["SortOrder"];
					return v == System.DBNull.Value ? (int?)null : SortOrder;
				});
         }
      }

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
		}

		public virtual Guid ControlTypeUid
		{
			get
			{
				return GetRowValue<Guid>("ControlTypeUid", false);
			}
		}

		public virtual string ControlType
		{
			get
			{
				return GetRowValue<String>("ControlType", true);
			}
		}


		/// <summary>
		/// True only when propName is one of the eleven listed columns and its cell is DBNull; any
		/// other name returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return 
					propName == "UserDefinedControlUid" && Row["UserDefinedControlUid"] == System.DBNull.Value ||
					propName == "Name" && Row["Name"] == System.DBNull.Value ||
					propName == "ExternalID" && Row["ExternalID"] == System.DBNull.Value ||
					propName == "Notes" && Row["Notes"] == System.DBNull.Value ||
					propName == "Inactive" && Row["Inactive"] == System.DBNull.Value ||
					propName == "Label" && Row["Label"] == System.DBNull.Value ||
					propName == "UserDefinedControlGroupUid" && Row["UserDefinedControlGroupUid"] == System.DBNull.Value ||
					propName == "SortOrder" && Row["SortOrder"] == System.DBNull.Value ||
					propName == "UserDefined" && Row["UserDefined"] == System.DBNull.Value ||
					propName == "ControlTypeUid" && Row["ControlTypeUid"] == System.DBNull.Value ||
					propName == "ControlType" && Row["ControlType"] == System.DBNull.Value;
			});
		}

		/// <summary>
		/// Requires six columns to be non-null; ExternalID, Notes, UserDefinedControlGroupUid,
		/// SortOrder and ControlTypeUid are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["UserDefinedControlUid"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["Inactive"] != System.DBNull.Value &&
					Row["Label"] != System.DBNull.Value &&
					Row["UserDefined"] != System.DBNull.Value &&
					Row["ControlType"] != System.DBNull.Value;

			}
		}

		/// <summary>
		/// Nullable columns come back as null when DBNull, and value-type columns are boxed through
		/// an (object) cast; unknown names go to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{

			switch (propName)
			{
   				case "UserDefinedControlUid": return UserDefinedControlUid;
   				case "Name": return Row["Name"] != System.DBNull.Value ? Name : null;
   				case "ExternalID": return Row["ExternalID"] != System.DBNull.Value ? ExternalID : null;
   				case "Notes": return Row["Notes"] != System.DBNull.Value ? Notes : null;
   				case "Inactive": return Row["Inactive"] != System.DBNull.Value ? (object)Inactive : null;
   				case "Label": return Row["Label"] != System.DBNull.Value ? Label : null;
   				// UserDefinedControlGroupUid and ControlTypeUid, like the key, are read without a
   				// DBNull test, so their result comes straight from GetRowValue.
   				case "UserDefinedControlGroupUid": return UserDefinedControlGroupUid;
   				case "SortOrder": return Row["SortOrder"] != System.DBNull.Value ? (object)SortOrder : null;
   				case "UserDefined": return Row["UserDefined"] != System.DBNull.Value ? (object)UserDefined : null;
   				case "ControlTypeUid": return ControlTypeUid;
   				case "ControlType": return Row["ControlType"] != System.DBNull.Value ? ControlType : null;

				default:
					return base.GetProperty(propName);
			}
		}
	}
}
