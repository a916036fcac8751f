/*
 * Maps one row of the ListNCPDPReasonCode table onto typed properties, and reads and writes column
 * values through the base entity helpers or through the row under the context's per-table
 * read/write locks. The constructor fills defaults into a newly created row. The typed properties
 * hold the per-column rules, such as nullable access to ReasonCodeHierarchy and UTC storage of
 * LastModifiedDate. GetProperty, SetProperty and IsDBNullValue let callers reach the same columns
 * by name, and they turn DBNull into null and null back into DBNull.
 */
#region Using directives

using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNCPDPReasonCodeBase : EntityObject<ListNCPDPReasonCode>
    {
        public ListNCPDPReasonCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
			// Defaults go only into columns that are still DBNull when IsCreated is true, so
			// values the caller already put in the row are kept. NCPDPReasonCodeUid gets a fresh
			// Guid, Inactive gets false, UserDefined gets 0 and LastModifiedDate gets the current
			// UTC time.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["NCPDPReasonCodeUid"] == DBNull.Value)
						Row["NCPDPReasonCodeUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)0;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
        }

        public virtual System.Guid NCPDPReasonCodeUid
        {
            get { return GetRowValue<System.Guid>("NCPDPReasonCodeUid", false); }
            set { SetRowValue<System.Guid>("NCPDPReasonCodeUid", value, true); }
        }
        
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        
        public virtual System.String Code
        {
            get { return GetRowValue<System.String>("Code", true); }
            set { SetRowValue<System.String>("Code", value, true); }
        }
        
        public virtual System.String Description
        {
            get { return GetRowValue<System.String>("Description", true); }
            set { SetRowValue<System.String>("Description", value, true); }
        }
        
        public virtual System.Int32 ReasonCodeHierarchy
        {
            get { return GetRowValue<System.Int32>("ReasonCodeHierarchy", false); }
            set { SetRowValue<System.Int32>("ReasonCodeHierarchy", value, false); }
        }

        /// <summary>
        /// Nullable view of ReasonCodeHierarchy: a DBNull cell reads as null, and assigning null
        /// writes DBNull. Any other value goes through the plain Int32 property.
        /// </summary>
        public virtual System.Nullable<System.Int32> ReasonCodeHierarchyNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
					object v = base.Row["ReasonCodeHierarchy"];
					// The row is checked for DBNull before the typed getter is called, so a null
					// cell never reaches the Int32 conversion.
					return v == DBNull.Value ? (System.Nullable<System.Int32>)null : this.ReasonCodeHierarchy;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (!value.HasValue)
						base.Row["ReasonCodeHierarchy"] = DBNull.Value;
					else
						this.ReasonCodeHierarchy = value.Value;
                });
            }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        
        /// <summary>
        /// The value is stored in UTC and returned in local time. DateTime.MinValue passes through
        /// both ways unchanged, so that sentinel is never shifted out of range. For example, on a
        /// machine at UTC+2, setting 10:00 local stores 08:00, and reading it back gives 10:00
        /// again.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return time == DateTime.MinValue ? time : time.ToLocalTime();
            }
            set
            {
                DateTime time = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                // ToUniversalTime treats a value of Unspecified kind as local time before it
                // converts it.
                SetRowValue<System.DateTime>("LastModifiedDate", time == DateTime.MinValue ? time : time.ToUniversalTime(), true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
		/// <summary>
		/// Reports whether the named column holds DBNull, read under the table's read lock. An
		/// unknown property name returns false; it does not throw.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
      		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      		{
				switch (propName)
				{
                    case "NCPDPReasonCodeUid" : return base.Row["NCPDPReasonCodeUid"] == DBNull.Value; 
                    case "ExternalID" : return base.Row["ExternalID"] == DBNull.Value; 
                    case "Code" : return base.Row["Code"] == DBNull.Value; 
                    case "Description" : return base.Row["Description"] == DBNull.Value; 
                    case "ReasonCodeHierarchy" : return base.Row["ReasonCodeHierarchy"] == DBNull.Value; 
                    case "Inactive" : return base.Row["Inactive"] == DBNull.Value; 
                    case "UserDefined" : return base.Row["UserDefined"] == DBNull.Value; 
                    case "LastModifiedDate" : return base.Row["LastModifiedDate"] == DBNull.Value; 
                    case "LastModifiedByUid" : return base.Row["LastModifiedByUid"] == DBNull.Value; 
				}
				return false;
      		});
		}
           
        /// <summary>
        /// True only when NCPDPReasonCodeUid, Code, Description, Inactive and UserDefined are all
        /// non-null. ExternalID, ReasonCodeHierarchy, LastModifiedDate and LastModifiedByUid are
        /// not checked here.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return 
                    Row["NCPDPReasonCodeUid"] != DBNull.Value &&
                    Row["Code"] != DBNull.Value &&
                    Row["Description"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value &&
                    Row["UserDefined"] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Name-based read. Nullable columns come back as null for DBNull, and value types are
        /// boxed. The two Guid columns go straight to their typed getters. Names that do not match
        /// a column fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				case "NCPDPReasonCodeUid" : return NCPDPReasonCodeUid;

                case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : ExternalID;

                case "Code" : return Row["Code"] == DBNull.Value ? null : Code;

                case "Description" : return Row["Description"] == DBNull.Value ? null : Description;

                case "ReasonCodeHierarchy" : return Row["ReasonCodeHierarchy"] == DBNull.Value ? null : (object)ReasonCodeHierarchy;

                case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;

                case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;

                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;

                case "LastModifiedByUid" : return LastModifiedByUid;

                default : return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Name-based write. The value is converted to the column's CLR type with
        /// Convert.ChangeType, so a string "5" becomes the Int32 5 for ReasonCodeHierarchy. A value
        /// that cannot convert, or that overflows, such as 40000 for the Int16 UserDefined, throws.
        /// For the non-Guid columns, null writes DBNull straight into the row under the write lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				// For the Guid columns, null becomes Guid.Empty rather than DBNull, so those
				// columns never get DBNull through this path.
				case "NCPDPReasonCodeUid" : NCPDPReasonCodeUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                case "ExternalID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); else ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Code" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Code"] = DBNull.Value; }); else Code = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Description" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Description"] = DBNull.Value; }); else Description = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "ReasonCodeHierarchy" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ReasonCodeHierarchy"] = DBNull.Value; }); else ReasonCodeHierarchy = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); break;
                case "Inactive" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
                case "UserDefined" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
                // A non-null date goes through the LastModifiedDate setter, so it is converted to
                // UTC before it is stored.
                case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                
                default : base.SetProperty(propName, value); break;
            }
        }
    }
}
