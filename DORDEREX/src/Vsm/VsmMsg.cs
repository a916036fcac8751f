using System;
using System.Collections.Generic;
using System.Linq;

namespace DORDEREX.Vsm
{
    /// <summary>
    /// The wire frame is STX, Length, Flags, MsgID (2 bytes, big endian), body, checksum, ETX.
    /// Length counts the whole frame, so an empty body gives 7 bytes. The checksum is the low byte
    /// of the sum of everything from Length through the last body byte.
    /// </summary>
    internal class MsgBase
    {
        // This is the minimum message length

        protected const int MinMsgLength = 7;

        // This is the maximum message length

        protected const int MaxMsgLength = 64;

        // This is the definition of the MsgBase indexes that are needed by derived classes

        protected const int StxIdx = 0;
        protected const int LenIdx = 1;
        protected const int FlagsIdx = 2;
        protected const int MsgIdIdx = 3;

        // When the AckRequiredMask is ORed into the flags byte, it indicates that the message requires an Ack in return.

        private const byte AckRequiredMask = 0x01;

        // These are the STX and ETX message start and stop characters.

        protected const byte STX = 0x02;
        protected const byte ETX = 0x03;

        // This is where the protected data for the MsgBase class is stored

        protected byte[] m_Msg = new byte[MaxMsgLength];
        protected int m_BodyLength = 0;

        /*******************************************************/

        // This is the public constructor - it expects no parameters

        public MsgBase()
        {
        }

        /*******************************************************/

        // This is another MsgBase constructor that can initialize the m_Msg[] and the m_BodyLength properties

        public MsgBase(byte[] Msg, int TotalLength)
        {
            // Only an oversized array is rejected. The frame inside it is not validated by this
            // constructor.
            if (Msg.Length > m_Msg.Length)
            {
                throw new ArgumentException("In the constructor of MsgBase, the length of the input array must be less than or equal to 64");
            }
            Msg.CopyTo(m_Msg, 0);

            // TotalLength minus the Length byte equals the body length only when TotalLength is
            // passed as the frame length plus 7 more than the body. Callers must pass the value
            // this subtraction expects.
            m_BodyLength = TotalLength - m_Msg[LenIdx];
        }

        /*******************************************************/

        // This is another MsgBase constructor that can initialize the entire m_Msg[] field from a byte parameter, without a Count parameter,
        // and checks the entire byte array for valid framing.
        // In the byte array passed in, starting at the locations specified, there must be STX, <byte_length>, <flags>, <data_stuff>, <checksum>, <ETX>
        // Assume that STX has already been found in the received buffer and is passed through the (Msg[]) parameter.

        public MsgBase(byte[] Msg, int TotalLength, int StartIdx)
        {
            // The whole frame is validated (length, STX, ETX and checksum) before any byte is
            // copied, so an invalid buffer leaves no partly built message.
            if (GetValidMessageLength(Msg, StartIdx) == 0)
                throw new ArgumentException("In the constructor of MsgBase, the input message is not valid");

            int TempIdx = StartIdx;
            // Copy the msg into the end of the array

            for (int i = 0; i < TotalLength; i++)
                m_Msg[i] = Msg[TempIdx++];
            m_BodyLength = TotalLength - m_Msg[LenIdx];
        }

        /*******************************************************/

        // This function builds and returns the complete message in a format that can be sent to the VSM.
        // It accepts a reference parameter called (ByteCnt), and on return, the reference is loaded with the number
        // of bytes to send, which is taken from the (Length) field of the message itself, (LenIdx).
        // It returns a byte array containing the complete message.

        public byte[] GetBytes(out uint ByteCnt)
        {
            // The returned array is the internal 64-byte buffer, not a copy. Only the first
            // ByteCnt bytes form the message, and Finish() must already have set the Length byte.
            ByteCnt = Convert.ToUInt32(m_Msg[LenIdx]);
            return m_Msg;
        }

        /*******************************************************/

        // This function loads a 16-bit word into the message in big endian format

        public void LoadWord(int StartIdx, ushort Word)
        {
            // Fields are stored big endian. For example, 0x1234 is written as 0x12 then 0x34.
            if (StartIdx > m_Msg.Length - 2)
                throw new IndexOutOfRangeException("In MsgBase.LoadWord(), the StartIdx parameter is out of range");

            m_Msg[StartIdx] = Convert.ToByte(Word >> 8);
            m_Msg[StartIdx + 1] = Convert.ToByte(Word & 0xFF);
        }

