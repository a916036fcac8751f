namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	using System.Xml.Serialization;



	/// <summary>
	/// The base object class for ViewFindHxRelationship.<br/>
	/// <br/>
	/// Summary: This view object is for property page hx relationship find.<br/>
	/// Usage: The following code snippet demonstrates how to create (add), <br/>
	/// retrieve (find), update (modify) and delete (remove) instances of this EntityObject.<br/>
	/// <br/>
	/// This table maps to the ViewFindHxRelationship Object.<br/>
	/// <br/>
	/// Add:<br/>
	/// ViewFindHxRelationship entityobject = new ViewFindHxRelationship(aContext);<br/>
	/// entityobject.Save();<br/>
	/// <br/>
	/// Find:<br/>
	/// CriteriaWhere criteria = new CriteriaWhere();<br/>
	/// criteria.And(ViewFindHxRelationship.HxRelationshipUidProp, propertyvalue);<br/>
	/// IEntityObjectList&lt;ViewFindHxRelationship&gt; list = aContext.FetchEntityList&lt;ViewFindHxRelationship&gt;(aContext, criteria);<br/>
	/// <br/>
	/// Modify:<br/>
	/// ViewFindHxRelationship entityobject = (ViewFindHxRelationship) aEntityObject;<br/>
	/// entityobject.Save();<br/>
	/// <br/>
	/// Delete:<br/>
	/// ViewFindHxRelationship entityobject = (ViewFindHxRelationship) aEntityObject;<br/>
	/// entityobject.Remove();<br/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewFindHxRelationshipBase : EntityObject<ViewFindHxRelationship>
	{

		#region constructor 
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ViewFindHxRelationshipBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){bool a = IsCreated;}
		#endregion


		#region public properties
		/// <summary>
		/// Primary Key column that is part of the HxRelationshipUid table.
		/// NOT NULL : 
		/// </summary>
		public virtual System.Guid HxRelationshipUid 
		{ 
			// The false argument is kept as generated; what GetRowValue does with it is decided in
			// the base class.
			get { return GetRowValue<System.Guid>("HxRelationshipUid", false); }
		}

		/// <summary>
		/// property for the DegreeRelatedUid column.
		/// Maps to the DegreeRelatedUid table. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual System.Guid DegreeRelatedUid 
		{ 
			get { return GetRowValue<System.Guid>("DegreeRelatedUid", false); }
		}

		/// <summary>
		/// property for the ExternalID column.
		/// Maps to the ExternalID table. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string ExternalID 
		{ 
			get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// property for the Name column.
		/// Maps to the Name table. 
		/// Size of 50.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string Name 
		{ 
			get { return GetRowValue<string>("Name", true); }
		}

		/// <summary>
		/// property for the Notes column.
		/// Maps to the Notes table. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string Notes 
		{ 
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// property for the AllowMaternalPaternal column.
		/// Maps to the AllowMaternalPaternal column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool AllowMaternalPaternal
		{
			get { return GetRowValue<System.Boolean>("AllowMaternalPaternal", true); }
		}

		/// <summary>
		/// property for the AllowMultipleUsage column.
		/// Maps to the AllowMultipleUsage column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool AllowMultipleUsage
		{
			get { return GetRowValue<System.Boolean>("AllowMultipleUsage", true); }
		}

		/// <summary>
		/// property for the SnomedConceptID column.
		/// Maps to the SnomedConceptID table. 
		/// Size of 15.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string SnomedConceptID 
		{ 
			get { return GetRowValue<string>("SnomedConceptID", false); }
		}

		/// <summary>
		/// property for the MaternalSnomedConceptID column.
		/// Maps to the MaternalSnomedConceptID table. 
		/// Size of 15.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string MaternalSnomedConceptID 
		{ 
			get { return GetRowValue<string>("MaternalSnomedConceptID", false); }
		}

		/// <summary>
		/// property for the PaternalSnomedConceptID column.
		/// Maps to the PaternalSnomedConceptID table. 
		/// Size of 15.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string PaternalSnomedConceptID 
		{ 
			get { return GetRowValue<string>("PaternalSnomedConceptID", false); }
		}

		/// <summary>
		/// property for the UserDefined column.
		/// Maps to the UserDefined column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
		}

		/// <summary>
		/// property for the Inactive column.
		/// Maps to the Inactive column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}

		/// <summary>
		/// property for the LastModifiedByUid column.
		/// Maps to the LastModifiedByUid column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}

		/// <summary>
		/// property for the LastModifiedDate column.
		/// Maps to the LastModifiedDate column in the table associated with this object. 
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// A DBNull or unset value comes back as DateTime.MinValue and is returned as is,
				// because converting it to local time could move it out of range.
				DateTime dateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dateTime == DateTime.MinValue)
					return dateTime;
				else
					return(dateTime.ToLocalTime()); 
			}
		}

		/// <summary>
		/// property for the DegreeRelatedName column.
		/// Maps to the DegreeRelatedName table. 
		/// Size of 50.
		/// NOT NULL : The client application must enforce the column constraint
		/// </summary>
		public virtual string DegreeRelatedName 
		{ 
			get { return GetRowValue<string>("DegreeRelatedName", false); }
		}

		#endregion

		/// <summary>
		/// Answers per property name under the table read lock; an unknown name returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
				()=>
				{
					switch(propName)
					{
						case "HxRelationshipUid" : return Row["HxRelationshipUid"] is DBNull;
						case "DegreeRelatedUid" : return Row["DegreeRelatedUid"] is DBNull;
						case "ExternalID" : return Row["ExternalID"] is DBNull;
						case "Name" : return Row["Name"] is DBNull;
						case "Notes" : return Row["Notes"] is DBNull;
						case "AllowMaternalPaternal" : return Row["AllowMaternalPaternal"] is DBNull;
						case "AllowMultipleUsage" : return Row["AllowMultipleUsage"] is DBNull;
						case "SnomedConceptID" : return Row["SnomedConceptID"] is DBNull;
						case "MaternalSnomedConceptID" : return Row["MaternalSnomedConceptID"] is DBNull;
						case "PaternalSnomedConceptID" : return Row["PaternalSnomedConceptID"] is DBNull;
						case "UserDefined" : return Row["UserDefined"] is DBNull;
						case "Inactive" : return Row["Inactive"] is DBNull;
						case "LastModifiedByUid" : return Row["LastModifiedByUid"] is DBNull;
						case "LastModifiedDate" : return Row["LastModifiedDate"] is DBNull;
						case "DegreeRelatedName" : return Row["DegreeRelatedName"] is DBNull;
						default: return false;
					}
				});
		}


		#region Public Write Methods
		#endregion


		#region Other Public Methods
		/// <summary>
		/// use the IsComplete property to check if there are any null columns in this row which are prohibited by the database.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// DegreeRelatedUid and LastModifiedByUid are not checked, so a row lacking them
				// still counts as complete.
				return (!(Row["HxRelationshipUid"] is DBNull) &&
					 !(Row["Name"] is DBNull) &&
					 !(Row["AllowMaternalPaternal"] is DBNull) &&
					 !(Row["AllowMultipleUsage"] is DBNull) &&
					 !(Row["UserDefined"] is DBNull) &&
					 !(Row["Inactive"] is DBNull));
			}
		}

		/// <summary>
		/// Returns null for DBNull cells so callers get a value or null instead of a default.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "HxRelationshipUid" :
					return HxRelationshipUid;			
				// DegreeRelatedUid and LastModifiedByUid are read without a DBNull check, unlike
				// the other columns here.
				case "DegreeRelatedUid" :
					return DegreeRelatedUid;			
				case "ExternalID" :
					if(Row["ExternalID"] is DBNull)
						return null;
					else
						return ExternalID;			
				case "Name" :
					if(Row["Name"] is DBNull)
						return null;
					else
						return Name;			
				case "Notes" :
					if(Row["Notes"] is DBNull)
						return null;
					else
						return Notes;			
				case "AllowMaternalPaternal" :
					if(Row["AllowMaternalPaternal"] is DBNull)
						return null;
					else
						return AllowMaternalPaternal;			
				case "AllowMultipleUsage" :
					if(Row["AllowMultipleUsage"] is DBNull)
						return null;
					else
						return AllowMultipleUsage;			
				case "SnomedConceptID" :
					if(Row["SnomedConceptID"] is DBNull)
						return null;
					else
						return SnomedConceptID;			
				case "MaternalSnomedConceptID" :
					if(Row["MaternalSnomedConceptID"] is DBNull)
						return null;
					else
						return MaternalSnomedConceptID;			
				case "PaternalSnomedConceptID" :
					if(Row["PaternalSnomedConceptID"] is DBNull)
						return null;
					else
						return PaternalSnomedConceptID;			
				case "UserDefined" :
					if(Row["UserDefined"] is DBNull)
						return null;
					else
						return UserDefined;			
				case "Inactive" :
					if(Row["Inactive"] is DBNull)
						return null;
					else
						return Inactive;			
				case "LastModifiedByUid" :
					return LastModifiedByUid;			
				// A null cell returns null; otherwise the value comes through LastModifiedDate and
				// is shown in local time.
				case "LastModifiedDate" :
					if(Row["LastModifiedDate"] is DBNull)
						return null;
					else
						return LastModifiedDate;			
				case "DegreeRelatedName" :
					if(Row["DegreeRelatedName"] is DBNull)
						return null;
					else
						return DegreeRelatedName;			
				// Names that are not columns of this view are passed to the base class.
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion
	}
}
