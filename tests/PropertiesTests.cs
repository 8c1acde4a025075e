/*
 * Drives UCProperties against a copy of the shipped AgentConfig.xml, checking what the page shows,
 * what Apply writes back through AgentConfig.Load, and when it restarts the service. The
 * constructor gives each test a fresh copy. It first removes any directory of the same name, which
 * the unwritable-file test leaves where the file was, because File.Copy cannot overwrite a
 * directory. When host IP, port or sync port changed, Apply asks before saving. Answering yes
 * saves and restarts the SSOAgent service, and the test reads that service's stop and start from
 * standard output.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SSOAgentUI.CustomEventArgs;
using SSOAgentUI.Data.Contracts;
using SSOAgentUI.Extensions;
using Xunit;

namespace SSOAgentUI.Tests
{
    public class PropertiesTests
    {
        private static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AgentConfig.test.xml");

        public PropertiesTests()
        {
            if (Directory.Exists(file))
            {
                // Directory.Delete without recursion removes only an empty directory, and the one
                // that test creates is empty.
                Directory.Delete(file);
            }
            // Each test starts from the settings file that ships with the library.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AgentConfig.xml"), file, true);
        }

        [Fact]
        public void Show_ListsAddressesLevelsAndTheFilesValues()
        {
            UCProperties page = new UCProperties();
            using (UI.Show(page))
            {
                ComboBox ips = UI.Get<ComboBox>(page, "IPComboBox");
                string[] hostIps = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                    .Where(ip => ip.AddressFamily == AddressFamily.InterNetwork).Select(ip => ip.ToString()).ToArray();
                Assert.Equal(new[] { "0.0.0.0" }.Concat(hostIps), ips.Items.Cast<string>());
                Assert.Equal("0.0.0.0", ips.SelectedItem);

                ComboBox levels = UI.Get<ComboBox>(page, "loggingLevelComboBox");
                // Items are compared through ToString. From the shipped file, the page shows level
                // 3- Notice, port 8080 and cache duration 3600.
                Assert.Equal(new[] { "1- Error", "2- Warning", "3- Notice", "4- Info", "5- Debug" }, levels.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("3- Notice", levels.Text);
                Assert.Equal("8080", UI.Get<PortTextBox>(page, "portTextBox").Text);
                Assert.Equal("3600", UI.Get<RangeTextBox>(page, "cacheDurationTextBox").Text);

                // Probing disabled: no scanning.
                Assert.False(UI.Get<CheckBox>(page, "scanUsersCheckBox").Enabled);
                Assert.False(UI.Get<RangeTextBox>(page, "scanIntervalTextBox").Enabled);
            }
        }

        [Fact]
        public void Show_EnablesTheScanIntervalOnlyWhileProbingAndScanning()
        {
            // Update is expected to write this config to the file the page loads. The page should
            // then show order "2,1" as probing index 4 and PrefixNameType 2 as index 1.
            new AgentConfig { UserQueryMethodsOrder = "2,1", PrefixNameType = 2 }.Update();
            UCProperties page = new UCProperties();
            using (UI.Show(page))
            {
                CheckBox scan = UI.Get<CheckBox>(page, "scanUsersCheckBox");
                RangeTextBox interval = UI.Get<RangeTextBox>(page, "scanIntervalTextBox");
                Assert.Equal(4, UI.Get<ComboBox>(page, "comboUserProbingMethod").SelectedIndex);
                Assert.Equal(1, UI.Get<ComboBox>(page, "comboDomainNameType").SelectedIndex);
                // With probing on, the scan box is enabled, but the interval stays disabled until
                // the box is checked.
                Assert.True(scan.Enabled);
                Assert.False(interval.Enabled);

                scan.Checked = true;
                Assert.True(interval.Enabled);
                // Index 0 turns probing off, which disables both the scan box and the interval,
                // even while the box is checked.
                UI.Get<ComboBox>(page, "comboUserProbingMethod").SelectedIndex = 0;
                Assert.False(scan.Enabled);
                Assert.False(interval.Enabled);
            }
        }

        [Fact]
        public void Apply_WithoutANetworkChange_SavesTheFile_AndRefusesInvalidEntries()
        {
            UCProperties page = new UCProperties();
            using (UI.Show(page))
            {
                // 1000 is outside the box's range. The click yields no text, the box shows
                // "Invalid Input!", and the file keeps 100.
                UI.Get<RangeTextBox>(page, "maxThreadCountTextBox").Text = "1000";
                Assert.Empty(UI.Click(page, "applyButton"));
                Assert.Equal("Invalid Input!", UI.Error(UI.Get<RangeTextBox>(page, "maxThreadCountTextBox")));
                Assert.Equal(100, AgentConfig.Load().ThreadMaxCount);

                UI.Get<RangeTextBox>(page, "maxThreadCountTextBox").Text = "200";
                // Level index 4 saves as LoggingLevel 5, and probing index 3 saves as order "1,2".
                UI.Get<ComboBox>(page, "loggingLevelComboBox").SelectedIndex = 4;
                UI.Get<ComboBox>(page, "comboUserProbingMethod").SelectedIndex = 3;
                UI.Get<CheckBox>(page, "scanUsersCheckBox").Checked = true;
                UI.Get<RangeTextBox>(page, "scanIntervalTextBox").Text = "60";
                // No host IP, port or sync port changed, so the click yields just the saved text
                // with no question, and Port stays 8080.
                Assert.Equal(new[] { "Agent configuration settings saved!" }, UI.Click(page, "applyButton"));
            }
            AgentConfig saved = AgentConfig.Load();
            Assert.Equal(200, saved.ThreadMaxCount);
            Assert.Equal(5, saved.LoggingLevel);
            Assert.Equal("1,2", saved.UserQueryMethodsOrder);
            Assert.True(saved.ScanUsers);
            Assert.Equal(60, saved.ScanUsersInterval);
            Assert.Equal(8080, saved.Port);
        }

        [Fact]
        public void Apply_WithANetworkChange_AsksFirst_ThenSavesAndRestartsTheService()
        {
            UCProperties page = new UCProperties();
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            using (UI.Show(page))
            {
                UI.Get<PortTextBox>(page, "portTextBox").Text = "9090";
                // Answering No yields just the question and saves nothing.
                string question = Assert.Single(UI.Click(page, "applyButton", DialogResult.No));
                Assert.StartsWith("Changing 'Host IP', 'Port' or 'Sync Port' will make service restart.", question);
                Assert.Equal(8080, AgentConfig.Load().Port);

                // The stub ServiceController writes each stop and start to standard output, so
                // that output is captured here. The finally block restores it even when an
                // assertion throws, so later tests write to the real console.
                Console.SetOut(output);
                try
                {
                    // Answering Yes yields the question and then this text, so only the last text
                    // is compared.
                    Assert.Equal("Agent configuration settings saved and service restarted!", UI.Click(page, "applyButton", DialogResult.Yes).Last());
                }
                finally
                {
                    Console.SetOut(stdout);
                }
            }
            Assert.Equal(9090, AgentConfig.Load().Port);
            // Stop must come before start, both for the service named SSOAgent.
            Assert.Equal("Service SSOAgent stopped." + Environment.NewLine + "Service SSOAgent started." + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void Apply_ReportsASettingsFileThatCannotBeWritten()
        {
            UCProperties page = new UCProperties();
            using (UI.Show(page))
            {
                // Putting a directory in place of the file after the page has loaded makes the
                // save fail. The next test's constructor removes that directory.
                File.Delete(file);
                Directory.CreateDirectory(file);
                Assert.Equal(new[] { "Agent configuration settings update failed!" }, UI.Click(page, "applyButton"));
                // The sync port change takes the restart path, which reports the same failure
                // after the Yes answer.
                UI.Get<PortTextBox>(page, "syncPortTextBox").Text = "9091";
                Assert.Equal("Agent configuration settings update failed!", UI.Click(page, "applyButton", DialogResult.Yes).Last());
            }
        }

        [Fact]
        public void Cancel_HandsOnTheLastLoadedSettings()
        {
            UCProperties page = new UCProperties();
            PropertiesChangeEventArgs canceled = null;
            page.Canceled += (s, e) => canceled = e;
            using (UI.Show(page))
            {
                UI.Get<PortTextBox>(page, "portTextBox").Text = "9090";
                // Discard yields no text and leaves the file at 8080.
                Assert.Empty(UI.Click(page, "discardButton"));
            }
            Assert.True(canceled.Canceled);
            // The event carries the settings last loaded from the file, not the edited port 9090.
            Assert.Equal(8080, canceled.Config.Port);
            Assert.Equal(8080, AgentConfig.Load().Port);
        }
    }
}
