/*
 * Checks Packet parsing and building without any jig or window, and runs ReceiveThread on its own
 * thread, fed through Define.RecvDataQue. Answers are framed between $ and #, and any malformed
 * frame must come out with IsPacket false. The receive test shows split chunks being joined, while
 * broken frames and noise are dropped before anything reaches RpkQue.
 */
using LandeNix;
using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// The parse rules that ReceiveThread and FormMain rest on
    /// </summary>
    public class PacketTests
    {
        [Fact]
        public void OnlyRelayStatusRead_ContainsHR()
        {
            // Skip(1) leaves out the enum's first member.
            foreach (Packet.Kinds kind in Enum.GetValues(typeof(Packet.Kinds)).Cast<Packet.Kinds>().Skip(1))
            {
                // The system log test relies on this when it expects no $HR text in the log.
                Assert.Equal(kind == Packet.Kinds.HwReadRelayStatus, Packet.GetSendPacketString(kind, "0123456789ABCDEF").Contains("HR"));
            }
        }

        [Theory]
        [InlineData("$RR020E21#")]          // fewer pairs than the count
        [InlineData("$RRXX#")]              // count not hex
        [InlineData("$ZZ00#")]              // unknown command
        [InlineData("$CRXY#")]              // chip ID not hex
        [InlineData("$RW?#")]               // neither S nor F
        [InlineData("$MP0D0000000000000000#")] // channel 13
        [InlineData("$FVV2.10#")]           // version without date
        [InlineData("RR010E21")]            // no frame
        public void BrokenAnswer_IsNotPacket(string str)
        {
            Assert.False(new Packet(str).IsPacket);
        }

        [Fact]
        public void RegisterAnswer_GivesCountAndPairs()
        {
            // Count 02 is followed by the pairs 0E=21 and 0F=01, so RCount is 2 and RegData holds
            // the eight hex digits of the pairs.
            Packet pk = new Packet("$RR020E210F01#");
            Assert.True(pk.IsPacket);
            Assert.Equal(Packet.Kinds.RegRead, pk.Kind);
            Assert.Equal(2, pk.RCount);
            Assert.Equal("0E210F01", pk.RegData);
        }

        [Fact]
        public void ReceiveThread_JoinsSplitPacket_DropsBrokenOne()
        {
            // Sets the static state the thread reads: a login ID, a fresh register store and empty
            // queues.
            Define.LoginId = Define.LoginIds.Admin;
            Define.RegControl = new RegisterController();
            Define.RecvDataQue.Clear();
            Define.RpkQue.Clear();
            ReceiveThread rth = new ReceiveThread();
            Thread th = new Thread(rth.DoWork);
            th.Start();
            try
            {
                // "xx#" has no $ and is dropped, and $RRzz# is broken and dropped. "$RS0" plus
                // "10E5A#" joins into one single read, 0E=5A, and "$CR3" plus "A#" gives chip ID
                // 3A. The sleeps make each chunk arrive on its own.
                Define.RecvDataQue.Enqueue("xx#");           // noise with no start
                Define.RecvDataQue.Enqueue("xx$RRzz#$RS0");
                Thread.Sleep(50);
                Define.RecvDataQue.Enqueue("10E5A#$CR3");
                Thread.Sleep(50);
                Define.RecvDataQue.Enqueue("A#");
                Thread.Sleep(100);
            }
            finally
            {
                // Stop and then Join, so the thread is finished before the queues are checked.
                rth.Stop();
                th.Join();
            }

            Assert.Equal(new[] { Packet.Kinds.RegSingleRead, Packet.Kinds.RegReadChipId }, Define.RpkQue.Select(p => p.Kind).ToArray());
            Assert.Equal("5A", Define.RegControl.GetRegisterValue("0E"));
            Assert.Equal("3A", Define.ChipId);
        }
    }
}