        /*******************************************************/

        // This function returns a 16-bit word from the field in the message.

        public ushort GetWord(int StartIdx)
        {
            ushort retVal = 0;
            if (StartIdx > m_Msg.Length - 2)
                throw new IndexOutOfRangeException("In MsgBase.GetWord(), the StartIdx parameter is out of range");

            retVal = m_Msg[StartIdx];
            retVal = (Convert.ToUInt16((retVal << 8) | m_Msg[StartIdx + 1]));

            return retVal;
        }

        /*******************************************************/

        // This is an overloaded version of the above GetWord() function, useful for RX messages since they aren't stored in the m_Msg[] array.
        // This function returns a 16-bit word value from the supplied byte array in the message.

        public static ushort GetWord(byte[] Msg, int StartIdx)
        {
            ushort retVal = 0;
            if (StartIdx > Msg.Length - 2)
                throw new IndexOutOfRangeException("In MsgBase.GetWord(), the StartIdx parameter is out of range");

            retVal = Msg[StartIdx];
            retVal = (Convert.ToUInt16((retVal << 8) | Msg[StartIdx + 1]));

            return retVal;
        }

        /*******************************************************/

        // This function loads a 32-bit word into the message in big endian format

        public void LoadDWord(int StartIdx, uint Dword)
        {
            if (StartIdx > m_Msg.Length - 4)
                throw new IndexOutOfRangeException("In MsgBase.LoadDWord(), the StartIdx parameter is out of range");

            // For example, 0x00012345 is stored as 00 01 23 45.
            m_Msg[StartIdx] = Convert.ToByte(Dword >> 24);
            m_Msg[StartIdx + 1] = Convert.ToByte((Dword >> 16) & 0xFF);
            m_Msg[StartIdx + 2] = Convert.ToByte((Dword >> 8) & 0xFF);
            m_Msg[StartIdx + 3] = Convert.ToByte(Dword & 0xFF);
        }

        /*******************************************************/

        // This function returns a 32-bit dword from the field in the message.

        public uint GetDWord(int StartIdx)
        {
            if (StartIdx > m_Msg.Length - 4)
                throw new IndexOutOfRangeException("In MsgBase.GetDWord(), the StartIdx parameter is out of range");

            // The top byte is widened to uint before the shift by 24, so a value at or above 0x80 stays unsigned.
            // Convert.ToUInt32 therefore accepts such addresses.
            uint retVal = Convert.ToUInt32(((uint)m_Msg[StartIdx] << 24) | ((uint)m_Msg[StartIdx + 1] << 16) | ((uint)m_Msg[StartIdx + 2] << 8) | (uint)m_Msg[StartIdx + 3]);
            return retVal;
        }

        /*******************************************************/

        // This is the protected property to set/get the body length for the body of the message.  This is the number of bytes between the
        // MsgID and the Checksum bytes of the message.  It is NOT the same as the byte array length, although it is MsgLength-7.

        protected int BodyLength
        {
            set 
            { m_BodyLength = value; }
            get 
            { return m_BodyLength; }
        }

        /*******************************************************/

        // This is a public read-only property to get the MsgLength

        public int MsgLength
        {
            get
            { return MinMsgLength + m_BodyLength; }
        }

        /*******************************************************/

        // This is a public property to set/get the VsmMessage MsgID

        public VsmMessage MsgID
        {
            // MsgID occupies bytes 3 and 4. The body therefore starts at index 5, which is why the
            // derived classes use MsgIdIdx + 2.
            set
            { LoadWord(MsgIdIdx, Convert.ToUInt16(value)); }
            get
            { return (VsmMessage)GetWord(MsgIdIdx); }
        }

        /*******************************************************/

        // This is a public property to set/get the Flags byte from the message

        public byte Flags
        {
            set
            { m_Msg[FlagsIdx] = value; }
            get
            { return m_Msg[FlagsIdx]; }
        }

        /*******************************************************/

        // This is a special property for the AckRequired bit in the message flags byte

