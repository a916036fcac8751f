/*
 * Message_System_Notification keeps its MessageDataXML column as a MessageSystemNotificationData
 * object. The object is deserialized lazily and cached with CustomTypePropertyChanged attached, so
 * changes to it reach the entity's change handling. Validate serializes the cached object back
 * into the column before base validation runs. A new row without a type gets this class's fixed
 * MessageTypeUid.
 */
using System;
using System.Data;
using System.ComponentModel;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class Message_System_Notification : Message
	{
		protected MessageSystemNotificationData messageDataXML;
		
		public Message_System_Notification(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
			{
				if (this.Row["MessageTypeUid"] == DBNull.Value) 
				{
					this.Row["MessageTypeUid"] = new System.Guid("02b4f2fd-f195-46fc-a0c8-83ddecf56bbf");
				}
			});
		}

		/// <summary>
		/// Hides the base property with a getter only, so the type cannot be set through this
		/// class.
		/// </summary>
		public new System.Guid MessageTypeUid
		{
			get
			{
				return base.MessageTypeUid;
			}
		}

		public MessageSystemNotificationData MessageDataXML
		{
			get
			{
				if (messageDataXML == null)
				{
					// A DBNull column reaches FromXml as an empty string. Whenever FromXml returns
					// null, nothing is cached or subscribed, and the next read tries again.
					messageDataXML = SerializationLib.FromXml<MessageSystemNotificationData>(row["MessageDataXML"].ToString());
					if (messageDataXML != null)
						messageDataXML.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				return messageDataXML;
			}
		}

		/// <summary>
		/// Writes back only when a cached object exists; if MessageDataXML was never read or set,
		/// the stored XML is left unchanged.
		/// </summary>
		override public void Validate()
		{
			if (messageDataXML != null)
				row["MessageDataXML"] = SerializationLib.ToXml(messageDataXML);
			base.Validate();
		}

		override public DT GetRowValue<DT>(string columnName, bool isRequired)
		{
			if (columnName == "MessageDataXML")
				return (DT)(object)MessageDataXML;
			else
				return base.GetRowValue<DT>(columnName, isRequired);
		}

		override public void SetRowValue<DT>(string columnName, object value, bool isRequired)
		{
			if (columnName == "MessageDataXML")
			{
				if (messageDataXML != null)
					messageDataXML.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);

				messageDataXML = value as MessageSystemNotificationData;

				if (messageDataXML != null)
					messageDataXML.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
			}
			else
				base.SetRowValue<DT>(columnName, value, isRequired);
		}

		override public void ReloadProperties()
		{
			if (messageDataXML != null)
			{
				messageDataXML.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				messageDataXML = null;
			}
			base.ReloadProperties();
		}
	}
}
