/*
 * Message type entity that names well-known type ids, tests for the TC type, and lazily builds a
 * message implementation factory from its stored assembly-qualified name.
 */
using System;
using System.Data;
using Framework.Activation;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMessageType : ListMessageTypeBase
	{
		public static Guid TCMessageType = SystemGuid.TCMessageType;
		public static Guid RxMessageType = SystemGuid.RxMessageType;
		public static Guid TaskMessageType = SystemGuid.TaskMessageType;
        public static Guid RxEligibilityMessageType = SystemGuid.ERxEligibilityMessageType;
        public static Guid RxMedicationHistoryMessageType = SystemGuid.ERxMedicationHistoryMessageType;
		public bool IsTCMessageType { get { return TCMessageType.Equals(MessageTypeUid); } }

        private IMessageImplementationFactory _ImplFactory;
        public IMessageImplementationFactory ImplementationFactory
        {
            get
            {
                // While the cached factory is null, each access tries again, so a failed
                // resolution or a type that is not an IMessageImplementationFactory is never
                // remembered.
                if (_ImplFactory == null)
                {
                    try
                    {
                        _ImplFactory = TypeResolver.CreateInstance(AssemblyQualifiedName, this) as IMessageImplementationFactory;
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        // Only a missing assembly file is turned into null; any other exception
                        // from TypeResolver reaches the caller.
                        _ImplFactory = null;
                    }
                }
                return _ImplFactory;
            }
        }

		/// <summary>
		/// Adds both computed properties to name-based lookup; any other name goes to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			if (propName == "IsTCMessageType") { return IsTCMessageType; }
            if (propName == "ImplementationFactory") { return ImplementationFactory; }
            return base.GetProperty(propName);
		}

        public ListMessageType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