        public bool AckRequired
        {
            // Setting only ORs the bit in, so assigning false does not clear it. Use Flags to
            // clear it.
            set
            { m_Msg[FlagsIdx] |= AckRequiredMask; }
            get
            {
                if ((m_Msg[FlagsIdx] & AckRequiredMask) == 0x01)
                    return true;
                return false;
            }
        }

        /*******************************************************/

        // This is the Finish() function which will build the STX, Length, ETX and Checksum message fields into the m_Msg[] array
        // BTW - it calculates the message length from the body length and adds 7 to it so the base message body length must be set first.

        public void Finish()
        {
            m_Msg[StxIdx] = STX;
            m_Msg[LenIdx] = Convert.ToByte(MsgLength);
            m_Msg[MsgLength - 1] = ETX;

            // The checksum covers indexes 1 through MsgLength - 3. For example, an empty body
            // (length 7) sums bytes 1 to 4 and places the result at 5, with ETX at 6.
            int ChkIdx = (MsgLength - 3);
            int sum = 0;

            for (int i = 1; i <= ChkIdx; i++)
                sum += m_Msg[i];

            // Only the low 8 bits are kept. For example, a sum of 0x1F3 gives a checksum of 0xF3.
            m_Msg[MsgLength - 2] = Convert.ToByte(sum & 0xFF);
        }

        /*******************************************************/

        // This is the GetValidMessageLength() function.  It accepts a byte array and a StartIdx.  It takes the bytes it has (from the
        // StartIdx) and returns the first whole message byte length that it can find.  If it can't find one, it returns an error.

        public static int GetValidMessageLength(byte[] Msg, int StartIdx)
        {
            int RemainingBytesInBuffer = Msg.Length - StartIdx;
            if (RemainingBytesInBuffer < MinMsgLength)
            {
                // not enough bytes to build a whole message yet
                return 0;
            }

            int Idx = (LenIdx + StartIdx);
            int MsgLength = Msg[Idx];
            // Lengths below 7 or above 64 are rejected before the buffer is indexed with them.
            if ((MsgLength < MinMsgLength) || (MsgLength > MaxMsgLength))
            {
                // lenght is outside of the valid range: we'll accept 7 as the bare minimum
                return 0;
            }

            if (RemainingBytesInBuffer < MsgLength)
            {
                // not enough bytes to build a whole message yet
                return 0;
            }

            int ReturnValue = 0;
            /* check for STX at start, ETX at end, and valid checksum */
            if (Msg[StartIdx] == STX && Msg[MsgLength - 1 + StartIdx] == ETX)
            {
                /* calculate the received checksum value */
                int RxIdx = ((StartIdx + MsgLength) - 2);
                int RxChk = Msg[RxIdx];

                /* calculate the sum to compare against RX CKSUM word */
                int sum = 0;
                // This sums from the Length byte up to, but not including, the checksum, using the
                // same span as Finish().
                for (int i = Idx; i < RxIdx; i++)
                    sum += Msg[i];

                if ((sum & 0xFF) == RxChk)
                    // we have a valid message, return the length
                    ReturnValue = MsgLength;
            }

            return ReturnValue;
        }
    }

    /*******************************************************/

    // This class is the StartVsm message class that is derived from the MsgBase object, providing basic framing for the message

    internal class StartVsm : MsgBase
    {
        public StartVsm()
        {
            MsgID = VsmMessage.StartVsm;
            m_BodyLength = 0;
        }

        public StartVsm(byte[] Msg, int Length)
            : base(Msg, Length)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the VsmStartResponse message class that is derived from the MsgBase object, providing basic framing for the message

    internal class VsmStartResponse : MsgBase
    {
        // This is the expected length of the VsmStartResponse message body (not including MsgID)

        private const int VsmQueryResponseBodyLength = 4;

        // This is for the field offsets after the MsgID

        private const int ApplicationIdIdx = (MsgIdIdx + 2);
        /// <summary>
        /// The body layout is ApplicationId at 5, followed by the three version bytes at 6, 7 and
        /// 8.
        /// </summary>
        private const int VerMajorIdx = (ApplicationIdIdx + 1);
        private const int VerMinor1Idx = (VerMajorIdx + 1);
        private const int VerMinor2Idx = (VerMinor1Idx + 1);


