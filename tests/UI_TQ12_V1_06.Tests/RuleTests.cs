/*
 * Tests pin two register rules and one bit rule: a plain write keeps some bits of the old value, a
 * preserve register ignores plain writes after a forced one, and bit arrays hold the lowest bit at
 * index zero.
 */
using LandeNix;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// The register and bit rules the jobs rest on
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SetVal_KeepsDisabledBitsAndPreserveRegisters_ForceSetValTakesAll()
        {
            Define.LoginId = Define.LoginIds.Work;
            RegisterController rc = new RegisterController();
            rc.SetVals(1, "02E5");
            // Old 0xE5 (11100101) and new 0x0A (00001010) must give 0xEA (11101010), so the high
            // nibble stays from the old value and the low nibble comes from the new one.
            rc.SetVal("02", "0A");
            Assert.Equal("EA", rc.GetRegisterValue("02"));

            SingleRegister preserve = new SingleRegister("16", true, true, "CTRL3", "", "", "", "", "", "", "", "");
            preserve.ForceSetVal("12");
            // This plain write is ignored, so the forced 12 stays.
            preserve.SetVal("FF");
            Assert.Equal("12", preserve.Value);
        }

        [Fact]
        public void BitArrays_IndexZeroIsLowestBit()
        {
            bool[] bits = new bool[8];
            Function.IntToBinArr(0x81, bits);
            Assert.Equal(new[] { true, false, false, false, false, false, false, true }, bits);
            Assert.Equal(0x81, Function.BinArrToInt(bits));

            MonitorData md = new MonitorData();
            // 0x0804 has bits 2 and 11 set, and the test expects numbers 3 and 12 to read as
            // touched.
            md.SetTouch("0804");
            Assert.True(md.GetData(3).Touch);
            Assert.True(md.GetData(12).Touch);
            Assert.False(md.GetData(1).Touch);
        }
    }
}
