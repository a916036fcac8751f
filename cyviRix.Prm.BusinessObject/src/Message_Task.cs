/*
 * Message_Task maps a Message row whose MessageDataXML column carries a serialized MessageDataHtml
 * object, and it routes that column through a typed cache. Reads through GetRowValue and writes
 * through SetRowValue for that column use the cache instead of the row. Validate copies the cache
 * back into the row, and ReloadProperties empties it.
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
	public class Message_Task : Message
	{
		protected MessageDataHtml messageDataXML;
		
		public Message_Task(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
			{
				if (this.Row["MessageTypeUid"] == DBNull.Value) 
				{
					this.Row["MessageTypeUid"] = new System.Guid("10101010-0000-0000-0000-000000000005");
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

		public MessageDataHtml MessageDataXML
		{
			get
			{
				if (messageDataXML == null)
				{
					messageDataXML = SerializationLib.FromXml<MessageDataHtml>(row["MessageDataXML"].ToString());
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

		/// <summary>
		/// Passing through object lets the cached value be returned as the generic DT, so callers
		/// must ask for a type that MessageDataHtml can be cast to.
		/// </summary>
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

				messageDataXML = value as MessageDataHtml;

				if (messageDataXML != null)
					messageDataXML.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
			}
			else
				base.SetRowValue<DT>(columnName, value, isRequired);
		}

		/// <summary>
		/// The handler is removed before the cache is cleared, so a discarded object that raises
		/// PropertyChanged no longer reaches this entity. Removing it with a new delegate works
		/// because delegates with the same target and method compare equal.
		/// </summary>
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
