// Stand-in keypads: the USB keypads themselves, which a test machine does not have.
// STANDIN_KEYPADS lists the plugged ones, separated by ';':
//   vid:pid               a keypad the program tells apart by product id, e.g. 8808:6601 or 1189:8834
//   413d:pid:keys:light   a keypad found by probing; light is none, 0208, 0263 or 0308
// ":nowrite" after an entry makes a keypad that takes no write.
// A keypad keeps what is written to it for the life of the process and answers the read
// request (0x55) with one input report per stored record; 1189:8834 answers fa 08 layer with
// its keys of that layer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace HidLibrary
{
    internal static class StandInKeypads
    {
        private static readonly Dictionary<string, StandInKeypad> known = new Dictionary<string, StandInKeypad>();

        /// <summary>
        /// Product id of vendor 8808: key count, record length, lighting reply (0 for none). Another
        /// product id is a keypad with no keys.
        /// </summary>
        private static readonly Dictionary<int, int[]> models8808 = new Dictionary<int, int[]>
        {
            { 0x6600, new[] { 1, 0x35, 0x208 } }, { 0x6601, new[] { 2, 0x35, 0x208 } }, { 0x6602, new[] { 2, 0x35, 0x208 } },
            { 0x6603, new[] { 3, 0x12, 0x208 } }, { 0x6604, new[] { 4, 0x12, 0x208 } }, { 0x6605, new[] { 5, 0x12, 0x208 } },
            { 0x6606, new[] { 6, 0x12, 0x208 } }, { 0x6607, new[] { 7, 0x12, 0 } }, { 0x6608, new[] { 7, 0x11, 0x208 } },
            { 0x6609, new[] { 8, 0x0f, 0x263 } }, { 0x660a, new[] { 9, 0x0d, 0x263 } }, { 0x660b, new[] { 12, 0x0a, 0x263 } },
            { 0x660c, new[] { 5, 0x12, 0x208 } }, { 0x660d, new[] { 5, 0x12, 0x308 } }, { 0x660e, new[] { 6, 0x12, 0x308 } },
            { 0x660f, new[] { 1, 0x35, 0 } }, { 0x6610, new[] { 4, 0x12, 0x208 } }, { 0x6611, new[] { 4, 0x12, 0x208 } },
            { 0x6612, new[] { 10, 0x0a, 0x263 } }, { 0x6613, new[] { 7, 0x10, 0x308 } }, { 0x6614, new[] { 7, 0x10, 0x263 } },
            { 0x6615, new[] { 4, 0x12, 0x208 } }, { 0x6616, new[] { 5, 0x12, 0x208 } }, { 0x6617, new[] { 8, 0x0c, 0x263 } },
            { 0x6618, new[] { 3, 0x12, 0x208 } },
        };

        internal static List<StandInKeypad> Plugged()
        {
            string setting = Environment.GetEnvironmentVariable("STANDIN_KEYPADS") ?? "";
            string[] entries = setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var plugged = new List<StandInKeypad>();
            lock (known)
            {
                foreach (StandInKeypad k in known.Values) k.Plugged = false;
                for (int i = 0; i < entries.Length; i++)
                {
                    string entry = entries[i].Trim().ToLowerInvariant();
                    string id = i + "|" + entry;
                    StandInKeypad keypad;
                    if (!known.TryGetValue(id, out keypad))
                    {
                        keypad = Create(entry, i);
                        known[id] = keypad;
                    }
                    keypad.Plugged = true;
                    plugged.Add(keypad);
                }
            }
            return plugged;
        }

        private static StandInKeypad Create(string entry, int index)
        {
            string[] f = entry.Split(':');
            int vid = int.Parse(f[0], NumberStyles.HexNumber);
            int pid = int.Parse(f[1], NumberStyles.HexNumber);
            StandInKeypad keypad;
            if (vid == 0x8808)
            {
                int[] m;
                if (!models8808.TryGetValue(pid, out m)) m = new[] { 0, 0x12, 0 };
                keypad = new StandInKeypad(vid, pid, index, m[0], m[1], m[2] == 0 ? "none" : m[2].ToString("x4"));
            }
            else if (vid == 0x1189)
            {
                keypad = new StandInKeypad(vid, pid, index, 8, 0x15, "none");
            }
            else
            {
                keypad = new StandInKeypad(vid, pid, index, int.Parse(f[2]), 0x12, f[3]);
            }
            keypad.TakesWrites = !f.Contains("nowrite");
            return keypad;
        }
    }

    internal class StandInKeypad
    {
        /// <summary>Stored records by their first two bytes, in the order the keypad sends them.</summary>
        private readonly SortedDictionary<int, byte[]> records = new SortedDictionary<int, byte[]>();
        private readonly List<HidDevice> handles = new List<HidDevice>();
        private readonly int recordLength;
        private readonly int keys;
        private readonly string light;
        /// <summary>Vendor 1189: 64-byte reports with report id 3 and no length byte, keys in two layers.</summary>
        private readonly bool layered;

        internal StandInKeypad(int vid, int pid, int index, int keys, int recordLength, string light)
        {
            VendorId = vid;
            ProductId = pid;
            this.keys = keys;
            this.recordLength = recordLength;
            this.light = light;
            layered = vid == 0x1189;
            string instance = "7&" + (0x1a2b3c + index).ToString("x6") + "&0&0000";
            Paths = new[] { "00", "03" }.Select(mi => string.Format(
                @"\\?\hid#vid_{0:x4}&pid_{1:x4}&mi_{2}#{3}#{{4d1e55b2-f16f-11cf-88cb-001111000030}}",
                vid, pid, mi, instance)).ToArray();
            for (int i = 1; i <= keys; i++)
            {
                if (layered)
                {
                    // fa key layer 01 delay-lo delay-hi 00 00 00 count: a blank key holds no codes.
                    for (byte layer = 1; layer <= 2; layer++) StoreLayered(new byte[] { 0xfa, (byte)i, layer, 1, 0, 0, 0, 0, 0, 0 });
                    continue;
                }
                byte[] key = new byte[recordLength + 1];
                key[0] = (byte)recordLength;
                key[1] = (byte)i;
                key[2] = 0xff;
                Store(key);
            }
            switch (light)
            {
                case "0208": Store(new byte[] { 2, 0x08, 0xff }); break;
                case "0263": Store(new byte[] { 2, 0x63, 0xff }); break;
                case "0308": Store(new byte[] { 3, 0x08, 0xff, 0xff }); break;
            }
        }

        internal int VendorId { get; }
        internal int ProductId { get; }
        internal string[] Paths { get; }
        internal bool Plugged { get; set; }
        internal bool TakesWrites { get; set; }

        internal void Attach(HidDevice handle)
        {
            lock (handles) handles.Add(handle);
        }

        internal void Detach(HidDevice handle)
        {
            lock (handles) handles.Remove(handle);
        }

        /// <summary>Stores a record under its first two bytes: length and key or setting.</summary>
        private void Store(byte[] record)
        {
            lock (records) records[record[0] << 8 | record[1]] = record;
        }

        /// <summary>Stores a key record of a layered keypad under its layer and key.</summary>
        private void StoreLayered(byte[] record)
        {
            lock (records) records[record[2] << 8 | record[1]] = record;
        }

        private void Reply(byte[] record)
        {
            lock (handles) foreach (HidDevice h in handles) h.Deliver(record);
        }

        /// <summary>Takes one output report: a length byte, then the command and its values.</summary>
        internal bool Receive(byte reportId, byte[] data)
        {
            if (!TakesWrites) return false;
            if (layered)
            {
                if (reportId == 3) ReceiveLayered(data);
                return true;
            }
            byte[] payload = data.Skip(1).Take(data[0]).ToArray();
            if (payload.Length == 0) return true;
            byte cmd = payload[0];
            if (cmd == 0x55)
            {
                List<byte[]> all;
                lock (records) all = records.Values.ToList();
                foreach (byte[] r in all) Reply(r);
            }
            else if (cmd == 0x57 && payload.Length == 2)
            {
                Store(new byte[] { 2, (byte)(light == "0263" ? 0x63 : 0x08), payload[1] });
            }
            else if (cmd == 0x57 && payload.Length == 3)
            {
                Store(new byte[] { 3, 0x08, payload[1], payload[2] });
            }
            else if (cmd >= 0x58 && cmd <= 0x5f && payload.Length == 3)
            {
                Store(new byte[] { 3, cmd, payload[1], payload[2] });
            }
            else if (cmd == 0x70 && (payload.Length == 4 || payload.Length == 7))
            {
                Store(new byte[] { 4, 0x64, payload[1], payload[2], payload[3] });
                // A second colour (second lighting effect) is answered as 04 65 g r b.
                if (payload.Length == 7) Store(new byte[] { 4, 0x65, payload[4], payload[5], payload[6] });
            }
            else if (cmd == 0x71 && payload.Length == 10)
            {
                // Three colours g r b are answered as 05 64, 06 64 and 07 64.
                for (int i = 0; i < 3; i++)
                {
                    Store(new byte[] { (byte)(5 + i), 0x64, payload[1 + 3 * i], payload[2 + 3 * i], payload[3 + 3 * i] });
                }
            }
            else if (payload.Length == recordLength && cmd >= 1 && cmd <= keys)
            {
                Store(data.Take(recordLength + 1).ToArray());
            }
            return true;
        }

        /// <summary>
        /// Takes one report of a layered keypad: fa 08 layer answers the layer's keys;
        /// fd key layer 01 delay-lo delay-hi 00 00 00 count, then 00 code per code, stores the
        /// key, answered back the same with fa first.
        /// </summary>
        private void ReceiveLayered(byte[] data)
        {
            if (data[0] == 0xfa && data[1] == 0x08)
            {
                List<byte[]> all;
                lock (records) all = records.Where(r => r.Key >> 8 == data[2]).Select(r => r.Value).ToList();
                foreach (byte[] r in all) Reply(r);
            }
            else if (data[0] == 0xfd && data[1] >= 1 && data[1] <= keys)
            {
                byte[] record = data.ToArray();
                record[0] = 0xfa;
                StoreLayered(record);
            }
        }
    }
}
