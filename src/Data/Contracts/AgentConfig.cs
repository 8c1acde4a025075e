using System;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace SSOAgentUI.Data.Contracts
{
    /// <summary>
    /// The agent's settings, kept in the settings file whose path comes from appSettings
    /// AgentConfigFile, relative to the program's folder. A fresh instance holds values inside
    /// the properties page's ranges.
    /// </summary>
    public class AgentConfig
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(AgentConfig));

        public string BindIp { get; set; } = "0.0.0.0";

        public int Port { get; set; } = 8080;

        public int SyncPort { get; set; } = 8081;

        /// <summary>
        /// One of the levels of LoggingLevelItem.Items.
        /// </summary>
        public int LoggingLevel { get; set; } = 3;

        public int ThreadMaxCount { get; set; } = 100;

        /// <summary>
        /// Seconds.
        /// </summary>
        public int CacheDuration { get; set; } = 3600;

        public bool SaveUsers { get; set; }

        public bool ScanUsers { get; set; }

        /// <summary>
        /// Seconds.
        /// </summary>
        public int ScanUsersInterval { get; set; } = 300;

        /// <summary>
        /// "" disabled, "1", "2", "1,2" or "2,1".
        /// </summary>
        public string UserQueryMethodsOrder { get; set; } = "";

        /// <summary>
        /// 1: NetBIOS; 2: FQDN.
        /// </summary>
        public int PrefixNameType { get; set; } = 1;

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["AgentConfigFile"]); }
        }

        public static AgentConfig Load()
        {
            using (StreamReader reader = new StreamReader(FilePath))
            {
                return (AgentConfig)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Writes these settings to the file. False when it can't be written.
        /// </summary>
        public bool Update()
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(FilePath))
                {
                    serializer.Serialize(writer, this);
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
