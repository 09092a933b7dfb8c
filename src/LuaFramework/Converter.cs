/*
 * Converts numbers between host byte order and a fixed big- or little-endian order, as needed when
 * reading or writing binary data. Each public method checks BitConverter.IsLittleEndian and then
 * either returns the value unchanged or passes it to the matching private swapByteOrder overload.
 * On any one machine, for each type both offer, one of GetBigEndian and GetLittleEndian is always
 * the identity.
 */
using System;

namespace LuaFramework
{
	public class Converter
	{
		public static int GetBigEndian(int value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return swapByteOrder(value);
			}
			else
			{
				return value;
			}
		}

		public static ushort GetBigEndian(ushort value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return swapByteOrder(value);
			}
			else
			{
				return value;
			}
		}

		public static uint GetBigEndian(uint value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return swapByteOrder(value);
			}
			else
			{
				return value;
			}
		}

		public static long GetBigEndian(long value)
		{
			if(BitConverter.IsLittleEndian)
			{
				return swapByteOrder(value);
			}
			else
			{
				return value;
			}
		}

		public static double GetBigEndian(double value)
		{
			if(BitConverter.IsLittleEndian)
			{
				return swapByteOrder(value);
			}
			else
			{
				return value;
			}
		}

		public static float GetBigEndian(float value)
		{
			if (BitConverter.IsLittleEndian)
			{
				// float has no swap of its own. Its bits are read as an int, swapped by the 32-bit
				// overload and read back as a float, so no numeric conversion takes place.
				return BitConverter.Int32BitsToSingle(swapByteOrder(BitConverter.SingleToInt32Bits(value)));
			}
			else
			{
				return value;
			}
		}

		public static int GetLittleEndian(int value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return value;
			}
			else
			{
				return swapByteOrder(value);
			}
		}

		public static uint GetLittleEndian(uint value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return value;
			}
			else
			{
				return swapByteOrder(value);
			}
		}

		public static ushort GetLittleEndian(ushort value)
		{
			if (BitConverter.IsLittleEndian)
			{
				return value;
			}
			else
			{
				return swapByteOrder(value);
			}
		}

		public static double GetLittleEndian(double value)
		{
			if(BitConverter.IsLittleEndian)
			{
				return value;
			}
			else
			{
				return swapByteOrder(value);
			}
		}

		//交换32位整数高低位
		private static int swapByteOrder(int value)
		{
			// Each term moves one byte to its mirrored slot and masks off the rest. For 0x11223344
			// the terms give 0x11, 0x2200, 0x330000 and 0x44000000, which combine into 0x44332211.
			return (int)((value >> 24 & 255) |
			(value >> 8 & 65280) |
			(value << 8 & 16711680) |
			(value << 24 & 4278190080));
		}

		//交换64位整数高低位
		private static long swapByteOrder(long value)
		{
			// Working on ulong makes the right shifts logical, so a negative input brings no sign
			// bits into the low bytes.
			ulong bits = (ulong)value;
			return (long)((bits >> 56 & 255UL) |
			(bits >> 40 & 65280UL) |
			(bits >> 24 & 16711680UL) |
			(bits >> 8 & 4278190080UL) |
			(bits << 8 & 1095216660480UL) |
			(bits << 24 & 280375465082880UL) |
			(bits << 40 & 71776119061217280UL) |
			(bits << 56 & 18374686479671623680UL));
		}

		//交换16位整数高低位
		private static UInt16 swapByteOrder(UInt16 value)
		{
			return (UInt16)((value >> 8 & 255) |
			(value << 8 & 65280));
		}

		//交换32位整数高低位
		private static UInt32 swapByteOrder(UInt32 value)
		{
			return (UInt32)((value >> 24 & 255U) |
			(value >> 8 & 65280U) |
			(value << 8 & 16711680U) |
			(value << 24 & 4278190080U));
		}

		//交换64位小数高低位
		private static double swapByteOrder(double value)
		{
			// Reversing the eight bytes of the in-memory form swaps the whole value, so bytes 01
			// through 08 become 08 through 01.
			byte[] bytes = BitConverter.GetBytes(value);
			Array.Reverse(bytes, 0, bytes.Length);
			return BitConverter.ToDouble(bytes, 0);
		}
	}
}
