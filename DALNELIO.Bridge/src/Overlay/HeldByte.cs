namespace DALNELIO.Bridge.Overlay
{
	/// <summary>
	/// A byte held back by CopyStreamIgnoreBlock, with the pattern it matched: 0 the search, 1 the
	/// ignore start, 2 both.
	/// </summary>
	public struct HeldByte
	{
		public HeldByte(int byteType, byte value)
		{
			ByteType = byteType;
			Byte = value;
		}

		public int ByteType { get; }
		public byte Byte { get; }
	}
}
