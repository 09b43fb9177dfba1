/*
 * Static lookup helpers that convert between small index numbers and device values, mostly in
 * inverse pairs. ZHJ indexes 1–8 map to single bit flags; mouse indexes differ from values only at
 * 3 versus 4; LED indexes 1–10 map to location codes that skip 0x09–0x0B. Unknown input either
 * comes back as 0 (ZHJ) or passes through unchanged (mouse, LED), so bad values raise no error.
 * One method gives localized names for mouse indexes, and a final table maps keyboard IDs to short
 * strings.
 */
using HID_SIMPLE.Properties;

namespace HID_SIMPLE.CLS
{
    class buding
    {

        /// <summary>
        /// Index n in 1–8 becomes the bit 1 &lt;&lt; (n−1); for example, 3 gives 4 and 8 gives
        /// 0x80. Any other index returns 0.
        /// </summary>
        public static int IndexToZHJ(int index)
        {
            int num = 0;
            switch (index)
            {
                case 1:
                    num = 1;
                    break;
                case 2:
                    num = 2;
                    break;
                case 3:
                    num = 4;
                    break;
                case 4:
                    num = 8;
                    break;
                case 5:
                    num = 0x10;
                    break;
                case 6:
                    num = 0x20;
                    break;
                case 7:
                    num = 0x40;
                    break;
                case 8:
                    num = 0x80;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Inverse of IndexToZHJ. Only single-bit values match, so a combined value such as 3 (bits
        /// 1 and 2) or 0 returns 0.
        /// </summary>
        public static int zhjToIndex(int zhj)
        {
            int num = 0;
            switch (zhj)
            {
                case 1:
                    num = 1;
                    break;
                case 2:
                    num = 2;
                    break;
                case 4:
                    num = 3;
                    break;
                case 8:
                    num = 4;
                    break;
                case 0x10:
                    num = 5;
                    break;
                case 0x20:
                    num = 6;
                    break;
                case 0x40:
                    num = 7;
                    break;
                case 0x80:
                    num = 8;
                    break;
            }
            return num;
        }
        /// <summary>
        /// Only index 3 changes, becoming 4. Every other value, including out-of-range ones, is
        /// returned as is.
        /// </summary>
        public static int IndexToMouse(int index)
        {
            int num = 0;
            if (index == 3)
            {
                num = 4;
            }
            else
            {
                num = index;
            }

            return num;
        }
        /// <summary>
        /// Inverse of IndexToMouse: 4 becomes 3 and all else passes through. The values 3 and 4
        /// both end up as 3.
        /// </summary>
        public static int MouseToIndex(int Mouse)
        {
            if (Mouse == 4)
            {
                return 3;
            }
            return Mouse;
        }

        /// <summary>
        /// Expects the index form, where 3 is the middle key. A raw mouse value of 4 returns an
        /// empty string unless it goes through MouseToIndex first.
        /// </summary>
        public static string MouseIndexToName(int index)
        {
            switch (index)
            {
                case 0:
                    return Resources.str_None;
                case 1:
                    return Resources.str_LeftKey;
                case 2:
                    return Resources.str_RightKey;
                case 3:
                    return Resources.str_MiddleKey;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Takes a location code and returns its index: 0x02–0x08 give 1–7 and 0x0C–0x0E give 8–10.
        /// Unmatched codes come back unchanged.
        /// </summary>
        public static int IndexToLedLoc(int ledLoc)
        {
            switch (ledLoc)
            {
                case 0x02:
                    return 1;
                case 0x03:
                    return 2;
                case 0x04:
                    return 3;
                case 0x05:
                    return 4;
                case 0x06:
                    return 5;
                case 0x07:
                    return 6;
                case 0x08:
                    return 7;
                case 0x0C:
                    return 8;
                case 0x0D:
                    return 9;
                case 0x0E:
                    return 10;
            }
            return ledLoc;
        }
        /// <summary>
        /// Inverse of IndexToLedLoc: index 8 jumps to 0x0C because 0x09–0x0B have no index. Values
        /// outside 1–10 pass through.
        /// </summary>
        public static int LedToIndex(int index)
        {
            switch (index)
            {
                case 1:
                    return 0x02;
                case 2:
                    return 0x03;
                case 3:
                    return 0x04;
                case 4:
                    return 0x05;
                case 5:
                    return 0x06;
                case 6:
                    return 0x07;
                case 7:
                    return 0x08;
                case 8:
                    return 0x0c;
                case 9:
                    return 0x0d;
                case 10:
                    return 0x0e;
            }
            return index;
        }

        /// <summary>
        /// DXN variant covering only three positions, 1–3 mapping to 0x0C–0x0E. An index such as 4
        /// is returned unchanged.
        /// </summary>
        public static int dxn_LedToIndex(int index)
        {

            switch (index)
            {
                case 1:
                    return 0x0c;
                case 2:
                    return 0x0d;
                case 3:
                    return 0x0e;
            }
            return index;
        }
        /// <summary>
        /// Inverse of dxn_LedToIndex: 0x0C–0x0E become 1–3, and other codes pass through.
        /// </summary>
        public static int dxn_IndexToLedLoc(int ledLoc)
        {
            switch (ledLoc)
            {

                case 0x0C:
                    return 1;
                case 0x0D:
                    return 2;
                case 0x0E:
                    return 3;
            }
            return ledLoc;
        }

        /// <summary>
        /// Looks up a two-character string in hex digits for an exact, case-sensitive keyboard ID
        /// match; for example, "12K" gives "0a". Unlisted IDs return string.Empty, so callers must
        /// handle an empty result.
        /// </summary>
        public static string KeyIDToDataLen(string KeyboardID)
        {
            string temp = string.Empty;

            switch (KeyboardID)
            {
                case "JT":
                    temp = "35";
                    break;
                case "1K":
                    temp = "35";
                    break;
                case "2K":
                    temp = "35";
                    break;
                case "3K":
                    temp = "12";
                    break;
                case "4K":
                    temp = "12";
                    break;
                case "5K":
                    temp = "12";
                    break;
                case "6K":
                    temp = "12";
                    break;
                case "7K":
                    temp = "11";
                    break;
                case "7KWD":
                    temp = "12";
                    break;
                case "FXJ":
                    temp = "12";
                    break;
                case "2KPlus":
                    temp = "12";
                    break;
                case "3KPlus":
                    temp = "12";
                    break;
                case "DXN":
                    temp = "12";
                    break;
                case "12K":
                    temp = "0a";
                    break;
                case "DIY10K":
                    temp = "0a";
                    break;
                case "9K":
                    temp = "0d";
                    break;
                case "8K":
                    temp = "0f";
                    break;
                case "8K-new":
                    temp = "0c";
                    break;
                case "xnAnd4K":
                    temp = "10";
                    break;
                case "8KDZ6":
                    temp = "10";
                    break;
                case "10KDZ1":
                    temp = "15";
                    break;
                case "3KDZ15":
                    temp = "12";
                    break;
            }

            return temp;
        }
    }
}
