/*
 * Holds a set of permission flags in a single enum field and reads or changes each flag through a
 * bool property. Each getter tests whether its own bit is set. Each setter either ORs the bit in
 * or clears it with AND NOT, so every other bit stays unchanged. A mask can be built empty, from
 * the enum or from a raw int, and can be read back in either form.
 */
namespace cyviRix.Prm.BusinessObject
{
	public class SecurityMask
	{
		/// <summary>
		/// Each member is a distinct single bit, so any combination fits in one int and the
		/// properties below test each bit independently.
		/// </summary>
		public enum SecurityMaskValues : int
		{
			Visible             = 0x00000001,
			New                 = 0x00000002,
			Modify              = 0x00000004,
			Delete              = 0x00000008,
			Allow               = 0x00000010,
			UserDefinedOnly     = 0x00000020,
			ReadOnly            = 0x00000040,
			Complete            = 0x00000080,
			Override            = 0x00000100,
			EveryoneFilters     = 0x00000200,
			Select              = 0x00000400,
			Warn                = 0x00000800,
		};

		/// <summary>
		/// MASK_ALL sets every bit below the sign bit, so it stays a positive int; MASK_NONE sets
		/// no bits.
		/// </summary>
		public const int MASK_ALL = 0x7FFFFFFF;
		public const int MASK_NONE = 0x00000000;

		private SecurityMaskValues mask;

		/// <summary>
		/// Starts with no bits set, so every flag property reads false.
		/// </summary>
		public SecurityMask()
		{
			mask = 0;
		}

		public SecurityMask(SecurityMaskValues mask)
		{
			this.mask = mask;
		}

		/// <summary>
		/// The cast accepts any int, including bits with no named member; those bits are kept and
		/// come back unchanged through Mask.
		/// </summary>
		public SecurityMask(int mask)
		{
			this.mask = (SecurityMaskValues) mask;
		}

		public int Mask
		{
			get
			{
				return (int) mask;
			}
		}

		public SecurityMaskValues MaskValue
		{
			get
			{
				return mask;
			}
		}

		public bool Visible
		{
			get
			{
				// The test compares against the bit itself, so it is true only when that bit is
				// set, whatever the other bits hold.
				return ((mask & SecurityMaskValues.Visible) == SecurityMaskValues.Visible);
			}
			set
			{
				// Example: a mask of 0x05 (Visible and Modify) with Visible set to false becomes
				// 0x05 & ~0x01 = 0x04, which leaves Modify set.
				if (value)
					mask = (mask | SecurityMaskValues.Visible);
				else
					mask = (mask & ~SecurityMaskValues.Visible);
			}
		}

		public bool New
		{
			get
			{
				return ((mask & SecurityMaskValues.New) == SecurityMaskValues.New);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.New);
				else
					mask = (mask & ~SecurityMaskValues.New);
			}
		}

		public bool Modify
		{
			get
			{
				return ((mask & SecurityMaskValues.Modify) == SecurityMaskValues.Modify);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Modify);
				else
					mask = (mask & ~SecurityMaskValues.Modify);
			}
		}

		public bool Delete
		{
			get
			{
				return ((mask & SecurityMaskValues.Delete) == SecurityMaskValues.Delete);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Delete);
				else
					mask = (mask & ~SecurityMaskValues.Delete);
			}
		}

		public bool Allow
		{
			get
			{
				return ((mask & SecurityMaskValues.Allow) == SecurityMaskValues.Allow);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Allow);
				else
					mask = (mask & ~SecurityMaskValues.Allow);
			}
		}

		public bool ReadOnly
		{
			get
			{
				return ((mask & SecurityMaskValues.ReadOnly) == SecurityMaskValues.ReadOnly);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.ReadOnly);
				else
					mask = (mask & ~SecurityMaskValues.ReadOnly);
			}
		}

		public bool Select
		{
			get
			{
				return ((mask & SecurityMaskValues.Select) == SecurityMaskValues.Select);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Select);
				else
					mask = (mask & ~SecurityMaskValues.Select);
			}
		}

		/// <summary>
		/// This property reads and writes the UserDefinedOnly bit, 0x20.
		/// </summary>
		public bool UserDefined
		{
			get
			{
				return ((mask & SecurityMaskValues.UserDefinedOnly) == SecurityMaskValues.UserDefinedOnly);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.UserDefinedOnly);
				else
					mask = (mask & ~SecurityMaskValues.UserDefinedOnly);
			}
		}
		public bool Complete
		{
			get
			{
				return ((mask & SecurityMaskValues.Complete) == SecurityMaskValues.Complete);
			}
			set
			{
				if( value )
					mask = ( mask | SecurityMaskValues.Complete );
				else
					mask = ( mask & ~SecurityMaskValues.Complete );
			}
		}
		public bool Override
		{
			get
			{
				return ( ( mask & SecurityMaskValues.Override ) == SecurityMaskValues.Override );
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Override);
				else
					mask = (mask & ~SecurityMaskValues.Override);
			}
		}
		public bool EveryoneFilters
		{
			get
			{
				return ((mask & SecurityMaskValues.EveryoneFilters) == SecurityMaskValues.EveryoneFilters);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.EveryoneFilters);
				else
					mask = (mask & ~SecurityMaskValues.EveryoneFilters);
			}
		}
		public bool Warn
		{
			get
			{
				return ((mask & SecurityMaskValues.Warn) == SecurityMaskValues.Warn);
			}
			set
			{
				if (value)
					mask = (mask | SecurityMaskValues.Warn);
				else
					mask = (mask & ~SecurityMaskValues.Warn);
			}
		}

		/// <summary>
		/// Read-only alias for EveryoneFilters; it has no setter, so the bit can only be changed
		/// through EveryoneFilters.
		/// </summary>
		public bool Everyone
		{
			get
			{
				return EveryoneFilters;
			}
		}
	}
}
