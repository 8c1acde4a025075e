using System;
using SSOAgentUI.Data.Contracts;

namespace SSOAgentUI.CustomEventArgs
{
    /// <summary>
    /// Hands on the agent's settings and whether the properties page was canceled.
    /// </summary>
    public class PropertiesChangeEventArgs : EventArgs
    {
        public PropertiesChangeEventArgs(AgentConfig config, bool canceled)
        {
            Config = config;
            Canceled = canceled;
        }

        public AgentConfig Config { get; private set; }

        public bool Canceled { get; private set; }
    }
}
