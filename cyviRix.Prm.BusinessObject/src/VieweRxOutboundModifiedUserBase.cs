/*
 * Wraps rows of a view that pair an eRxOutboundUid with a UserUid as entity objects. The entity
 * also resolves the related eRxOutbound through that key, either via the registered relation or by
 * a preferred-rules load in the context.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region VieweRxOutboundModifiedUserBase
	
	/// <summary>
	/// Two-column entity with getters only, except the eRxOutbound relation setters.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute()]
	
	public class VieweRxOutboundModifiedUserBase : EntityObject<VieweRxOutboundModifiedUser>
	{
		#region Constructors
		
		/// <summary>
		/// Registers the "eRxOutbound" relation using only the map's relation info, so the getter
		/// below can pass that name to GetRelatedObject.
		/// </summary>
		public VieweRxOutboundModifiedUserBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			bool b = IsCreated;

			AddRelation("eRxOutbound", EntityMap.GetRelationInfo("eRxOutbound"));
		}
		
		#endregion

        public virtual System.Guid eRxOutboundUid { get { return GetRowValue<System.Guid>("eRxOutboundUid", false); } }
		public virtual System.Guid UserUid { get { return GetRowValue<System.Guid>("UserUid", false); } }

		#region eRxOutbound

		/// <summary>
		/// Reads the key under the read lock and resolves the related object outside it; a DBNull
		/// key gives null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.eRxOutbound eRxOutbound
		{
			get
			{
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){ return Row["eRxOutboundUid"];});
                
				if(uid != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.eRxOutbound)GetRelatedObject("eRxOutbound", uid);
				}
				
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
			}
		}

		/// <summary>
		/// Runs the DBNull check and the LoadRules.Preferred lookup together inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.eRxOutbound eRxOutboundPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object uid = this.Row["eRxOutboundUid"];
					if (uid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.eRxOutbound>((Guid)uid, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
                }
                );
			}
			set
			{
				SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");			
			}
		}

		#endregion
		#region Overridden methods
		/// <summary>
		/// True only when eRxOutboundUid or UserUid is DBNull; any other name returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate()
				{
					switch(propName)
					{
						case "eRxOutboundUid":
							return Row["eRxOutboundUid"] == DBNull.Value;
						case "UserUid":
							return Row["UserUid"] == DBNull.Value;
						default:
							break;
					}
					return false;
				});
		}
			
		/// <summary>
		/// Only eRxOutboundUid must hold a value; UserUid is not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
				(Row["eRxOutboundUid"] != DBNull.Value) );
			}
		}

		/// <summary>
		/// Both columns are Guids and are returned without a DBNull check. The relation name
		/// returns the related eRxOutbound, and other names go to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxOutboundUid":
					return eRxOutboundUid;
				case "UserUid":
					return UserUid;
				case "eRxOutbound":
					return eRxOutbound;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion Overridden methods
	}
	#endregion
}
