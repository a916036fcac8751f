/*
 * Read-only entity wrapper over one ViewAccountResponsiblePartySendStatement row, exposing the
 * statement flags, their comments, and a link to the AccountResponsibleParty named by
 * AccountResponsiblePartyUid. Plain getters go through GetRowValue. The nullable variants and the
 * relation getters read the raw DataRow inside the context's read lock for this table, so DBNull
 * can be told apart from a value. The relation is registered in the constructor, before any getter
 * can ask for it.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartySendStatementBase : EntityObject<ViewAccountResponsiblePartySendStatement> 
	{
		
		public ViewAccountResponsiblePartySendStatementBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var dummy = IsCreated; // force IsCreated to evaluate

			// Registers the AccountResponsibleParty relation from the entity map's relation info,
			// with Rule.None for both update and delete; GetRelatedObject below uses this same
			// relation name.
			AddRelation<AccountResponsibleParty>("AccountResponsibleParty", base.EntityMap.GetRelationInfo("AccountResponsibleParty"), new ObjectRelationBase<AccountResponsibleParty>(this, "AccountResponsibleParty", Rule.None, Rule.None));
		}

		// Basic Properties
		 

		public virtual Guid AccountResponsiblePartyUid
		{
			get {return GetRowValue<Guid>("AccountResponsiblePartyUid", false); }
		}

		public virtual bool SendStatement
		{
			get {return GetRowValue<bool>("SendStatement", false); }
		}

		public virtual bool? SendStatementNull
		{
			// Returns null when the column holds DBNull and otherwise the SendStatement value, so
			// callers can tell a missing flag apart from a stored one.
			get {return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["SendStatement"]; return v == DBNull.Value ? (bool?)null : SendStatement; });}
		}

		public virtual string SendStatementComment
		{
			get {return GetRowValue<string>("SendStatementComment", false); }
		}

		public virtual bool SendPaperlessStatements
		{
			get {return GetRowValue<bool>("SendPaperlessStatements", false); }
		}

		public virtual bool? SendPaperlessStatementsNull
		{
			get {return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var v = Row["SendPaperlessStatements"]; return v == DBNull.Value ? (bool?)null : SendPaperlessStatements; });}
		}

		public virtual string SendPaperlessStatementsComment
		{
			get {return GetRowValue<string>("SendPaperlessStatementsComment", false); }
		}

		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get 
			{
				// Only the key read happens under the read lock; the related object is fetched
				// after the lock is released, and a DBNull key gives null without any lookup.
				var key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["AccountResponsiblePartyUid"]; });
				return key == DBNull.Value ? (AccountResponsibleParty)null : (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", key);
			}
			// Passes the related party and the AccountResponsiblePartyUid column name on both
			// sides to SetRelatedObject; the Preferred property below uses the same setter call.
			set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
		}

		/// <summary>
		/// Unlike AccountResponsibleParty, this loads the party from the context table with
		/// LoadRules.Preferred, while the read lock is still held.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get 
			{
			 	return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  { var key = this.Row["AccountResponsiblePartyUid"]; return key == DBNull.Value ? (AccountResponsibleParty)null : Context.GetObjectFromTable<AccountResponsibleParty>(key, ObjectContext.LoadRules.Preferred); });
		}
			set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
		}


		/// <summary>
		/// Unknown names, including the AccountResponsibleParty relation name, return false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			 propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value : 
 propName == "SendStatement" ? Row["SendStatement"] == DBNull.Value : 
 propName == "SendStatementComment" ? Row["SendStatementComment"] == DBNull.Value : 
 propName == "SendPaperlessStatements" ? Row["SendPaperlessStatements"] == DBNull.Value : 
 propName == "SendPaperlessStatementsComment" ? Row["SendPaperlessStatementsComment"] == DBNull.Value : 
								false);
		}
	    
		/// <summary>
		/// Only the key must be present; the flag and comment columns may all be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				return
 					Row["AccountResponsiblePartyUid"] != DBNull.Value; 
			}
		}
		

		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				case "AccountResponsiblePartyUid":
					return AccountResponsiblePartyUid;		

				case "SendStatement":
					if(Row["SendStatement"] == DBNull.Value) return null;
					return SendStatement;
								

				case "SendStatementComment":
					if(Row["SendStatementComment"] == DBNull.Value) return null;
					return SendStatementComment;
								

				case "SendPaperlessStatements":
					if(Row["SendPaperlessStatements"] == DBNull.Value) return null;
					return SendPaperlessStatements;
								

				case "SendPaperlessStatementsComment":
					if(Row["SendPaperlessStatementsComment"] == DBNull.Value) return null;
					return SendPaperlessStatementsComment;
								

				// The relation is also reachable by name; it returns null when the key column is
				// DBNull.
				case "AccountResponsibleParty":
					return this.AccountResponsibleParty;
								
				default:
					return base.GetProperty(propName);
			}
		}

	}
}
