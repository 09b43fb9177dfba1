/*
 * Rebuilds an old-format byte array into a new-format frame. The frame starts with a fixed header
 * carrying the first old byte, the layer and two bytes parsed from yc, followed by a count and
 * each remaining old byte widened to two bytes.
 */
using HID_SIMPLE.SpecialFunction;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HID_SIMPLE.CLS
{
    public class ConvertProtocolClass
    {
        #region 旧对应新转换协议函数(主要针对10K)
        public static byte[] K10oldToNew(byte[] oldData, string yc, byte layer)
        {
            List<byte> DataList = new List<byte>();
            DataList.Add(0xfd);
            DataList.Add(oldData[0]);
            DataList.Add(layer);
            DataList.Add(0x01);
            // Moves yc's first two characters after the rest, comma-separated, so "1234" becomes
            // "34,12". yc needs at least two characters, and the parse must yield at least two
            // bytes.
            string yc1 = string.Format("{0},{1}", yc.Substring(2), yc.Substring(0, 2));
            byte[] ycByteArry = StrHelper.HexStringToBytes(yc1);
            DataList.AddRange(new byte[] { ycByteArry[0], ycByteArry[1], 0x00, 0x00, 0x00 });

            // Counts the old bytes after the first; Convert.ToByte throws beyond 255. For {A,B,C}
            // the tail is 0x02,0x00,B,0x00,C.
            DataList.Add(Convert.ToByte(oldData.Length - 1));
            for (int j = 0; j < oldData.Length - 1; j++)
            {
                DataList.Add(0x00);
                DataList.Add(oldData[j + 1]);
            }
            return DataList.ToArray();
        }
        #endregion
    }
}
