using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using SSOAgentUI.Data.Contracts;

namespace SSOAgentUI.Data
{
    /// <summary>
    /// The Exchange servers of the server list file, whose path comes from appSettings
    /// ExchangeServerFile, relative to the program's folder. The first use loads the file, and
    /// every change writes it at once.
    /// </summary>
    public static class ExchangeServerList
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<ExchangeServer>));
        private static List<ExchangeServer> servers;

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ExchangeServerFile"]); }
        }

        /// <summary>
        /// Rereads the file. A missing file is an empty list.
        /// </summary>
        public static void Refresh()
        {
            if (!File.Exists(FilePath))
            {
                servers = new List<ExchangeServer>();
                return;
            }

            using (StreamReader reader = new StreamReader(FilePath))
            {
                servers = (List<ExchangeServer>)serializer.Deserialize(reader);
            }
        }

        public static List<ExchangeServer> GetAll()
        {
            return Servers;
        }

        /// <summary>
        /// Tells whether a server has this IP.
        /// </summary>
        public static bool Find(string ip)
        {
            return Servers.Exists(s => s.Ip == ip);
        }

        public static void Add(ExchangeServer server)
        {
            Servers.Add(server);
            Save();
        }

        /// <summary>
        /// Writes the server over the entry with the same Id.
        /// </summary>
        public static void Update(ExchangeServer server)
        {
            Servers[Servers.FindIndex(s => s.Id == server.Id)] = server;
            Save();
        }

        private static List<ExchangeServer> Servers
        {
            get
            {
                if (servers == null)
                {
                    Refresh();
                }
                return servers;
            }
        }

        private static void Save()
        {
            using (StreamWriter writer = new StreamWriter(FilePath))
            {
                serializer.Serialize(writer, servers);
            }
        }
    }
}
