using System;
using System.Threading;
using BraviTra;
using GarmeZo;
using LorveZo;
using Xunit;

namespace Tests.NextGen
{
    /// <summary>The host form answering the simulated board over its own USB link.</summary>
    [Collection("Board")]
    public class HostTests
    {
        private readonly Tests.Comm.BoardConnection board;

        public HostTests(Tests.Comm.BoardConnection board)
        {
            this.board = board;
        }

        [Fact]
        public void BoardInfoReplyFillsTheBoardStateThroughTheHost()
        {
            using (var host = new global::NextGen.NextGen())
            {
                Assert.NotNull(host.m_objCommunicationInterface);
                Assert.True(host.IsMdiContainer);
                // The shared connection to the simulated board (shuttle 0x93) carries the request; the reply reaches
                // the host through Protocol's events, as on the host's own link.
                new Protocol(board.Communication);
                host.m_objResetEvent.Reset();
                Protocol.Get.BoardInformation();

                Assert.True(host.m_objResetEvent.WaitOne(2000));
                Assert.True(host.m_bSIDResponseReceived);
                Assert.Equal(0x93, CBoard.SID);
                Assert.Equal(0x0300, CBoard.HWID);
            }
        }
    }
}
