using System;

namespace SSOAgentUI.Data.Contracts
{
    /// <summary>
    /// One Exchange server of the agent's server list file.
    /// </summary>
    public class ExchangeServer
    {
        /// <summary>
        /// The entry's identity in the file, so that an edited server is found even when its IP
        /// changed.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public string FriendlyName { get; set; }

        public string Ip { get; set; }

        /// <summary>
        /// Seconds between two polls, from 1 to 60.
        /// </summary>
        public int EventPollingInterval { get; set; } = 10;

        /// <summary>
        /// 1: event subscription; 2: polling.
        /// </summary>
        public int MonitorMethod { get; set; } = 1;

        /// <summary>
        /// The status text that the agent writes into the file. The UI only reads it.
        /// </summary>
        public string Hint { get; set; }

        public ExchangeServer Clone()
        {
            return (ExchangeServer)MemberwiseClone();
        }
    }
}
