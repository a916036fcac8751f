/*
 * Gives typed access to twenty one-byte alarm limits stored in the message buffer m_Msg, which
 * comes from MsgBase. These are high and low limits for Hr, Sys, Dia, Map and SpO2, first for
 * adults and then for Neo. Each property reads or writes one fixed index, so the class keeps no
 * state of its own. The parameterless constructor prepares an outgoing SetAlarmLimits message with
 * a 20-byte body, and the other constructor wraps bytes that were already received.
 */
using System;

namespace DORDEREX.Vsm {
  internal class AlarmLimitsMessage : MsgBase {
    /// <summary>
    /// Matches the twenty limit bytes at indices 5 through 24, so if the layout changes, this count
    /// and the indices must change together.
    /// </summary>
    private const int AlarmLimitsBodyLength = 20;
    /// <summary>
    /// Indices count into the whole m_Msg buffer, and each limit takes one byte; adult limits fill
    /// indices 5 to 14 as high/low pairs.
    /// </summary>
    private const int AdultHrHiLimIdx   = 5;
    private const int AdultHrLoLimIdx   = 6;
    private const int AdultSysHiLimIdx  = 7;
    private const int AdultSysLoLimIdx  = 8;
    private const int AdultDiaHiLimIdx  = 9;
    private const int AdultDiaLoLimIdx  = 10;
    private const int AdultMapHiLimIdx  = 11;
    private const int AdultMapLoLimIdx  = 12;
    private const int AdultSpO2HiLimIdx = 13;
    private const int AdultSpO2LoLimIdx = 14;
    /// <summary>
    /// Neo limits follow straight on at indices 15 to 24, in the same order as the adult ones.
    /// </summary>
    private const int NeoHrHiLimIdx     = 15;
    private const int NeoHrLoLimIdx     = 16;
    private const int NeoSysHiLimIdx    = 17;
    private const int NeoSysLoLimIdx    = 18;
    private const int NeoDiaHiLimIdx    = 19;
    private const int NeoDiaLoLimIdx    = 20;
    private const int NeoMapHiLimIdx    = 21;
    private const int NeoMapLoLimIdx    = 22;
    private const int NeoSpO2HiLimIdx   = 23;
    private const int NeoSpO2LoLimIdx   = 24;

    /// <summary>
    /// Sets only the message ID and the body length; the limit values are filled in through the
    /// properties.
    /// </summary>
    public AlarmLimitsMessage () {
      MsgID = VsmMessage.SetAlarmLimits;
      m_BodyLength = AlarmLimitsBodyLength;
    }

    /// <summary>
    /// Passes a received buffer and its total length to MsgBase; the getters then read limits from
    /// m_Msg at the fixed indices.
    /// </summary>
    public AlarmLimitsMessage (byte[] Msg, int TotalLength) : base(Msg, TotalLength) {
    }

    /// <summary>
    /// Getters widen the stored byte to uint, so values range from 0 to 255. Setters go through
    /// Convert.ToByte, which throws OverflowException above 255: setting 150 stores byte 150 at
    /// index 5, while setting 300 throws before anything is stored. Every property below follows
    /// this pattern.
    /// </summary>
    public uint AdultHrHiLimit {
      get { return m_Msg[AdultHrHiLimIdx]; }
      set { m_Msg[AdultHrHiLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultHrLoLimit {
      get { return m_Msg[AdultHrLoLimIdx]; }
      set { m_Msg[AdultHrLoLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultSysHiLimit {
      get { return m_Msg[AdultSysHiLimIdx]; }
      set { m_Msg[AdultSysHiLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultSysLoLimit {
      get { return m_Msg[AdultSysLoLimIdx]; }
      set { m_Msg[AdultSysLoLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultDiaHiLimit {
      get { return m_Msg[AdultDiaHiLimIdx]; }
      set { m_Msg[AdultDiaHiLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultDiaLoLimit {
      get { return m_Msg[AdultDiaLoLimIdx]; }
      set { m_Msg[AdultDiaLoLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultMapHiLimit {
      get { return m_Msg[AdultMapHiLimIdx]; }
      set { m_Msg[AdultMapHiLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultMapLoLimit {
      get { return m_Msg[AdultMapLoLimIdx]; }
      set { m_Msg[AdultMapLoLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultSpO2HiLimit {
      get { return m_Msg[AdultSpO2HiLimIdx]; }
      set { m_Msg[AdultSpO2HiLimIdx] = Convert.ToByte(value); }
    }

    public uint AdultSpO2LoLimit {
      get { return m_Msg[AdultSpO2LoLimIdx]; }
      set { m_Msg[AdultSpO2LoLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoHrHiLimit {
      get { return m_Msg[NeoHrHiLimIdx]; }
      set { m_Msg[NeoHrHiLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoHrLoLimit {
      get { return m_Msg[NeoHrLoLimIdx]; }
      set { m_Msg[NeoHrLoLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoSysHiLimit {
      get { return m_Msg[NeoSysHiLimIdx]; }
      set { m_Msg[NeoSysHiLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoSysLoLimit {
      get { return m_Msg[NeoSysLoLimIdx]; }
      set { m_Msg[NeoSysLoLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoDiaHiLimit {
      get { return m_Msg[NeoDiaHiLimIdx]; }
      set { m_Msg[NeoDiaHiLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoDiaLoLimit {
      get { return m_Msg[NeoDiaLoLimIdx]; }
      set { m_Msg[NeoDiaLoLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoMapHiLimit {
      get { return m_Msg[NeoMapHiLimIdx]; }
      set { m_Msg[NeoMapHiLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoMapLoLimit {
      get { return m_Msg[NeoMapLoLimIdx]; }
      set { m_Msg[NeoMapLoLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoSpO2HiLimit {
      get { return m_Msg[NeoSpO2HiLimIdx]; }
      set { m_Msg[NeoSpO2HiLimIdx] = Convert.ToByte(value); }
    }

    public uint NeoSpO2LoLimit {
      get { return m_Msg[NeoSpO2LoLimIdx]; }
      set { m_Msg[NeoSpO2LoLimIdx] = Convert.ToByte(value); }
    }
  }
}
