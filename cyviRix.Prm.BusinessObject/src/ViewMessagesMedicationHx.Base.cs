using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.ComponentModel;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is a base class for <see cref="Neo.Framework.EntityObject"/> ViewMessagesMedicationHx that represents the 
	/// database object ViewMessagesMedicationHx.  This class is generated. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMessagesMedicationHxBase : Neo.Framework.EntityObject<ViewMessagesMedicationHx> 
    {
       	/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="aRow">DataRow that makes up this class.</param>
		/// <param name="aContext">ObjectContext that this object is within.</param>
	   	///<exclude/>
        public ViewMessagesMedicationHxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// The value is unused; reading IsCreated is what this line is for, so removing it
			// could change how the object starts.
			bool t = IsCreated;
        }

        #region Custom_Attributes

        public virtual System.Guid Uid { get { return (System.Guid) GetRowValue<System.Guid>("Uid",false);}   }         
        public virtual int Type { get { return (int) GetRowValue<int>("Type",true);}   }         
        public virtual System.String ViewXmlMessage { get { return (System.String) GetRowValue<System.String>("ViewXmlMessage",false);}   }         
        public virtual System.String XmlMessageText { get { return (System.String) GetRowValue<System.String>("XmlMessageText",false);}   }         
        public virtual System.String XmlMessage { get { return (System.String) GetRowValue<System.String>("XmlMessage",false);}   }         
        public virtual System.String RawMessage { get { return (System.String) GetRowValue<System.String>("RawMessage",false);}   }         
        public virtual int StatusCode { get { return (int) GetRowValue<int>("StatusCode",true);}   }         
        public virtual System.String Status { get { return (System.String) GetRowValue<System.String>("Status",false);}   }         
        /// <summary>
        /// DateTime.MinValue means no value and is returned as it is, because converting it to
        /// local time east of UTC would push it below the smallest DateTime.
        /// </summary>
        public virtual System.DateTime RetryTime { get { System.DateTime val =  (System.DateTime) GetRowValue<System.DateTime>("RetryTime",false); return( val == DateTime.MinValue ? val : val.ToLocalTime());}   }         
        public virtual System.Nullable<System.DateTime> RetryTimeNull
        {
            get
            {
				object val;
				// The check and the read happen under one read lock, so the row cannot change
				// between the DBNull test and the conversion.
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
				{
					val = Row["RetryTime"];
					// RetryTime alone cannot tell a null column from DateTime.MinValue; this
					// property gives null for a database null.
					if (val == DBNull.Value) return null;
					return RetryTime;
				});
            }
        }
        public virtual int RetryMinutes { get { return (int) GetRowValue<int>("RetryMinutes",false);}   }         
        public virtual System.Nullable<int> RetryMinutesNull
        {
            get
            {
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(Context.EntityObjectLock, emap.TableName, () =>
				{
					val = Row["RetryMinutes"];
					// RetryMinutes alone cannot tell a null column from 0; this property gives
					// null instead.
					if (val == DBNull.Value) return null;
					return RetryMinutes;
				});
            }
        }
        public virtual int MessageControlID { get { return (int) GetRowValue<int>("MessageControlID",false);}   }         
        public virtual System.Nullable<int> MessageControlIDNull
        {
            get
            {
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(Context.EntityObjectLock, emap.TableName, () =>
				{
					val = Row["MessageControlID"];
					// As with RetryMinutes, a database null becomes null here rather than 0.
					if (val == DBNull.Value) return null;
					return MessageControlID;
				});
            }
        }
        public virtual System.String Error { get { return (System.String) GetRowValue<System.String>("Error",false);}   }         
        public virtual System.Guid HL7PartnerMessageUid { get { return (System.Guid) GetRowValue<System.Guid>("HL7PartnerMessageUid",false);}   }         
        public virtual System.Guid HL7PartnerUid { get { return (System.Guid) GetRowValue<System.Guid>("HL7PartnerUid",false);}   }         
        public virtual System.String Name { get { return (System.String) GetRowValue<System.String>("Name",false);}   }         
        public virtual System.String MessageType { get { return (System.String) GetRowValue<System.String>("MessageType",true);}   }         
        /// <summary>
        /// Same MinValue rule as RetryTime: an unset date stays DateTime.MinValue and is not
        /// converted.
        /// </summary>
        public virtual System.DateTime LastModifiedDate { get { System.DateTime val =  (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate",true); return( val == DateTime.MinValue ? val : val.ToLocalTime());}   }         
        public virtual System.String InOut { get { return (System.String) GetRowValue<System.String>("InOut",true);}   }         
        public virtual int Reprocess { get { return (int) GetRowValue<int>("Reprocess",true);}   }         
        public virtual System.String Patient { get { return (System.String) GetRowValue<System.String>("Patient",false);}   }         
        public virtual System.String Provider { get { return (System.String) GetRowValue<System.String>("Provider",false);}   }         
        public virtual System.String ServiceSite { get { return (System.String) GetRowValue<System.String>("ServiceSite",false);}   }         
        public virtual System.String Description { get { return (System.String) GetRowValue<System.String>("Description",false);}   }         
        public virtual System.String Pharmacy { get { return (System.String) GetRowValue<System.String>("Pharmacy",false);}   }         
        public virtual System.Guid VisitUid { get { return (System.Guid) GetRowValue<System.Guid>("VisitUid",false);}   }         
        public virtual System.Guid PatientUid { get { return (System.Guid) GetRowValue<System.Guid>("PatientUid",false);}   }         
        public virtual System.Guid ProviderUid { get { return (System.Guid) GetRowValue<System.Guid>("ProviderUid",false);}   }         
        public virtual System.Guid ServiceSiteUid { get { return (System.Guid) GetRowValue<System.Guid>("ServiceSiteUid",false);}   }         
        public virtual System.Guid PharmacyUid { get { return (System.Guid) GetRowValue<System.Guid>("PharmacyUid",false);}   }         
		#endregion
      
        /// <summary>
        /// Check is value is null.
        /// </summary>
        /// <remarks>
        /// The result can be used to determine if you want to throw exception or not while getting property value 
        /// which is null in database or dataset so that you can set empty or create a new instance.
        /// </remarks>
        /// <exclude/>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
            {
                // The chain tests names in order and ends with PharmacyUid, so any name not listed
                // returns false rather than throwing.
                return  propName == "Uid" ? Row["Uid"] == DBNull.Value : propName == "Type" ? Row["Type"] == DBNull.Value : propName == "ViewXmlMessage" ? Row["ViewXmlMessage"] == DBNull.Value : propName == "XmlMessageText" ? Row["XmlMessageText"] == DBNull.Value : propName == "XmlMessage" ? Row["XmlMessage"] == DBNull.Value : propName == "RawMessage" ? Row["RawMessage"] == DBNull.Value : propName == "StatusCode" ? Row["StatusCode"] == DBNull.Value : propName == "Status" ? Row["Status"] == DBNull.Value : propName == "RetryTime" ? Row["RetryTime"] == DBNull.Value : propName == "RetryMinutes" ? Row["RetryMinutes"] == DBNull.Value : propName == "MessageControlID" ? Row["MessageControlID"] == DBNull.Value : propName == "Error" ? Row["Error"] == DBNull.Value : propName == "HL7PartnerMessageUid" ? Row["HL7PartnerMessageUid"] == DBNull.Value : propName == "HL7PartnerUid" ? Row["HL7PartnerUid"] == DBNull.Value : propName == "Name" ? Row["Name"] == DBNull.Value : propName == "MessageType" ? Row["MessageType"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "InOut" ? Row["InOut"] == DBNull.Value : propName == "Reprocess" ? Row["Reprocess"] == DBNull.Value : propName == "Patient" ? Row["Patient"] == DBNull.Value : propName == "Provider" ? Row["Provider"] == DBNull.Value : propName == "ServiceSite" ? Row["ServiceSite"] == DBNull.Value : propName == "Description" ? Row["Description"] == DBNull.Value : propName == "Pharmacy" ? Row["Pharmacy"] == DBNull.Value : propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value : propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value : propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value : propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value : propName == "PharmacyUid" && Row["PharmacyUid"] == DBNull.Value;
            });
        }


        /// <summary>
        /// Gets whether all the required for fields (i.e. <see cref="DataColumn.AllowDBNull"/> is <c>false</c>) are populated.
        /// </summary>
        ///<exclude/>
        public override bool IsComplete
        {
            get
            {
                // This list is checked without a read lock and is not the same as the required set
                // in the map: it adds StatusCode, MessageType, PatientUid and ProviderUid and
                // leaves out HL7PartnerUid and LastModifiedDate.
                return Row["Uid"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["StatusCode"] != DBNull.Value && Row["HL7PartnerMessageUid"] != DBNull.Value && Row["MessageType"] != DBNull.Value && Row["InOut"] != DBNull.Value && Row["Reprocess"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["ProviderUid"] != DBNull.Value;
            }
        }
        
        ///<exclude/>
		public override object GetProperty(string propName)
		{
			// Nullable columns give null for a database null; the Guid columns are returned
			// without that check and so never give null here.
			switch (propName)
			{ 
				case "Uid": return Uid;
				case "Type": if (Row["Type"] == DBNull.Value) return null; else return (object) Type;
				case "ViewXmlMessage": if (Row["ViewXmlMessage"] == DBNull.Value) return null; else return (object) ViewXmlMessage;
				case "XmlMessageText": if (Row["XmlMessageText"] == DBNull.Value) return null; else return (object) XmlMessageText;
				case "XmlMessage": if (Row["XmlMessage"] == DBNull.Value) return null; else return (object) XmlMessage;
				case "RawMessage": if (Row["RawMessage"] == DBNull.Value) return null; else return (object) RawMessage;
				case "StatusCode": if (Row["StatusCode"] == DBNull.Value) return null; else return (object) StatusCode;
				case "Status": if (Row["Status"] == DBNull.Value) return null; else return (object) Status;
				case "RetryTime": if (Row["RetryTime"] == DBNull.Value) return null; else return (object) RetryTime;
				case "RetryMinutes": if (Row["RetryMinutes"] == DBNull.Value) return null; else return (object) RetryMinutes;
				case "MessageControlID": if (Row["MessageControlID"] == DBNull.Value) return null; else return (object) MessageControlID;
				case "Error": if (Row["Error"] == DBNull.Value) return null; else return (object) Error;
				case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
				case "HL7PartnerUid": return HL7PartnerUid;
				case "Name": if (Row["Name"] == DBNull.Value) return null; else return (object) Name;
				case "MessageType": if (Row["MessageType"] == DBNull.Value) return null; else return (object) MessageType;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return (object) LastModifiedDate;
				case "InOut": if (Row["InOut"] == DBNull.Value) return null; else return (object) InOut;
				case "Reprocess": if (Row["Reprocess"] == DBNull.Value) return null; else return (object) Reprocess;
				case "Patient": if (Row["Patient"] == DBNull.Value) return null; else return (object) Patient;
				case "Provider": if (Row["Provider"] == DBNull.Value) return null; else return (object) Provider;
				case "ServiceSite": if (Row["ServiceSite"] == DBNull.Value) return null; else return (object) ServiceSite;
				case "Description": if (Row["Description"] == DBNull.Value) return null; else return (object) Description;
				case "Pharmacy": if (Row["Pharmacy"] == DBNull.Value) return null; else return (object) Pharmacy;
				case "VisitUid": return VisitUid;
				case "PatientUid": return PatientUid;
				case "ProviderUid": return ProviderUid;
				case "ServiceSiteUid": return ServiceSiteUid;
				case "PharmacyUid": return PharmacyUid;
			}

			// A name not listed is passed to the base class, which decides whether to throw or
			// return something else.
			return base.GetProperty(propName);
		}
	}

	/// <summary>
    /// This class is a base class for <see cref="Neo.Framework.ObjectRelationBase" /> ViewMessagesMedicationHx that represents
	/// the database object ViewMessagesMedicationHx.  This class is generated. 
	/// </summary>
	/// <seealso cref="ViewMessagesMedicationHx">ViewMessagesMedicationHx</seealso>
	[ExcludeFromCodeCoverage]
    public class ViewMessagesMedicationHxRelation : ObjectRelationBase<ViewMessagesMedicationHx>
	{  
	    /// <summary>
        /// Constructor to create a new instance of a relationship and initializes with the specified IEntityObject and the relation name..
        /// </summary>
	    /// <param name="eo">The parent instance object containing the relation objects.</param>
	    /// <param name="aRelation">The relation name used to locate the relation.</param> 
        ///<exclude/>
		public ViewMessagesMedicationHxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

	    /// <summary>
        /// Constructor to create a new instance of a relationship and initializes with the specified IEntityObject and the relation name.  In addition it will assign the update rule and delete rule.
        /// </summary>
	    /// <param name="eo">The parent instance object containing the relation objects.</param>
	    /// <param name="aRelation">The relation name used to locate the relation.</param>
        /// <param name="updateRule">The rule for managing update propagation to this relation.</param>
        /// <param name="deleteRule">The rule for managing delete propagation to this relation.</param> 
        ///<exclude/>
	    public ViewMessagesMedicationHxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        
		#region strongly typed GetList methods
		/// <summary>
		/// Returns an unmodifeable list of ViewMessagesMedicationHx that a ViewMessagesMedicationHx has.
		/// </summary>
		public IEntityObjectList<ViewMessagesMedicationHx> GetReadOnlyList()
		{
			// A new list is filled each time, so changing the returned list does not change the
			// relation's own contents.
			IEntityObjectList<ViewMessagesMedicationHx> types = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesMedicationHx>();
			base.CopyToListAndMakeReadOnly(types);
			return types;
		}

		/// <summary>
		/// Returns a user sorted list of ViewMessagesMedicationHx that a ViewMessagesMedicationHx has.
		/// </summary>
		/// <param name="propName">The property name to use for sorting.</param>
		/// <param name="dir">Direction to sort (ascend or descend).</param>
		public IEntityObjectList<ViewMessagesMedicationHx> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// The sort uses a single property and works on a copy, so the relation's own order
			// stays as it was.
			IEntityObjectList<ViewMessagesMedicationHx> types = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesMedicationHx>();
			base.CopyToListAndSort(types,propName, dir);
			return types;
		}
		
		/// <summary>
		/// Returns a user sorted list of ViewMessagesMedicationHx that a ViewMessagesMedicationHx has.
		/// </summary>
		/// <param name="propertyNames">The property names to use for sorting.</param>
		/// <param name="dir">Direction to sort (ascend or descend).</param>
		public IEntityObjectList<ViewMessagesMedicationHx> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// The names are applied in order, and the first name takes priority when sorting.
			IEntityObjectList<ViewMessagesMedicationHx> types = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesMedicationHx>();
			base.CopyToListAndSort(types, propertyNames, dir);
			return types;
		}
		
		/// <summary>
		/// Returns a user sorted list of ViewMessagesMedicationHx that a ViewMessagesMedicationHx has.
		/// </summary>
		/// <param name="comparer">The instance of <see cref="System.Collections.IComparer"/> that is used for comparison.</param>
		public IEntityObjectList<ViewMessagesMedicationHx> GetSortedList(IComparer comparer)
		{
			// The comparer must accept these objects, because the sort compares them with it
			// directly.
			IEntityObjectList<ViewMessagesMedicationHx> types = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesMedicationHx>();
			base.CopyToListAndSort(types, comparer);
			return types;
		}

        ///<exclude/>
		public new IEntityObjectList<ViewMessagesMedicationHx> Find(string qualifierFormat, params object[] parameters)
		{
            // This hides the base Find only to cast the result to the typed list; the query itself
            // runs in the base class.
            return (IEntityObjectList<ViewMessagesMedicationHx>)base.Find(qualifierFormat, parameters);
		}
		#endregion
    }
}
