/*
 * Two message subclasses keep refill data as XML text in the MessageDataXML column and hold a
 * deserialized copy on the object. The copy is parsed on first read, written back to the row in
 * Validate, replaced through SetRowValue and dropped by ReloadProperties. Outside Server and
 * NullComponent contexts, a copy that raises change notifications is subscribed to
 * CustomTypePropertyChanged. Each constructor fills in a fixed message type id when the row has
 * none, and MessageTypeUid is redeclared as read-only.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Framework;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class Message_Electronic_Rx_Refill_Request : Message, cyviRix.Prm.BusinessObject.Interfaces.IMessageRxRefillRequest
	{
		/// <summary>
		/// Cached copy of the column. Null means not yet read or discarded, and triggers a new
		/// parse on the next read.
		/// </summary>
		protected MessageRxRefillData messageDataXML;

		public Message_Electronic_Rx_Refill_Request( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
            // The default is written inside the context's write lock for this table. It is written
            // only when the column is DBNull, so an existing type id is kept.
            this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
            {
                if (this.Row["MessageTypeUid"] == DBNull.Value)
                {
                    this.Row["MessageTypeUid"] = new Guid("d7716f70-61d6-4ec0-8ba6-01afc95e99f2"/*Electronic Rx Refill Request*/);
                }
            });
        }

		/// <summary>
		/// Hides the inherited property behind a getter only, so code typed as this class cannot
		/// change the type. Code holding a Message reference still reaches the base setter.
		/// </summary>
		public new Guid	MessageTypeUid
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
				// Parsed only while the cache is empty. The handler is attached only when the
				// parsed object raises change notifications and the context is neither Server nor
				// NullComponent.
				if (this.messageDataXML == null)
				{
					this.messageDataXML = SerializationLib.FromXml<MessageRxRefillData>(this.row["MessageDataXML"]?.ToString());
					if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl
						&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.Server
						&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.NullComponent)
					{
						messagePropertyChangedImpl.PropertyChanged += CustomTypePropertyChanged;
					}
				}
				return this.messageDataXML;
			}
		}

		public override void Validate()
		{
			// Only a cached copy is serialized back, so an object that was never read leaves the
			// column text as it was. Edits to the cached object reach the row only here.
			if(this.messageDataXML != null)
			{
				this.row["MessageDataXML"] = SerializationLib.ToXml(this.messageDataXML);
			}
			base.Validate();
		}

		public override DT GetRowValue<DT>( string columnName, bool isRequired )
		{
			if (columnName == "MessageDataXML")
			{
				// Reads of MessageDataXML return the typed object rather than the stored text. DT
				// must accept MessageRxRefillData, or the cast throws.
				return (DT)(object)this.MessageDataXML;
			}
			else
			{
				return base.GetRowValue<DT>( columnName, isRequired );
			}
		}

		public override void SetRowValue<DT>( string columnName, object value, bool isRequired )
		{
			if (columnName == "MessageDataXML")
			{
				// The handler is removed from the old object before it is replaced, so a discarded
				// object cannot raise change events. A value of another type, or null, is
				// written to the row as given and sets the cache to null.
				if(this.messageDataXML != null)
				{
					if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl)
					{
						messagePropertyChangedImpl.PropertyChanged -= CustomTypePropertyChanged;
					}
				}
				this.messageDataXML = value as MessageRxRefillData;
				if(this.messageDataXML == null)
					base.SetRowValue<DT>( columnName, value, isRequired );
				if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl2
					&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.Server
					&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.NullComponent)
				{
					messagePropertyChangedImpl2.PropertyChanged += CustomTypePropertyChanged;
				}
			}
			else
			{
				base.SetRowValue<DT>( columnName, value, isRequired );
			}
		}

		public override void ReloadProperties()
		{
			// Detaches and drops the cache before the reload, so the next read parses the reloaded
			// column.
			if(this.messageDataXML != null)
			{
				if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl)
				{
					messagePropertyChangedImpl.PropertyChanged -= CustomTypePropertyChanged;
				}
				this.messageDataXML = null;
			}
			base.ReloadProperties();
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class Message_Rx_Refill : Message, cyviRix.Prm.BusinessObject.Interfaces.IMessageRxRefillRequest
    {
		protected MessageRxRefillData messageDataXML;

		/// <summary>
		/// Same caching and change tracking as the refill request class, differing only in the
		/// default message type id.
		/// </summary>
		public Message_Rx_Refill( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
            this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
            {
                if (this.Row["MessageTypeUid"] == DBNull.Value)
                {
                    this.Row["MessageTypeUid"] = new Guid("a2b88bc2-e7c8-4990-92f6-ae28b5c0dc77");
                }
            });
        }

		public new Guid	MessageTypeUid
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
				if (this.messageDataXML == null)
				{
					// Parsed only while the cache is empty. The handler is attached under the same
					// notification and context-type conditions as in the other class.
					this.messageDataXML = SerializationLib.FromXml<MessageRxRefillData>(this.row["MessageDataXML"]?.ToString());
					if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl
						&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.Server
						&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.NullComponent)
					{
						messagePropertyChangedImpl.PropertyChanged += CustomTypePropertyChanged;
					}
				}
				return this.messageDataXML;
			}
		}

		public override void Validate()
		{
			// Serializes only a cached copy back to the row, so edits to it are stored only when
			// Validate runs.
			if(this.messageDataXML != null)
			{
				this.row["MessageDataXML"] = SerializationLib.ToXml(this.messageDataXML);
			}
			base.Validate();
		}

		public override DT GetRowValue<DT>( string columnName, bool isRequired )
		{
			if (columnName == "MessageDataXML")
			{
				return (DT)(object)this.MessageDataXML;
			}
			else
			{
				return base.GetRowValue<DT>( columnName, isRequired );
			}
		}

		public override void SetRowValue<DT>( string columnName, object value, bool isRequired )
		{
			if (columnName == "MessageDataXML")
			{
				// The old copy's handler is detached before it is replaced. A value that is not
				// MessageRxRefillData is written to the row as given and leaves the cache null.
				if(this.messageDataXML != null)
				{
					if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl)
					{
						messagePropertyChangedImpl.PropertyChanged -= CustomTypePropertyChanged;
					}
				}
				this.messageDataXML = value as MessageRxRefillData;
				if(this.messageDataXML == null)
					base.SetRowValue<DT>( columnName, value, isRequired );
				if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl2
					&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.Server
					&& ObjectContext.GetContext(this).LocalContextType != ObjectContext.ContextType.NullComponent)
				{
					messagePropertyChangedImpl2.PropertyChanged += CustomTypePropertyChanged;
				}
			}
			else
			{
				base.SetRowValue<DT>( columnName, value, isRequired );
			}
		}

		public override void ReloadProperties()
		{
			// Clears the cache and its handler so that reloaded row data is parsed again on the
			// next read.
			if(this.messageDataXML != null)
			{
				if(this.messageDataXML is System.ComponentModel.INotifyPropertyChanged messagePropertyChangedImpl)
				{
					messagePropertyChangedImpl.PropertyChanged -= CustomTypePropertyChanged;
				}
				this.messageDataXML = null;
			}
			base.ReloadProperties();
		}
	}
}
