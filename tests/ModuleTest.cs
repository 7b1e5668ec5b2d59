using System;
using System.Text;
using ET_M8194H_NET_API;

namespace ET_M8194H_NET_API.Tests
{
    /// <summary>
    /// Base of the tests that work on an open connection: connects to the module, brings the card
    /// to rest (LOAD_INITIAL, RESET_CARD) first, and disconnects after the test.
    /// </summary>
    public abstract class ModuleTest : IDisposable
    {
        protected readonly EtmHandle s = ETM.CONNECT(new StringBuilder("127.0.0.1"), 1000);

        protected ModuleTest()
        {
            ETM.LOAD_INITIAL(s, 0);
            ETM.RESET_CARD(s, 0);
        }

        public void Dispose()
        {
            ETM.DISCONNECT(s);
        }
    }
}
