using System;

namespace SSOAgentUI.Data.Contracts
{
    /// <summary>
    /// A logging level as the properties page lists it, such as "1- Error".
    /// </summary>
    public class LoggingLevelItem
    {
        public static readonly LoggingLevelItem[] Items =
        {
            new LoggingLevelItem(1, "Error"),
            new LoggingLevelItem(2, "Warning"),
            new LoggingLevelItem(3, "Notice"),
            new LoggingLevelItem(4, "Info"),
            new LoggingLevelItem(5, "Debug")
        };

        private readonly string name;

        private LoggingLevelItem(int level, string name)
        {
            Level = level;
            this.name = name;
        }

        public int Level { get; private set; }

        /// <summary>
        /// The index of this level in Items, or -1 when there is none.
        /// </summary>
        public static int GetLevelIndex(int level)
        {
            return Array.FindIndex(Items, item => item.Level == level);
        }

        public override string ToString()
        {
            return Level + "- " + name;
        }
    }
}
