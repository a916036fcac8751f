using System;
using System.Data;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Context;

using cyviRix.Prm.BusinessObject.Interfaces;
using Newtonsoft.Json.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Enterprise Object for the VisitTranscription table.
	/// The EntityMap class has rules that govern the behavior of this business object.
	/// VisitTranscription is a subclass of VisitTranscriptionBase.
	/// </summary>
	public class VisitTranscription : VisitTranscriptionBase
	{
        
        #region Constructors

		/// <summary>
		/// Unlike most objects here, this constructor is public. Code outside the context can
		/// therefore wrap a DataRow as a VisitTranscription.
		/// </summary>
		public VisitTranscription(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
        }

		#endregion
    }
}
