/*
 * Message_Rx_Refill_Request is a Message whose MessageDataXML column holds the XML form of a
 * MessageRxRefillData object. That object is parsed from the row on first read and then cached.
 * Edits to it reach the column only when Validate runs. ReloadProperties drops the cache, so the
 * next read parses the row again.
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
	public class Message_Rx_Refill_Request : Message
	{
		protected MessageRxRefillData messageDataXML;
		
		/// <summary>
		/// Under the context's write lock for the table, an empty MessageTypeUid gets this class's
		/// fixed type identifier, while a row that already has one keeps it.
		/// </summary>
		public Message_Rx_Refill_Request(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
			{
				if (this.Row["MessageTypeUid"] == DBNull.Value) 
				{
					this.Row["MessageTypeUid"] = new System.Guid("eb31df6b-3685-4639-81f6-026f6278e1dc");
				}
			});
		}

		public new System.Guid MessageTypeUid
		{
			get
			{
				return base.MessageTypeUid;
			}
		}

		public MessageRxRefillData MessageDataXML
		{
			get
			{
				if (messageDataXML == null)
				{
					messageDataXML = SerializationLib.FromXml<MessageRxRefillData>(row["MessageDataXML"].ToString());
					if (messageDataXML != null)
						messageDataXML.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				return messageDataXML;
			}
		}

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

		/// <summary>
		/// Only swaps the cached object and moves the change handler onto it, and the column is not
		/// written until Validate. A value of another type leaves the cache null, so the next read
		/// parses the row again.
		/// </summary>
		override public void SetRowValue<DT>(string columnName, object value, bool isRequired)
		{
			if (columnName == "MessageDataXML")
			{
				if (messageDataXML != null)
					messageDataXML.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);

				messageDataXML = value as MessageRxRefillData;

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