        public VsmStartResponse()
        {
            MsgID = VsmMessage.VsmStartResponse;
            m_BodyLength = VsmQueryResponseBodyLength;
        }

        public VsmStartResponse(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }

        public VsmApplication ApplicationID
        {
            get
            { return (VsmApplication)m_Msg[ApplicationIdIdx]; }

            set
            { m_Msg[ApplicationIdIdx] = Convert.ToByte(value); }
        }

        public int VerMajor
        {
            get
            { return m_Msg[VerMajorIdx]; }
        }

        public int VerMinor1
        {
            get
            { return m_Msg[VerMinor1Idx]; }
        }

        public int VerMinor2
        {
            get
            { return m_Msg[VerMinor2Idx]; }
        }
    }

    /*******************************************************/

    // This class is the PrepareForDownLoad message class that is derived from the MsgBase object, providing basic framing for the message

    internal class PrepareForDownLoad : MsgBase
    {
        public PrepareForDownLoad()
        {
            // BodyLength stays 0, so this sends a 7-byte frame.
            MsgID = VsmMessage.PrepareForDownLoad;
        }

        public PrepareForDownLoad(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the ReadyForDownload message class that is derived from the MsgBase object, providing basic framing for the message

    internal class ReadyForDownLoad : MsgBase
    {
        public ReadyForDownLoad()
        {
            MsgID = VsmMessage.ReadyForDownLoad;
        }

        public ReadyForDownLoad(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the FlashEraseError message class that is derived from the MsgBase object, providing basic framing for the message

    internal class FlashEraseError : MsgBase
    {
        // This is the expected length of the FlashEraseError message body (not including MsgID)

        private const int FlashEraseErrorBodyLength = 5;

        // This is for the field offsets after the MsgID

        private const int ErrorCodeIdx = (MsgIdIdx + 2);
        /// <summary>
        /// The body is a one-byte error code at 5 and a four-byte big-endian address at 6 through
        /// 9, making 5 body bytes.
        /// </summary>
        private const int AddressIdx = (ErrorCodeIdx + 1);

        public FlashEraseError()
        {
            MsgID = VsmMessage.FlashEraseError;
            m_BodyLength = FlashEraseErrorBodyLength;
        }

        public FlashEraseError(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }

        public FlashErrorCode FlashErrorCode
        {
            get { return (FlashErrorCode)m_Msg[ErrorCodeIdx]; }
        }

        public uint AddressInError
        {
            get { return GetDWord(AddressIdx); }
        }
    }

    /*******************************************************/

    // This class is the FlashCodeRecord message class that is derived from the MsgBase object, providing basic framing for the message

    internal class FlashCodeRecord : MsgBase
    {
        // This is the expected length of the FlashCodeRecord message body (not including MsgID)

        private const int FlashCodeRecordBodyLength = 57;

        // This is for the field offsets after the MsgID

        private const int StartAddressIdx = (MsgIdIdx + 2);
        /// <summary>
        /// The body is a 4-byte address, a 1-byte count and 52 data bytes, making 57 body bytes.
        /// Together with the 7 framing bytes that gives exactly 64, the buffer size.
        /// </summary>
        private const int NumBytesIdx = (StartAddressIdx + 4);
        private const int BinaryDataIdx = (NumBytesIdx + 1);

        public const int BinaryDataLength = 52;

        public FlashCodeRecord()
        {
            MsgID = VsmMessage.FlashCodeRecord;
            m_BodyLength = FlashCodeRecordBodyLength;
        }

        public FlashCodeRecord(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }

        public int NumBytes
        {
            get { return m_Msg[NumBytesIdx]; }

            set
            {
                if (value > BinaryDataLength)
                    throw new ArgumentOutOfRangeException("The maximum value of the NumBytes field in the FlashCodeRecord message is 52");
                // The count must be even. That suggests data is carried as whole 16-bit words.
                if ((value % 2) != 0)
                    throw new ArgumentException("The NumBytes field of the FlashCodeRecord message must be even");
                m_Msg[NumBytesIdx] = Convert.ToByte(value);
            }
        }

        public UInt32 StartAddress
        {
            get { return GetDWord(StartAddressIdx); }
            set { LoadDWord(StartAddressIdx, value); }
        }

        /// <summary>
        /// BodyLength stays 57 whatever ByteCnt is. Unused data bytes keep their old contents, and
        /// Src must hold at least ByteCnt bytes.
        /// </summary>
        public void LoadData(UInt32 StartAddr, int ByteCnt, byte[] Src)
        {
            StartAddress = StartAddr;
            NumBytes = ByteCnt;

            // This is reached only after NumBytes has checked the count, so the copy cannot exceed
            // 52 bytes.
            for (int i = 0; i < ByteCnt; i++)
                m_Msg[BinaryDataIdx + i] = Src[i];
        }
    }

    /*******************************************************/

    // This class is the Acknowledge message class that is derived from the MsgBase object, providing basic framing for the message

    internal class Acknowledge : MsgBase
    {
        // This message hold nothing more than the MsgID that is being acknowledged in the body of the message

        public Acknowledge()
        {
            // The constructor leaves BodyLength at 0. Any acknowledged MsgID has to be loaded and
            // BodyLength set by the caller.
            MsgID = VsmMessage.Acknowledge;
        }

        public Acknowledge(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the VsmPoll message class that is derived from the MsgBase object, providing basic framing for the message

    internal class VsmPoll : MsgBase
    {
        public VsmPoll()
        {
            MsgID = VsmMessage.VsmPoll;
        }

        public VsmPoll(byte[] Msg, int TotalCount)
            : base(Msg, TotalCount)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the VsmPowerDown message class that is derived from the MsgBase object, providing basic framing for the message

    internal class VsmPowerDown : MsgBase
    {
        public VsmPowerDown()
        {
            MsgID = VsmMessage.PowerDown;
            m_BodyLength = 0;
        }
    }

    /*******************************************************/

    // This class is the VsmPollResponse message class that is derived from the MsgBase object, providing basic framing for the message

    internal class VsmPollResponse : MsgBase
    {
        // This is the expected length of the VsmPollResponse message body (not including MsgID)

        private const int VsmPollResponseBodyLength = 4;

        // This is for the field offsets after the MsgID

        private const int MonitorStatusIdx = (MsgIdIdx + 2);
        private const int PowerStateIdx = (MonitorStatusIdx + 1);
        private const int BatteryPercentIdx = (PowerStateIdx + 1);
        private const int SaveKeyCountIdx = (BatteryPercentIdx + 1);

        public VsmPollResponse()
        {
            MsgID = VsmMessage.VsmPollResponse;
            m_BodyLength = VsmPollResponseBodyLength;
        }

        public VsmPollResponse(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }

        public VsmMonitor VsmMonitorStatus
        {
            get { return (VsmMonitor)m_Msg[MonitorStatusIdx]; }
            set { m_Msg[MonitorStatusIdx] = Convert.ToByte(value); }
        }

        public PowerState PowerState
        {
            get { return (PowerState)m_Msg[PowerStateIdx]; }
            set { m_Msg[PowerStateIdx] = Convert.ToByte(value); }
        }

        public ushort BatteryPercent
        {
            get { return (m_Msg[BatteryPercentIdx]); }
            // Convert.ToByte throws OverflowException for values above 255.
            set { m_Msg[BatteryPercentIdx] = Convert.ToByte(value); }
        }

        public ushort SaveKeyCount
        {
            get { return (m_Msg[SaveKeyCountIdx]); }
            set { m_Msg[SaveKeyCountIdx] = Convert.ToByte(value); }
        }
    }

    /*******************************************************/

    // This class is the ResetVSM message class that is derived from the MsgBase object, providing basic framing for the message

    internal class ResetVsm : MsgBase
    {
        public ResetVsm()
        {
            MsgID = VsmMessage.ResetVsm;
            m_BodyLength = 0;
        }

        public ResetVsm(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }
    }

    /*******************************************************/

    // This class is the QueryConfiguration message class that is derived from the MsgBase object, providing basic framing for the message

    internal class QueryConfiguration : MsgBase
    {
        public QueryConfiguration()
        {
            MsgID = VsmMessage.QueryConfiguration;
            m_BodyLength = 0;
        }

        public QueryConfiguration(byte[] Msg, int TotalLength)
            : base(Msg, TotalLength)
        {
            // nothing extra to do here
        }
    }
}
