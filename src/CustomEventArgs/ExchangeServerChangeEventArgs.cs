using System;
using SSOAgentUI.Data.Contracts;

namespace SSOAgentUI.CustomEventArgs
{
    /// <summary>
    /// Hands on the server of an editor's save (Canceled false) or cancel (Canceled true).
    /// </summary>
    public class ExchangeServerChangeEventArgs : EventArgs
    {
        public ExchangeServerChangeEventArgs(ExchangeServer server, bool canceled)
        {
            Server = server;
            Canceled = canceled;
        }

        public ExchangeServer Server { get; private set; }

        public bool Canceled { get; private set; }
    }
}
