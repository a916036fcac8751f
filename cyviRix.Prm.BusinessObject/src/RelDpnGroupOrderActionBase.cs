/*
 * Wraps one DataRow of the RelDpnGroupOrderAction table as a typed entity. Each column is exposed
 * as a property that reads and writes the row through the base class's GetRowValue and SetRowValue
 * helpers. Each foreign-key column also gets two navigation properties that resolve the referenced
 * entity through the ObjectContext. The constructor fills defaults into a newly created row and
 * registers the relations by name, so the relation fields exist before anything reads them. Most
 * direct row access is wrapped in the context's per-table read or write lock. GetProperty,
 * SetProperty, IsDBNullValue and IsComplete give string-keyed access to the same columns, mapping
 * DBNull to null for the bool, short, enum, string and date columns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDpnGroupOrderActionBase : EntityObject<RelDpnGroupOrderAction>
	{
		/// <summary>
		/// Takes the backing row and the context whose EntityObjectLock guards it. Defaults are
		/// filled only when IsCreated is true, so rows that already exist keep whatever values they
		/// hold.
		/// </summary>
		public RelDpnGroupOrderActionBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Each default is written only where the column is still DBNull, so values a
				// caller already put on the row survive. All seven checks share one write lock on
				// this table, so readers that take the table's read lock do not see a
				// half-defaulted row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (base.Row["RelDpnGroupOrderActionUid"] == System.DBNull.Value)
					{
						base.Row["RelDpnGroupOrderActionUid"] = System.Guid.NewGuid();
					}
					if (base.Row["Inactive"] == System.DBNull.Value)
					{
						base.Row["Inactive"] = false;
					}
					if (base.Row["UserDefined"] == System.DBNull.Value)
					{
						base.Row["UserDefined"] = 1;
					}
					if (base.Row["OrderActionTime"] == System.DBNull.Value)
					{
						// 3 is OrderActionTimes.CloseNote under the enum below, where SaveNote is
						// 0, CompleteNote 1, SendOrder 2 and CloseNote 3.
						base.Row["OrderActionTime"] = 3;
					}
					if (base.Row["OrderActionTable"] == System.DBNull.Value)
					{
						// 0 is OrderActionTables.ListMessageType.
						base.Row["OrderActionTable"] = 0;
					}
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The date is stored in UTC. The LastModifiedDate getter converts it to
						// local time on every read.
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if (base.Row["DisplayOrder"] == System.DBNull.Value)
					{
						base.Row["DisplayOrder"] = 0;
					}
				});
			}
			// Each collection relation field is assigned before its AddRelation call because
			// AddRelation's third argument is the property that returns that field. Swapping the
			// two lines would register null. The failure self-relation passes Rule.None for both
			// rules, while the attachment and visit-procedure relations pass Rule.Cascade as the
			// second rule.
			_RelDpnGroupOrderActionFailureRelDpnGroupOrderAction = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionFailureRelDpnGroupOrderAction", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelDpnGroupOrderAction>("RelDpnGroupOrderActionFailureRelDpnGroupOrderAction", EntityMap.GetRelationInfo("RelDpnGroupOrderActionFailureRelDpnGroupOrderAction"), RelDpnGroupOrderActionFailureRelDpnGroupOrderAction);
			_RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction = new RelDpnGroupOrderActionAttachmentRelation(this, "RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<RelDpnGroupOrderActionAttachment>("RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction", EntityMap.GetRelationInfo("RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction"), RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction);
			_VisitProcedureOrderActionRelDpnGroupOrderAction = new VisitProcedureOrderActionRelation(this, "VisitProcedureOrderActionRelDpnGroupOrderAction", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<VisitProcedureOrderAction>("VisitProcedureOrderActionRelDpnGroupOrderAction", EntityMap.GetRelationInfo("VisitProcedureOrderActionRelDpnGroupOrderAction"), VisitProcedureOrderActionRelDpnGroupOrderAction);
			// These nine single-object relations are registered with only their map info. The
			// navigation properties below resolve them on demand through GetRelatedObject or
			// GetObjectFromTable.
			AddRelation("BodyFormattingTemplate", EntityMap.GetRelationInfo("BodyFormattingTemplate"));
			AddRelation("FailureRelDpnGroupOrderAction", EntityMap.GetRelationInfo("FailureRelDpnGroupOrderAction"));
			AddRelation("HeaderFormattingTemplate", EntityMap.GetRelationInfo("HeaderFormattingTemplate"));
			AddRelation("HL7PartnerMessage", EntityMap.GetRelationInfo("HL7PartnerMessage"));
			AddRelation("DpnGroup", EntityMap.GetRelationInfo("DpnGroup"));
			AddRelation("FaxServer", EntityMap.GetRelationInfo("FaxServer"));
			AddRelation("MessageSubType", EntityMap.GetRelationInfo("MessageSubType"));
			AddRelation("MessageType", EntityMap.GetRelationInfo("MessageType"));
			AddRelation("ProductParameter", EntityMap.GetRelationInfo("ProductParameter"));
		}
		/// <summary>
		/// The three relation fields are set once in the constructor and returned unchanged by the
		/// read-only relation properties near the end of the class.
		/// </summary>
		private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionFailureRelDpnGroupOrderAction;
		private readonly RelDpnGroupOrderActionAttachmentRelation _RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction;
		private readonly VisitProcedureOrderActionRelation _VisitProcedureOrderActionRelDpnGroupOrderAction;
		/// <summary>
		/// Guid columns go through the typed row helpers. Unlike the bool, short, enum, string and
		/// date columns, SetProperty turns null into Guid.Empty for these instead of writing
		/// DBNull, and GetProperty returns them without a DBNull check.
		/// </summary>
		public virtual System.Guid RelDpnGroupOrderActionUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelDpnGroupOrderActionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelDpnGroupOrderActionUid", value, true);
			}
		}
		/// <summary>
		/// DpnGroupUid is one of the seven columns IsComplete requires, and it is the only one of
		/// them the constructor does not default. A new object therefore stays incomplete until
		/// this key or the DpnGroup navigation property is set.
		/// </summary>
		public virtual System.Guid DpnGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("DpnGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DpnGroupUid", value, true);
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		/// <summary>
		/// Backed by a short column, matching the short-based enum. Because C# enum casts do not
		/// check membership, a stored number with no named member, such as 9, still comes back as
		/// an OrderActionTimes value.
		/// </summary>
		public virtual OrderActionTimes OrderActionTime
		{
			get
			{
				return GetRowValue<OrderActionTimes>("OrderActionTime", true);
			}
			set
			{
				SetRowValue<OrderActionTimes>("OrderActionTime", value, true);
			}
		}
		/// <summary>
		/// Backed by a short column in the same way as OrderActionTime. The constructor's default
		/// of 0 reads back as ListMessageType.
		/// </summary>
		public virtual OrderActionTables OrderActionTable
		{
			get
			{
				return GetRowValue<OrderActionTables>("OrderActionTable", true);
			}
			set
			{
				SetRowValue<OrderActionTables>("OrderActionTable", value, true);
			}
		}
		public virtual System.Guid MessageTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("MessageTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MessageTypeUid", value, false);
			}
		}
		public virtual System.Guid FaxServerUid
		{
			get
			{
				return GetRowValue<System.Guid>("FaxServerUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FaxServerUid", value, false);
			}
		}
		public virtual System.Guid HL7PartnerMessageUid
		{
			get
			{
				return GetRowValue<System.Guid>("HL7PartnerMessageUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HL7PartnerMessageUid", value, false);
			}
		}
		public virtual string MapOrderActionTemplateXml
		{
			get
			{
				return GetRowValue<string>("MapOrderActionTemplateXml", false);
			}
			set
			{
				SetRowValue<string>("MapOrderActionTemplateXml", value, false);
			}
		}
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// The row holds UTC while callers see local time. The getter and setter each convert, so a
		/// value set and then read comes back in local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var localDateTime = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted in both directions, so it comes
				// back exactly as MinValue rather than shifted by the machine's UTC offset.
				return localDateTime == System.DateTime.MinValue ? localDateTime : localDateTime.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType on a DateTime returns it unchanged. ToUniversalTime then
				// treats a Local or Unspecified Kind as local time and leaves a Utc Kind as is.
				// For example, 14:00 local at UTC+2 is stored as 12:00.
				var utcDateTime = ((System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)));
				this.SetRowValue<System.DateTime>("LastModifiedDate", utcDateTime == System.DateTime.MinValue ? utcDateTime : utcDateTime.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid HeaderFormattingTemplateUid
		{
			get
			{
				return GetRowValue<System.Guid>("HeaderFormattingTemplateUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HeaderFormattingTemplateUid", value, false);
			}
		}
		public virtual System.Guid BodyFormattingTemplateUid
		{
			get
			{
				return GetRowValue<System.Guid>("BodyFormattingTemplateUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("BodyFormattingTemplateUid", value, false);
			}
		}
		public virtual System.Guid MessageSubTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("MessageSubTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MessageSubTypeUid", value, false);
			}
		}
		public virtual System.Guid ProductParameterUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProductParameterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProductParameterUid", value, false);
			}
		}
		public virtual System.Guid FailureRelDpnGroupOrderActionUid
		{
			get
			{
				return GetRowValue<System.Guid>("FailureRelDpnGroupOrderActionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FailureRelDpnGroupOrderActionUid", value, false);
			}
		}
		public virtual short DisplayOrder
		{
			get
			{
				return GetRowValue<short>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<short>("DisplayOrder", value, true);
			}
		}
		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the entity through
		/// GetRelatedObject by target type name after the lock is released. A DBNull key gives
		/// null.
		/// </summary>
		public virtual ListFormattingTemplate BodyFormattingTemplate
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["BodyFormattingTemplateUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListFormattingTemplate) GetRelatedObject("ListFormattingTemplate", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				// Shared with the Preferred variant. The local key column,
				// BodyFormattingTemplateUid, and the target's key column, FormattingTemplateUid,
				// have different names here, so both names must be passed.
				SetRelatedObject(value, "BodyFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		/// <summary>
		/// Unlike BodyFormattingTemplate, the whole lookup runs inside the read lock. It goes
		/// straight to Context.GetObjectFromTable with LoadRules.Preferred instead of through
		/// GetRelatedObject. A DBNull key still gives null.
		/// </summary>
		public virtual ListFormattingTemplate BodyFormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["BodyFormattingTemplateUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListFormattingTemplate)Context.GetObjectFromTable<ListFormattingTemplate>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "BodyFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		/// <summary>
		/// A self-reference. The key in FailureRelDpnGroupOrderActionUid points at another row of
		/// this same entity type, matched on its RelDpnGroupOrderActionUid.
		/// </summary>
		public virtual RelDpnGroupOrderAction FailureRelDpnGroupOrderAction
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["FailureRelDpnGroupOrderActionUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (RelDpnGroupOrderAction) GetRelatedObject("RelDpnGroupOrderAction", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "FailureRelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");
			}
		}
		public virtual RelDpnGroupOrderAction FailureRelDpnGroupOrderActionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["FailureRelDpnGroupOrderActionUid"];
					if (aValue != System.DBNull.Value)
					{
						return (RelDpnGroupOrderAction)Context.GetObjectFromTable<RelDpnGroupOrderAction>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "FailureRelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");
			}
		}
		/// <summary>
		/// Header and body templates both resolve to ListFormattingTemplate by the same target key,
		/// FormattingTemplateUid. They differ only in which local column holds the key.
		/// </summary>
		public virtual ListFormattingTemplate HeaderFormattingTemplate
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["HeaderFormattingTemplateUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListFormattingTemplate) GetRelatedObject("ListFormattingTemplate", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "HeaderFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		public virtual ListFormattingTemplate HeaderFormattingTemplatePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["HeaderFormattingTemplateUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListFormattingTemplate)Context.GetObjectFromTable<ListFormattingTemplate>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "HeaderFormattingTemplateUid", "FormattingTemplateUid");
			}
		}
		/// <summary>
		/// Here the local and target key columns share the name HL7PartnerMessageUid.
		/// </summary>
		public virtual HL7PartnerMessage HL7PartnerMessage
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["HL7PartnerMessageUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (HL7PartnerMessage) GetRelatedObject("HL7PartnerMessage", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
		}
		public virtual HL7PartnerMessage HL7PartnerMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["HL7PartnerMessageUid"];
					if (aValue != System.DBNull.Value)
					{
						return (HL7PartnerMessage)Context.GetObjectFromTable<HL7PartnerMessage>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid");
			}
		}
		/// <summary>
		/// The relation is registered as DpnGroup, but the object is resolved by the type name
		/// ListDpnGroup.
		/// </summary>
		public virtual ListDpnGroup DpnGroup
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["DpnGroupUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListDpnGroup) GetRelatedObject("ListDpnGroup", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
			}
		}
		public virtual ListDpnGroup DpnGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["DpnGroupUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListDpnGroup)Context.GetObjectFromTable<ListDpnGroup>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
			}
		}
		public virtual ListFaxServer FaxServer
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["FaxServerUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListFaxServer) GetRelatedObject("ListFaxServer", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "FaxServerUid", "FaxServerUid");
			}
		}
		public virtual ListFaxServer FaxServerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["FaxServerUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListFaxServer)Context.GetObjectFromTable<ListFaxServer>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "FaxServerUid", "FaxServerUid");
			}
		}
		public virtual ListMessageSubType MessageSubType
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["MessageSubTypeUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListMessageSubType) GetRelatedObject("ListMessageSubType", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid");
			}
		}
		public virtual ListMessageSubType MessageSubTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["MessageSubTypeUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListMessageSubType)Context.GetObjectFromTable<ListMessageSubType>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid");
			}
		}
		public virtual ListMessageType MessageType
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["MessageTypeUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListMessageType) GetRelatedObject("ListMessageType", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}
		public virtual ListMessageType MessageTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["MessageTypeUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListMessageType)Context.GetObjectFromTable<ListMessageType>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid");
			}
		}
		public virtual ListProductParameter ProductParameter
		{
			get
			{
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return base.Row["ProductParameterUid"];
				});
				if (aValue != System.DBNull.Value)
				{
					return (ListProductParameter) GetRelatedObject("ListProductParameter", aValue);
				}
				else
				{
				    return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ProductParameterUid", "ProductParameterUid");
			}
		}
		public virtual ListProductParameter ProductParameterPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = base.Row["ProductParameterUid"];
					if (aValue != System.DBNull.Value)
					{
						return (ListProductParameter)Context.GetObjectFromTable<ListProductParameter>(aValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
					    return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "ProductParameterUid", "ProductParameterUid");
			}
		}
		/// <summary>
		/// Returns the collection relation built in the constructor, so every call yields the same
		/// instance for this object.
		/// </summary>
		public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionFailureRelDpnGroupOrderAction
		{
			get
			{
				return _RelDpnGroupOrderActionFailureRelDpnGroupOrderAction;
			}
		}
		public RelDpnGroupOrderActionAttachmentRelation RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction
		{
			get
			{
				return _RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction;
			}
		}
		public VisitProcedureOrderActionRelation VisitProcedureOrderActionRelDpnGroupOrderAction
		{
			get
			{
				return _VisitProcedureOrderActionRelDpnGroupOrderAction;
			}
		}
		/// <summary>
		/// Short-based so the value maps directly onto the OrderActionTable column. Members count
		/// up from ListMessageType = 0 to ListProductParameter = 3.
		/// </summary>
		public enum OrderActionTables : short
		{
			ListMessageType = 0,
			ListFaxServer,
			HL7PartnerMessage,
			ListProductParameter,
		}
		/// <summary>
		/// Short-based for the OrderActionTime column. Members run from SaveNote = 0 to PERFORMED =
		/// 5.
		/// </summary>
		public enum OrderActionTimes : short
		{
			SaveNote = 0,
			CompleteNote,
			SendOrder,
			CloseNote,
			LeavingOfficeVisit,
			PERFORMED,
		}
		/// <summary>
		/// IsDBNullValue checks to see an instance of a property is DBNull. 
		/// </summary>
		/// <param name="propName">Name of the object instance property to check</param>
		/// <returns>True if the property value is cast as an DBNull</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole chain runs under one read lock, and names match case-sensitively. A name
			// that is not one of the 19 columns, including a navigation name such as DpnGroup,
			// falls through to false rather than to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return propName == "RelDpnGroupOrderActionUid" ? base.Row["RelDpnGroupOrderActionUid"] == System.DBNull.Value :
						propName == "DpnGroupUid" ? base.Row["DpnGroupUid"] == System.DBNull.Value :
						propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value :
						propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value :
						propName == "OrderActionTime" ? base.Row["OrderActionTime"] == System.DBNull.Value :
						propName == "OrderActionTable" ? base.Row["OrderActionTable"] == System.DBNull.Value :
						propName == "MessageTypeUid" ? base.Row["MessageTypeUid"] == System.DBNull.Value :
						propName == "FaxServerUid" ? base.Row["FaxServerUid"] == System.DBNull.Value :
						propName == "HL7PartnerMessageUid" ? base.Row["HL7PartnerMessageUid"] == System.DBNull.Value :
						propName == "MapOrderActionTemplateXml" ? base.Row["MapOrderActionTemplateXml"] == System.DBNull.Value :
						propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
						propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
						propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
						propName == "HeaderFormattingTemplateUid" ? base.Row["HeaderFormattingTemplateUid"] == System.DBNull.Value :
						propName == "BodyFormattingTemplateUid" ? base.Row["BodyFormattingTemplateUid"] == System.DBNull.Value :
						propName == "MessageSubTypeUid" ? base.Row["MessageSubTypeUid"] == System.DBNull.Value :
						propName == "ProductParameterUid" ? base.Row["ProductParameterUid"] == System.DBNull.Value :
						propName == "FailureRelDpnGroupOrderActionUid" ? base.Row["FailureRelDpnGroupOrderActionUid"] == System.DBNull.Value :
						propName == "DisplayOrder" ? base.Row["DisplayOrder"] == System.DBNull.Value :

				 false;
			});
		}
		/// <summary>
		/// IsComplete is false if any required property of the BusinessObject is DBNull. It is used to determine in an object is considered complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Requires these seven columns to be non-null. The constructor defaults six of
				// them, leaving DpnGroupUid as the one a new object must still receive. The
				// trailing true only closes the && chain.
				return base.Row["RelDpnGroupOrderActionUid"] != System.DBNull.Value &&
						base.Row["DpnGroupUid"] != System.DBNull.Value &&
						base.Row["Inactive"] != System.DBNull.Value &&
						base.Row["UserDefined"] != System.DBNull.Value &&
						base.Row["OrderActionTime"] != System.DBNull.Value &&
						base.Row["OrderActionTable"] != System.DBNull.Value &&
						base.Row["DisplayOrder"] != System.DBNull.Value &&
				 true;
			}
		}
		/// <summary>
		/// GetProperty returns the value of a named property. Returns null if the value is DBNull_Value.
		/// </summary>
		/// <param name="propName">Name of the object instance property to return</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName)
		{
			// Column names return the column value, and navigation names return the related
			// entity. Any other name goes to the base class.
			switch (propName)
			{
				case "RelDpnGroupOrderActionUid":
					// Guid columns return the getter's value with no DBNull check. The boxed Guid
					// is never null here, even for an unset key.
					return RelDpnGroupOrderActionUid;
				case "DpnGroupUid":
					return DpnGroupUid;
				case "Inactive":
					// Columns that can be DBNull are checked on the raw row first, so the caller
					// gets null instead of a converted default value.
					return base.Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "UserDefined":
					return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "OrderActionTime":
					return base.Row["OrderActionTime"] == System.DBNull.Value ? null : (object)OrderActionTime;
				case "OrderActionTable":
					return base.Row["OrderActionTable"] == System.DBNull.Value ? null : (object)OrderActionTable;
				case "MessageTypeUid":
					return MessageTypeUid;
				case "FaxServerUid":
					return FaxServerUid;
				case "HL7PartnerMessageUid":
					return HL7PartnerMessageUid;
				case "MapOrderActionTemplateXml":
					return base.Row["MapOrderActionTemplateXml"] == System.DBNull.Value ? null : (object)MapOrderActionTemplateXml;
				case "Notes":
					return base.Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// A non-null date comes through the LastModifiedDate getter and is therefore
					// in local time.
					return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "HeaderFormattingTemplateUid":
					return HeaderFormattingTemplateUid;
				case "BodyFormattingTemplateUid":
					return BodyFormattingTemplateUid;
				case "MessageSubTypeUid":
					return MessageSubTypeUid;
				case "ProductParameterUid":
					return ProductParameterUid;
				case "FailureRelDpnGroupOrderActionUid":
					return FailureRelDpnGroupOrderActionUid;
				case "DisplayOrder":
					return base.Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
				// Only the non-Preferred navigation properties are listed. A name such as
				// DpnGroupPreferred falls to base.GetProperty.
				case "BodyFormattingTemplate":
					return BodyFormattingTemplate;
				case "FailureRelDpnGroupOrderAction":
					return FailureRelDpnGroupOrderAction;
				case "HeaderFormattingTemplate":
					return HeaderFormattingTemplate;
				case "HL7PartnerMessage":
					return HL7PartnerMessage;
				case "DpnGroup":
					return DpnGroup;
				case "FaxServer":
					return FaxServer;
				case "MessageSubType":
					return MessageSubType;
				case "MessageType":
					return MessageType;
				case "ProductParameter":
					return ProductParameter;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the value of an instance property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <param name="value">Value to set the property to</param>
		public override void SetProperty(string propName, object value)
		{
			// Accepts loosely typed values and converts them with Convert.ChangeType before going
			// through the typed property setters. Unknown names go to the base class.
			switch (propName)
			{
				case "RelDpnGroupOrderActionUid":
					// Null becomes Guid.Empty. Convert.ChangeType accepts an actual Guid
					// unchanged, but other types, such as a string, throw InvalidCastException.
					RelDpnGroupOrderActionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DpnGroupUid":
					DpnGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Inactive":
					if (value == null)
					{
						// Null writes DBNull straight into the row under the write lock, bypassing
						// the Inactive setter and SetRowValue. The same pattern is used for every
						// column that GetProperty can report as null.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Inactive"] = System.DBNull.Value; });
					}
					else
					{
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["UserDefined"] = System.DBNull.Value; });
					}
					else
					{
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "OrderActionTime":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["OrderActionTime"] = System.DBNull.Value; });
					}
					else
					{
						// The value is converted to short before the enum cast. A boxed enum, an
						// integer or a numeric string like "3" all work, while a member name such
						// as "CloseNote" throws FormatException.
						OrderActionTime = (OrderActionTimes) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "OrderActionTable":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["OrderActionTable"] = System.DBNull.Value; });
					}
					else
					{
						OrderActionTable = (OrderActionTables) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "MessageTypeUid":
					MessageTypeUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "FaxServerUid":
					FaxServerUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "HL7PartnerMessageUid":
					HL7PartnerMessageUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "MapOrderActionTemplateXml":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["MapOrderActionTemplateXml"] = System.DBNull.Value; });
					}
					else
					{
						// Convert.ChangeType to string calls the value's IConvertible ToString, so
						// a number such as 5 is stored as "5".
						MapOrderActionTemplateXml = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Notes"] = System.DBNull.Value; });
					}
					else
					{
						Notes = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
					}
					else
					{
						// A non-null value goes through the LastModifiedDate setter, so it is
						// converted to UTC before it reaches the row, except for MinValue.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "HeaderFormattingTemplateUid":
					HeaderFormattingTemplateUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "BodyFormattingTemplateUid":
					BodyFormattingTemplateUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "MessageSubTypeUid":
					MessageSubTypeUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProductParameterUid":
					ProductParameterUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "FailureRelDpnGroupOrderActionUid":
					FailureRelDpnGroupOrderActionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["DisplayOrder"] = System.DBNull.Value; });
					}
					else
					{
						DisplayOrder = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				default:
					// Names not handled above, including the navigation properties, go to the base
					// class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
