/*
 * Exposes the columns of the responsible-party view as read-only typed properties over a DataRow;
 * no property has a setter. Each plain property reads its column by name through GetRowValue. The
 * nullable SendStatementNull and SendPaperlessStatementsNull properties, GetProperty and
 * IsDBNullValue check for DBNull first, so callers can tell a missing value from a type default.
 * The nullable properties and IsDBNullValue do their reads under the context's read lock, keyed by
 * the map's table name, while IsComplete and GetProperty read Row directly.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountResponsiblePartyInfoBase : EntityObject<ViewAccountResponsiblePartyInfo>
	{
		///<summary>
		/// Used by EntityObject to create new instances of objects.
		///</summary>
		public ViewAccountResponsiblePartyInfoBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool dummyIsCreated = IsCreated;
		}	
		
		public virtual Guid AccountResponsiblePartyUid 
		{ 
			get
			{
				return GetRowValue<Guid>("AccountResponsiblePartyUid", false); 
			}
			
		}
		
		public virtual Guid ResponsiblePartyUid 
		{ 
			get
			{
				return GetRowValue<Guid>("ResponsiblePartyUid", false); 
			}
			
		}
		
		public virtual String Type 
		{ 
			get
			{
				return GetRowValue<String>("Type", false); 
			}
			
		}
		
		public virtual String FirstName 
		{ 
			get
			{
				return GetRowValue<String>("FirstName", false); 
			}
			
		}
		
		public virtual String LastName 
		{ 
			get
			{
				return GetRowValue<String>("LastName", false); 
			}
			
		}
		
		public virtual String Name 
		{ 
			get
			{
				return GetRowValue<String>("Name", false); 
			}
			
		}
		
		public virtual String Email1 
		{ 
			get
			{
				return GetRowValue<String>("Email1", false); 
			}
			
		}
		
		public virtual String Email2 
		{ 
			get
			{
				return GetRowValue<String>("Email2", false); 
			}
			
		}
		
		public virtual Boolean SendStatement 
		{ 
			get
			{
				return GetRowValue<Boolean>("SendStatement", false); 
			}
			
		}
		
		/// <summary>
		/// Does not check for null PK FK
		/// </summary>
		public virtual Boolean? SendStatementNull 
		{
			get 
			{ 
				// The DBNull test and the typed read happen inside one read lock. A DBNull column
				// gives an empty Boolean?; otherwise the value comes from SendStatement.
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, delegate {
					object nullTest = Row["SendStatement"];
					if (nullTest == DBNull.Value) return new Boolean?();
					return SendStatement; 
				});
			}
		}
		
		public virtual Int16 SendPaperlessStatements 
		{ 
			get
			{
				return GetRowValue<Int16>("SendPaperlessStatements", false); 
			}
			
		}
		
		/// <summary>
		/// Does not check for null PK FK
		/// </summary>
		public virtual Int16? SendPaperlessStatementsNull 
		{
			get 
			{ 
				// Same pattern as SendStatementNull: a DBNull column yields an empty Int16?, and
				// anything else is read through SendPaperlessStatements.
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, delegate {
					object nullTest = Row["SendPaperlessStatements"];
					if (nullTest == DBNull.Value) return new Int16?();
					return SendPaperlessStatements; 
				});
			}
		}
		
		public virtual Boolean Inactive 
		{ 
			get
			{
				// Inactive is the only property here that passes true as the second argument to
				// GetRowValue.
				return GetRowValue<Boolean>("Inactive", true); 
			}
			
		}
		
		public virtual String ExternalID 
		{ 
			get
			{
				return GetRowValue<String>("ExternalID", false); 
			}
			
		}
		
		
		/// <summary>
		/// Tests if the underlying data row's columns are all nulls, which would mean we had an outer join 
		/// that returned no rows and that this object does not really represent any data in the database.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Checks each known name against its column in turn. A name that is not one of the
			// twelve columns returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate { 
                return propName == "AccountResponsiblePartyUid" ? (Row["AccountResponsiblePartyUid"] == DBNull.Value)
                    : propName == "ResponsiblePartyUid" ? (Row["ResponsiblePartyUid"] == DBNull.Value)
                    : propName == "Type" ? (Row["Type"] == DBNull.Value)
                    : propName == "FirstName" ? (Row["FirstName"] == DBNull.Value)
                    : propName == "LastName" ? (Row["LastName"] == DBNull.Value)
                    : propName == "Name" ? (Row["Name"] == DBNull.Value)
                    : propName == "Email1" ? (Row["Email1"] == DBNull.Value)
                    : propName == "Email2" ? (Row["Email2"] == DBNull.Value)
                    : propName == "SendStatement" ? (Row["SendStatement"] == DBNull.Value)
                    : propName == "SendPaperlessStatements" ? (Row["SendPaperlessStatements"] == DBNull.Value)
                    : propName == "Inactive" ? (Row["Inactive"] == DBNull.Value)
                    : propName == "ExternalID" ? (Row["ExternalID"] == DBNull.Value)
                : false;
			});
		}
		
		/// <summary>
		/// Tests if the *object* is complete because ExistsInDB is only true for full-EO's: objects that have all their outer joins filled as well as their base columns.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only AccountResponsiblePartyUid, ResponsiblePartyUid and Inactive must be
				// non-null for the object to count as complete; all other columns may be DBNull.
				return (Row["AccountResponsiblePartyUid"] != DBNull.Value)
&& (Row["ResponsiblePartyUid"] != DBNull.Value)
&& (Row["Inactive"] != DBNull.Value);
			}				
		}
		
		/// <summary>
		/// Returns the value for the given property name
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns the boxed value, or null when a nullable column holds DBNull. The two Guid
			// key columns are returned without a DBNull check, and unknown names are passed to the
			// base class.
			switch (propName) {
				
				case "AccountResponsiblePartyUid":
					return AccountResponsiblePartyUid;
				case "ResponsiblePartyUid":
					return ResponsiblePartyUid;
				case "Type":
					if (Row["Type"] == DBNull.Value) return null;
					return Type;
				case "FirstName":
					if (Row["FirstName"] == DBNull.Value) return null;
					return FirstName;
				case "LastName":
					if (Row["LastName"] == DBNull.Value) return null;
					return LastName;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Email1":
					if (Row["Email1"] == DBNull.Value) return null;
					return Email1;
				case "Email2":
					if (Row["Email2"] == DBNull.Value) return null;
					return Email2;
				case "SendStatement":
					if (Row["SendStatement"] == DBNull.Value) return null;
					return SendStatement;
				case "SendPaperlessStatements":
					if (Row["SendPaperlessStatements"] == DBNull.Value) return null;
					return SendPaperlessStatements;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
