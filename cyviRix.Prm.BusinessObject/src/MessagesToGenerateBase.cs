/*
 * Wraps one row of the MessagesToGenerate table as an entity. Its column getters read typed values
 * from the row, and its relation getters resolve HL7PartnerMessage and MessageXmlDefinition
 * through the same HL7PartnerMessageUid key. The constructor registers both relations from the
 * entity map so GetRelatedObject can find them by name. IsDBNullValue, IsComplete and GetProperty
 * give name-based access for generic callers, and GetProperty turns DBNull into null for the
 * string and date columns. MessagesToGenerateRelation copies a relation's contents into new lists,
 * either read-only or sorted, or finds within it.
 */
using System;
using System.Data;
using Neo.Core;
using System.Collections.Generic;
using System.Data.SqlClient;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The column properties are read-only; in this class only the relation setters write to the
	/// row, and each of them writes the HL7PartnerMessageUid column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessagesToGenerateBase : EntityObject<MessagesToGenerate>
	{

		public MessagesToGenerateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var created = IsCreated; // Don't delete this line of code
			// These names must match the keys returned by the map's GetRelationInfos, since the
			// getters below pass the same names to GetRelatedObject.
			AddRelation("HL7PartnerMessage", emap.GetRelationInfo("HL7PartnerMessage"));
			AddRelation("MessageXmlDefinition", emap.GetRelationInfo("MessageXmlDefinition"));
		}

		public virtual System.Guid HL7ActionTypeObjectUid
		{
			get { return GetRowValue<System.Guid>("HL7ActionTypeObjectUid", false); }
		}

		public virtual System.Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<System.Guid>("HL7PartnerMessageUid", false); }
		}

		public virtual System.String ActionType
		{
			get { return GetRowValue<System.String>("ActionType", false); }
		}

		public virtual System.String ObjectType
		{
			get { return GetRowValue<System.String>("ObjectType", false); }
		}

		public virtual System.Guid ObjectUid
		{
			get { return GetRowValue<System.Guid>("ObjectUid", false); }
		}

		public virtual System.String MessageContextXML
		{
			get { return GetRowValue<System.String>("MessageContextXML", false); }
		}

		public virtual NeoDate LastModifiedDate
		{
			get { return GetRowValue<NeoDate>("LastModifiedDate", false); }
		}

		public virtual HL7PartnerMessage HL7PartnerMessage
		{
			get
			{
				// The key is read under the table's read lock, but the related-object lookup runs
				// after the lock is released; a DBNull key gives null without any lookup.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerMessageUid"]);
				if (val != System.DBNull.Value) return (HL7PartnerMessage)GetRelatedObject("HL7PartnerMessage", val);
				return null;
			}
			// Writes the related object's HL7PartnerMessageUid into this row's column of the same
			// name; MessageXmlDefinition uses that column too, so setting either property changes
			// what both resolve to.
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual HL7PartnerMessage HL7PartnerMessagePreferred
		{
			get
			{
				// Unlike HL7PartnerMessage, the whole lookup runs inside the read lock and loads
				// straight from the context's table with the Preferred load rule rather than
				// through the registered relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["HL7PartnerMessageUid"];
					if (val != System.DBNull.Value) return Context.GetObjectFromTable<HL7PartnerMessage>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual MessageXmlDefinition MessageXmlDefinition
		{
			get
			{
				// MessageXmlDefinition is keyed by HL7PartnerMessageUid, the same column as
				// HL7PartnerMessage, which matches the map's relation info for it.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerMessageUid"]);
				if (val != System.DBNull.Value) return (MessageXmlDefinition)GetRelatedObject("MessageXmlDefinition", val);
				return null;
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual MessageXmlDefinition MessageXmlDefinitionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["HL7PartnerMessageUid"];
					if (val != System.DBNull.Value) return Context.GetObjectFromTable<MessageXmlDefinition>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}
		
		/// <summary>
		/// Checks one column for DBNull under the read lock; any name not listed, the relation
		/// names included, gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "HL7ActionTypeObjectUid":
						return Row["HL7ActionTypeObjectUid"] == System.DBNull.Value;

					case "HL7PartnerMessageUid":
						return Row["HL7PartnerMessageUid"] == System.DBNull.Value;

					case "ActionType":
						return Row["ActionType"] == System.DBNull.Value;

					case "ObjectType":
						return Row["ObjectType"] == System.DBNull.Value;

					case "ObjectUid":
						return Row["ObjectUid"] == System.DBNull.Value;

					case "MessageContextXML":
						return Row["MessageContextXML"] == System.DBNull.Value;

					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;

				}
				return false;
			});
		}

		/// <summary>
		/// True once the two columns the map marks as required hold values; the optional columns
		/// are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["HL7ActionTypeObjectUid"] != System.DBNull.Value && Row["HL7PartnerMessageUid"] != System.DBNull.Value; }
		}
		
		/// <summary>
		/// The string and date cases return null for DBNull before calling the typed getter, while
		/// the Guid cases call their getter directly; names not handled here go to the base class.
		/// </summary>
		public override System.Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
					return HL7ActionTypeObjectUid;
					
				case "HL7PartnerMessageUid":
					return HL7PartnerMessageUid;
					
				case "ActionType":
					if (Row["ActionType"] == System.DBNull.Value) return null;
					return ActionType;
					
				case "ObjectType":
					if (Row["ObjectType"] == System.DBNull.Value) return null;
					return ObjectType;
					
				case "ObjectUid":
					return ObjectUid;
					
				case "MessageContextXML":
					if (Row["MessageContextXML"] == System.DBNull.Value) return null;
					return MessageContextXML;
					
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
					
				case "HL7PartnerMessage":
					return HL7PartnerMessage;
					
				case "MessageXmlDefinition":
					return MessageXmlDefinition;
					
				default:
					return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Each list method builds a new empty list from the entity map factory and copies the
	/// relation's objects into it, so callers get a list separate from the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessagesToGenerateRelation : ObjectRelationBase<MessagesToGenerate>
	{
		
		public MessagesToGenerateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public MessagesToGenerateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		public IEntityObjectList<MessagesToGenerate> GetReadOnlyList()
		{
			IEntityObjectList<MessagesToGenerate> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToGenerate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<MessagesToGenerate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessagesToGenerate> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToGenerate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<MessagesToGenerate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessagesToGenerate> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToGenerate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<MessagesToGenerate> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MessagesToGenerate> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToGenerate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Uses new to hide the base Find so callers get the typed list; the base result is cast to
		/// it.
		/// </summary>
		public new IEntityObjectList<MessagesToGenerate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessagesToGenerate>)base.Find(qualifierFormat, parameters);
		}
	}
}
