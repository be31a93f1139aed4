// Stand-in for the PLC communication driver's address conversion, which the editor's data object
// passes on to and which can't be had here. A device item is 4 bytes: 0 and 1 the address, 2 and
// 3 the device code, low byte first; a bit device packs word x 16 + bit into the address. Text is
// the prefix and the number at a fixed width ("DM0100", "HR0010.03"); the area with no prefix
// (code 0x0080) is read with "..." or nothing before the number and written as the bare number.
using System;
using System.Collections;
using System.Globalization;

namespace BradeVel.BaseClasses.EditDriver
{
	public partial class DriverAPIs
	{
		/// <summary>
		/// The device codes by prefix of a model (0 C-Link, 1 CV-Link), for bit or word devices.
		/// </summary>
		private static Hashtable CodeTable(UInt16 usModel, Boolean fBit)
		{
			Hashtable tbl = new Hashtable();
			tbl["..."] = 0x0080;
			if (usModel == 1)
			{
				tbl["A"] = 0x0085;
				tbl["T"] = fBit ? 0x00E0 : 0x0060;
				tbl["C"] = fBit ? 0x00E2 : 0x0061;
				tbl["D"] = 0x0000;
			}
			else
			{
				tbl["LR"] = 0x0088;
				tbl["HR"] = 0x0084;
				tbl["AR"] = 0x0085;
				tbl["TIM"] = fBit ? 0x00E0 : 0x0060;
				tbl["CNT"] = fBit ? 0x00E2 : 0x0061;
				tbl["DM"] = 0x0000;
				tbl["EM"] = 0x0001;
			}
			return tbl;
		}

		/// <summary>
		/// Converts an address text into a device item; 0 on success, 1 when the text is empty,
		/// the prefix unknown or the number doesn't fit (a word over 9999, a bit over 15).
		/// </summary>
		public UInt32 StringToDeviceItem(UInt16 usModel, String str, ref Byte[] item, Boolean fBit)
		{
			if (str == null) return 1;
			int iLen = 0;
			if (str.StartsWith("..."))
				iLen = 3;
			else
				while (iLen < str.Length && Char.IsLetter(str, iLen)) iLen++;
			Object objCode = CodeTable(usModel, fBit)[iLen == 0 ? "..." : str.Substring(0, iLen)];
			String[] nums = str.Substring(iLen).Split('.');
			UInt32 uiWord, uiBit = 0;
			if (objCode == null || nums.Length != (fBit ? 2 : 1) || !ParseNumber(nums[0], out uiWord)
				|| (fBit && !ParseNumber(nums[1], out uiBit)) || uiWord > 9999 || uiBit > 15)
				return 1;
			UInt32 uiAddress = fBit ? uiWord * 16 + uiBit : uiWord;
			if (uiAddress > 0xFFFF) return 1;
			int iCode = (int)objCode;
			item = new Byte[] { (Byte)uiAddress, (Byte)(uiAddress >> 8), (Byte)iCode, (Byte)(iCode >> 8) };
			return 0;
		}

		/// <summary>
		/// Converts a device item into its address text; 0 on success, 1 for a code the model
		/// doesn't have.
		/// </summary>
		public UInt32 DeviceItemToString(UInt16 usModel, Byte[] item, ref String str, Boolean fBit)
		{
			int iCode = item[2] | (item[3] << 8);
			int iAddress = item[0] | (item[1] << 8);
			String strPrefix = null;
			foreach (DictionaryEntry entry in CodeTable(usModel, fBit))
				if ((int)entry.Value == iCode) strPrefix = (String)entry.Key;
			if (strPrefix == null) return 1;
			if (strPrefix == "...") strPrefix = "";
			if (fBit)
				str = String.Format("{0}{1:D4}.{2:D2}", strPrefix, iAddress / 16, iAddress % 16);
			else
				str = String.Format("{0}{1:D4}", strPrefix, iAddress);
			return 0;
		}

		/// <summary>
		/// Gives the default device item of a type (0 system, 1 bit, 2 word): address 0 of the D or
		/// DM area, code 0.
		/// </summary>
		public UInt32 GetDefaultAddress(UInt16 usModel, Byte byType, ref Byte[] item)
		{
			item = new Byte[4];
			return 0;
		}

		private static bool ParseNumber(String str, out UInt32 uiVal)
		{
			return UInt32.TryParse(str, NumberStyles.None, CultureInfo.InvariantCulture, out uiVal);
		}
	}
}
