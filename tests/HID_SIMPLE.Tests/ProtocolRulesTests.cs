/*
 * Checks the lookup helpers of buding and ConvertProtocolClass directly, with no screen involved:
 * modifier index to flag and back, mouse button index to code and name, backlight index to
 * position for the general and dxn tables, record length per model id, and the conversion of an
 * old 10-key record into a packet starting 0xfd.
 */
using HID_SIMPLE.CLS;
using HID_SIMPLE.Properties;
using Xunit;

namespace HID_SIMPLE.Tests
{
    /// <summary>The maps and lengths in CLS/ that the keypad protocol rests on.</summary>
    public class ProtocolRulesTests
    {
        [Fact]
        public void ModifierIndexAndFlagMapBothWaysAndACombinedMaskIsNoModifier()
        {
            // Index i maps to the single bit 1 << (i - 1), so 1 gives 0x01 and 8 gives 0x80; index
            // 0 gives 0, and a mask with two bits set, such as 0x03, maps back to index 0.
            for (int i = 1; i <= 8; i++)
            {
                Assert.Equal(1 << (i - 1), buding.IndexToZHJ(i));
                Assert.Equal(i, buding.zhjToIndex(1 << (i - 1)));
            }
            Assert.Equal(0, buding.IndexToZHJ(0));
            Assert.Equal(0, buding.zhjToIndex(0x03));
        }

        [Fact]
        public void MiddleMouseButtonIsCodeFourAndNamesComeFromResources()
        {
            // Index 3 and code 4 pair both ways while index 2 stays 2; index 0 is named str_None
            // and an index past the named ones, 4, gives an empty name.
            Assert.Equal(4, buding.IndexToMouse(3));
            Assert.Equal(2, buding.IndexToMouse(2));
            Assert.Equal(3, buding.MouseToIndex(4));
            Assert.Equal(Resources.str_MiddleKey, buding.MouseIndexToName(3));
            Assert.Equal(Resources.str_None, buding.MouseIndexToName(0));
            Assert.Equal("", buding.MouseIndexToName(4));
        }

        [Fact]
        public void BacklightPositionsSkipNineToElevenAndDxnHasThree()
        {
            // Index 7 gives 0x08 and index 8 jumps to 0x0c, while 0x09 maps back to itself; the
            // dxn table starts at 0x0c, 0x0e gives 3, and 5 comes back unchanged.
            Assert.Equal(0x08, buding.LedToIndex(7));
            Assert.Equal(0x0c, buding.LedToIndex(8));
            Assert.Equal(8, buding.IndexToLedLoc(0x0c));
            Assert.Equal(0x09, buding.IndexToLedLoc(0x09));
            Assert.Equal(0x0c, buding.dxn_LedToIndex(1));
            Assert.Equal(3, buding.dxn_IndexToLedLoc(0x0e));
            Assert.Equal(5, buding.dxn_IndexToLedLoc(5));
        }

        [Fact]
        public void RecordLengthsDifferByModelAndUnknownIsEmpty()
        {
            // Lengths come back as two lower-case hex digits, so DIY10K gives "0a"; an unknown id
            // gives an empty string.
            Assert.Equal("35", buding.KeyIDToDataLen("1K"));
            Assert.Equal("11", buding.KeyIDToDataLen("7K"));
            Assert.Equal("12", buding.KeyIDToDataLen("7KWD"));
            Assert.Equal("0a", buding.KeyIDToDataLen("DIY10K"));
            Assert.Equal("15", buding.KeyIDToDataLen("10KDZ1"));
            Assert.Equal("", buding.KeyIDToDataLen("nope"));
        }

        [Fact]
        public void K10OldRecordBecomesFdPacketWithSwappedCalibrationAndPaddedCodes()
        {
            // The expected packet holds "1234" as 0x34 then 0x12, and the codes 04 and 05 each
            // after a zero byte at its end.
            byte[] result = ConvertProtocolClass.K10oldToNew(new byte[] { 0x03, 0x04, 0x05 }, "1234", 2);
            Assert.Equal(new byte[] { 0xfd, 0x03, 0x02, 0x01, 0x34, 0x12, 0, 0, 0, 0x02, 0x00, 0x04, 0x00, 0x05 }, result);
        }
    }
}
