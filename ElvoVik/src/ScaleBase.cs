/*
 * ScaleBase is a base class for a scale device. It keeps the current weight, weight status code
 * and connection status in one ScaleData record and derives a display text, a range check and a
 * stability check from it. Connect, Disconnect and ExecuteCommand are virtual, and their base
 * versions only set status, log to the console and return true. Disconnect calls RequestStop
 * before it marks the scale Disconnected.
 */
using System;
using System.Threading;

namespace ElvoVik
{
    class ScaleBase
    {
        /// <summary>
        /// Set to true by RequestStop and never reset in this class. It is volatile so that a write
        /// from one thread is seen by other threads reading it.
        /// </summary>
        protected volatile bool m_StopOperation = false;
        protected ScaleData m_ScaleData = new ScaleData();
        /// <summary>
        /// While true, a Valid reading of exactly 0 is described as "Scale Ready". It starts true
        /// and is not changed in this class.
        /// </summary>
        protected volatile bool m_bZeroScaleWeight = true;

        public ScaleBase()
        { }
        #region Public methods: Implemented Externally
        // Connect with USB device, Perform a set of commands to open connection
        public virtual System.Boolean Connect(Int32 comport)
        {
            // The base Connect opens nothing. It resets status to Disconnected and NoStatus and
            // reports success.
            m_ScaleData.Status = EnumScaleStatus.Disconnected;
            m_ScaleData.WeightStatusCode = (EnumWeightStatusCode.NoStatus);
            Console.WriteLine("Calling Connect()");
            return (true);
        }

        /**
        \brief  Terminate the connection
        \details This function executes all necessary commands to gracefully terminate the connection, This function is implemented externally 
        */
        public virtual System.Boolean Disconnect()
        {
            // RequestStop sets the status to Idle. After a 200 ms pause, the status is overwritten
            // with Disconnected, so Disconnected is the final state.
            RequestStop();
            Thread.Sleep(200);
            Console.WriteLine("Calling Disconnect()");
            m_ScaleData.Status = EnumScaleStatus.Disconnected;
            return (true);
        }

        /**
        \brief  Request to stop whatever is happening.
        \details This function requests that whatever is happening be stopped, Call this function before to call Connect, On_device_command or Disconnect 
        */
        protected void RequestStop()
        {
            Console.WriteLine("Request stop of current operation");
            m_StopOperation = true;
            m_ScaleData.Status = (EnumScaleStatus.Idle);
        }

        public virtual bool ExecuteCommand(EnumScaleCommand command)
        {
            // The base version ignores the command and always reports success.
            return true;
        }

        #endregion
        
        public float Weight
        {
            get
            {
                return m_ScaleData.Weight;
            }
            // The setter is internal, so only code in the same assembly can write the weight.
            internal set
            {
                m_ScaleData.Weight = value;
            }
        }

        public EnumWeightStatusCode WeightStatusCode
        {
            get
            {
                return m_ScaleData.WeightStatusCode;
            }
            internal set
            {
                m_ScaleData.WeightStatusCode = value;
            }
        }

        /// <summary>
        /// Convert the scale status code to a literal description if appropriate
        /// e.g. StatusCode.Calibration --> "Scale in Calibration"
        /// </summary>
        /// <returns></returns>
        public string GetWeightStatusDescription()
        {
            string sDescription = String.Empty;
            switch (WeightStatusCode)
            {
                case EnumWeightStatusCode.Valid:
                    // The check is an exact float comparison. With the flag set, a weight of 0
                    // gives "Scale Ready" and a weight of 72.5 gives an empty string.
                    if ((Weight == 0) && (m_bZeroScaleWeight))
                    {
                        sDescription = "Scale Ready";
                    }
                    else
                    {
                        sDescription = "";
                    }
                    break;
                case EnumWeightStatusCode.Calibration:
                    sDescription = "Scale in Calibration";
                    break;
                case EnumWeightStatusCode.OutOfRange:
                    sDescription = "Out of Range";
                    break;
                case EnumWeightStatusCode.Unstable:
                    sDescription = "Movement Detected";
                    break;
                // BelowWeightLevel, NoStatus and any unlisted code all give an empty string, the
                // same as a Valid non-zero weight.
                case EnumWeightStatusCode.BelowWeightLevel:
                    sDescription = "";
                    break;
                case EnumWeightStatusCode.Unknown:
                    sDescription = "Unknown Error";
                    break;
                case EnumWeightStatusCode.IncorrectWeight:
                    sDescription = "Incorrect Weight";
                    break;
                case EnumWeightStatusCode.WeightNotCurrent:
                    sDescription = "Weight not Current";
                    break;
                case EnumWeightStatusCode.NoStatus:
                    sDescription = "";
                    break;
                default:
                    sDescription = "";
                    break;
            }
            return sDescription;

        }
         
        public EnumScaleStatus GetScaleStatus()
        {
            return m_ScaleData.Status;
        }

        public bool WeightIsOutofRange
        {
            get
            {
                // Negative weights are never out of range. For example, 25 gives true, 30 and 650
                // give false, 651 gives true and -5 gives false.
                if ( Weight >= 0 )
                {
                    // The low readings are intermittent, so out of range is 30 +/-
                    if ( Weight < 30 || Weight > 650 )
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool WeightIsStable
        {
            get
            {
                // Every code other than Unstable counts as stable, including Unknown and NoStatus.
                if (m_ScaleData.WeightStatusCode != EnumWeightStatusCode.Unstable )
                {
                    return true;
                }
                return false;
            }
        }


    }
}
