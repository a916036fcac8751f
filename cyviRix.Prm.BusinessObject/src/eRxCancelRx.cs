using System;
using System.Collections;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// eRxCancelRx is a keyed collection taking the form eRxOutboundUid - RelPatientMedicationUid.
	/// Properties of this class can be used to submit eRxDrugCancelRx
	/// </summary>
	public class eRxCancelRx : Hashtable,IDisposable
	{
		#region constructors

		protected Neo.Core.ObjectContext _objectContext;
		public eRxCancelRx(cyviRix.Framework.Context.PRMServerContext server)
		{
			_objectContext = ObjectContextFactory.CreateDefaultObjectContext(server, this.GetType().ToString());
		}
		#endregion

		#region public methods
		public void Add(eRxOutbound ob, RelPatientMedication relPatientMedication)
		{
			// Null or empty-uid entries are ignored silently, so the dictionary never holds an
			// empty outbound key.
			if (ob == null || ob.eRxOutboundUid.Equals(Guid.Empty)) return;
			// The guard tests RelVisitMedicationUid, but the value stored below is
			// RelPatientMedicationUid; a medication with no visit link is never queued.
			if (relPatientMedication == null || relPatientMedication.RelVisitMedicationUid.Equals(Guid.Empty)) return;

			string key = ob.eRxOutboundUid.ToString();

			// The first medication added for a given outbound message wins; later adds with the
			// same outbound uid are ignored rather than overwriting.
			if(! this.ContainsKey(key))
			{
				this[key] =relPatientMedication.RelPatientMedicationUid;
			}
		}

		/// <summary>
		/// For all entries in the dictionary submit an eRxDrugCancelRx message
		/// </summary>
		public bool SubmitERx(ObjectContext objectContext, Person AuthorizingPrescriberAgent, ref string errorMsg)
		{
			bool result = true;

			errorMsg = "";

		

			// With nothing queued this returns true and errorMsg stays empty, without touching the
			// factory or building a message.
			if(! this.IsEmpty())
			{
				ArrayList sent = new ArrayList();
				try
				{
            		// *** cancel RX ***
					eRxMessageXML msg = new eRxMessageXML();
					RelPatientMedicationFactory RelPatMedfact = new RelPatientMedicationFactory(objectContext);
					RelPatientMedication relPatientMedication = null;

					foreach(DictionaryEntry de in this)
					{
						// Keys are stored as Guid strings by Add, so this round-trips; a key added
						// another way through the Hashtable indexer would throw here and be caught
						// below.
						Guid eRxOutboundUid = new Guid(de.Key as string);
						Guid relPatientMedicationUid = (Guid)de.Value;
                       
						if(eRxOutboundUid.Equals(Guid.Empty) || relPatientMedicationUid.Equals(Guid.Empty)) continue;

						relPatientMedication= RelPatMedfact.FindObject(relPatientMedicationUid);
						// Medications that no longer load from this context are skipped without
						// marking the batch as failed.
						if(relPatientMedication == null) continue;

						if( msg.SubmitCancelRx( relPatientMedication, eRxOutboundUid, AuthorizingPrescriberAgent) == false)
						{
							errorMsg = "Unable to submit electronic cancel prescription message";
							result = false;
							// The first failed submission stops the loop, so later entries are not
							// sent in this call.
							break;
						}
						sent.Add(de.Key);
					}		
				}
				catch
				{
					errorMsg = "Unable to submit electronic cancel prescription message";
					result = false;
				}

				// After a full batch the queue is cleared; after a failure only the entries that
				// were sent are removed, so unsent entries stay for a second call.
				if(result) this.Clear();
				else foreach(object key in sent) this.Remove(key);
			}

			return result;
		}
		/// <summary>
		/// Return the eRxOutbound object associated with the given RelPatientMedication
		/// Return null if there are no eRxOutbound objects associated
		/// </summary>
		public eRxOutbound ToeRxOutbound(RelPatientMedication relPatientMedication)
		{	eRxOutbound ob = null;
    		if(relPatientMedication == null) return ob;

			if(relPatientMedication.RelVisitMedicationUid.Equals(Guid.Empty)) return ob;

			// Builds today's noon from the UTC date and passes it as the discontinue-date
			// parameter; both the parse and the later ToString use the current culture's date
			// format.
			DateTime noon = DateTime.Parse(DateTime.UtcNow.ToShortDateString()+ " " + "12:00 PM");

			ob =  _objectContext.FetchObjectGraph<eRxOutbound>("LoadPatientMedicationeRxOutbound"
				,new Object[] {"@RelPatientMedicationUid", relPatientMedication.RelPatientMedicationUid,"@dtDiscontinueDate",noon.ToString()});


			return ob;

	}

		#endregion

		#region utility methods
	

		
		public bool IsEmpty()
		{	
			return (this.Count == 0);
		}
		#endregion
		#region IDisposable Members

		/// <summary>
		/// Disposes the context created in the constructor; ToeRxOutbound cannot be used afterwards
		/// because _objectContext becomes null.
		/// </summary>
		public void Dispose()
		{
			if(_objectContext != null)
			{
				_objectContext.Dispose();
				_objectContext = null;
			}

			if(this != null)
			{
				if(! IsEmpty()) this.Clear();
			}

		
		}

		#endregion
	}
}
