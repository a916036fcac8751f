/*
 * Transcriptionist entity that, when newly created, attaches a Person built for its PersonUid, and
 * can check whether a transcriptionist with a given key exists in the context.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class Transcriptionist : TranscriptionistBase
	{
		public Transcriptionist( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
            if (IsCreated)
            {
                PersonFactory pf = new PersonFactory(aContext);
                Person = pf.CreateObject(this.PersonUid); // so we can access Person properties

            }
		}

		public Boolean AlreadyExists(Guid guid)
		{
			Neo.Framework.ObjectFactory tf = new TranscriptionistFactory(Context);
			IEntityObject t = tf.FindObject(new object[] { guid });
			return t != null;
		}

	}
}
