using Message;
using Xunit;

namespace Todokede.Tests
{
    public class MsgTests
    {
        [Fact]
        public void GetMsg_FillsParameters()
        {
            Assert.Contains("x", Msg.Instance().GetMsg("E0000000", new string[] { "x" }));
        }
    }
}
