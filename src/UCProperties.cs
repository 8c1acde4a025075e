/*
 * Loads the agent configuration into the controls when the control loads, keeps that copy in
 * m_config, and writes a new AgentConfig back when Apply is clicked. Apply compares the new values
 * against m_config to decide whether the service named in the LocalService app setting must be
 * stopped and started again. Cancel hands m_config to whoever handles Canceled. The probing-method
 * combo and the scan-users checkbox switch the dependent controls on and off, and Apply reads only
 * the enabled ones.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Configuration;
using System.ServiceProcess;
using SSOAgentUI.Data.Contracts;
using SSOAgentUI.CustomEventArgs;

namespace SSOAgentUI
{
    public partial class UCProperties : UserControl
    {
        /// <summary>
        /// Baseline for change detection and the value reported on Cancel; Reload sets it on Load,
        /// and it is replaced only after a successful save.
        /// </summary>
        AgentConfig m_config;
        public event EventHandler<PropertiesChangeEventArgs> Canceled;

        public UCProperties()
        {
            InitializeComponent();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            // A disabled scan interval box is skipped because its value is not written to the new
            // config, so a stale invalid value cannot block Apply.
            bool isValid = true;
            if (!portTextBox.IsValid) isValid = false;
            if (!syncPortTextBox.IsValid) isValid = false;
            if (!maxThreadCountTextBox.IsValid) isValid = false;
            if (!cacheDurationTextBox.IsValid) isValid = false;
            if (scanIntervalTextBox.Enabled)
            {
                if (!scanIntervalTextBox.IsValid) isValid = false;
            }
            if (!isValid) return;

            // The numeric fields are parsed from the text boxes validated above; the logging level
            // comes from the LoggingLevelItem objects that Reload put into the combo.
            AgentConfig conf = new AgentConfig
            {
                BindIp = (string)IPComboBox.SelectedItem,
                LoggingLevel = ((LoggingLevelItem)loggingLevelComboBox.SelectedItem).Level,
                Port = int.Parse(portTextBox.Text),
                SyncPort = int.Parse(syncPortTextBox.Text),
                ThreadMaxCount = int.Parse(maxThreadCountTextBox.Text),
                CacheDuration = int.Parse(cacheDurationTextBox.Text),
                SaveUsers = perserveUsersCheckBox.Checked
            };
            // Fields for disabled controls are never assigned, so they keep whatever the freshly
            // constructed AgentConfig holds, not the loaded values.
            if (scanUsersCheckBox.Enabled) conf.ScanUsers = scanUsersCheckBox.Checked;
            if (scanIntervalTextBox.Enabled) conf.ScanUsersInterval = int.Parse(scanIntervalTextBox.Text);
            // Maps the combo position to the stored order string, the reverse of the mapping in
            // Reload; for example index 4 gives "2,1". With no selection (-1) the field is left
            // unassigned.
            if (comboUserProbingMethod.SelectedIndex == 0)
                conf.UserQueryMethodsOrder = "";
            else if (comboUserProbingMethod.SelectedIndex == 1)
                conf.UserQueryMethodsOrder = "1";
            else if (comboUserProbingMethod.SelectedIndex == 2)
                conf.UserQueryMethodsOrder = "2";
            else if (comboUserProbingMethod.SelectedIndex == 3)
                conf.UserQueryMethodsOrder = "1,2";
            else if (comboUserProbingMethod.SelectedIndex == 4)
                conf.UserQueryMethodsOrder = "2,1";

            // Index 0 stores 1; any other index, including no selection, stores 2.
            if (comboDomainNameType.SelectedIndex == 0)
                conf.PrefixNameType = 1;
            else
                conf.PrefixNameType = 2;

            // Only these three fields need a restart; changes limited to the other fields take the
            // plain save branch below.
            if (conf.BindIp != m_config.BindIp ||
                conf.Port != m_config.Port ||
                conf.SyncPort != m_config.SyncPort)
            {
                DialogResult res = MessageBox.Show("Changing 'Host IP', 'Port' or 'Sync Port' will make service restart. Click 'Yes' to apply changes and restart service, or 'No' not to apply.", "SSO Agent UI", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No returns before anything is saved, so the edits stay in the controls
                // and m_config is unchanged.
                if (res != DialogResult.Yes)
                    return;

                bool rslt = conf.Update();
                if (rslt)
                {
                    // The configuration has already been written at this point, so a missing or
                    // blank setting throws after the save.
                    string svcName = ConfigurationManager.AppSettings["LocalService"];

                    if (svcName != null && svcName.Trim() != "")
                    {
                        using (ServiceController svcControler = new ServiceController(svcName))
                        {
                            // Wait for Stopped before Start, since Start is not issued while the
                            // service is still stopping. Both waits block the UI thread, each for
                            // at most 30 seconds.
                            try
                            {
                                // An already stopped service skips Stop and its wait, and goes
                                // straight to Start.
                                if (svcControler.Status != ServiceControllerStatus.Stopped)
                                {
                                    svcControler.Stop();
                                    svcControler.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                                }
                                svcControler.Start();
                                svcControler.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                            }
                            catch (System.ServiceProcess.TimeoutException)
                            {
                                MessageBox.Show("Agent configuration settings saved, but service restart timed out!");
                                // Returning here leaves m_config at the old values.
                                return;
                            }
                        }

                        // m_config moves to the new values only after a successful save and restart.
                        // After a failed update or a timed-out restart, a retry still counts as a
                        // network change.
                        m_config = conf;
                        MessageBox.Show("Agent configuration settings saved and service restarted!");
                    }
                    else
                        throw new Exception("Configuration for service is invalid.");
                }
                else
                    MessageBox.Show("Agent configuration settings update failed!");
            }
            else
            {
                bool rslt = conf.Update();
                if (rslt)
                {
                    m_config = conf;
                    MessageBox.Show("Agent configuration settings saved!");
                }
                else
                    MessageBox.Show("Agent configuration settings update failed!");
            }
        }

        private void discardButton_Click(object sender, EventArgs e)
        {
            // Carries m_config, the last loaded or saved settings, not the unsaved contents of the
            // controls.
            PropertiesChangeEventArgs args = new PropertiesChangeEventArgs(m_config, true);
            if (Canceled != null) Canceled(this, args);
        }

        private void Reload()
        {
            IPAddress[] ips = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            IPComboBox.Items.Clear();
            IPComboBox.Items.Add("0.0.0.0");
            foreach (IPAddress ip in ips)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    IPComboBox.Items.Add(ip.ToString());
            }

            // Clearing removes the string items added in the designer and replaces them with
            // LoggingLevelItem objects, which Apply casts SelectedItem to.
            loggingLevelComboBox.Items.Clear();
            foreach (LoggingLevelItem item in LoggingLevelItem.Items)
            {
                loggingLevelComboBox.Items.Add(item);
            }

            m_config = AgentConfig.Load();
            int index = IPComboBox.FindStringExact(m_config.BindIp);
            if (index < 0) index = 0;
            IPComboBox.SelectedIndex = index;
            loggingLevelComboBox.SelectedIndex = LoggingLevelItem.GetLevelIndex(m_config.LoggingLevel);
            portTextBox.Text = m_config.Port.ToString();
            syncPortTextBox.Text = m_config.SyncPort.ToString();
            maxThreadCountTextBox.Text = m_config.ThreadMaxCount.ToString();
            cacheDurationTextBox.Text = m_config.CacheDuration.ToString();
            perserveUsersCheckBox.Checked = m_config.SaveUsers;
            // Setting Checked raises CheckedChanged, which sets the interval box's Enabled state
            // from the new value.
            scanUsersCheckBox.Checked = m_config.ScanUsers;
            scanIntervalTextBox.Text = m_config.ScanUsersInterval.ToString();

            // A stored order string outside these five leaves the previous selection in place,
            // which is no selection on the first load.
            if (m_config.UserQueryMethodsOrder == "") 
                comboUserProbingMethod.SelectedIndex = 0;
            else if (m_config.UserQueryMethodsOrder == "1")
                comboUserProbingMethod.SelectedIndex = 1;
            else if (m_config.UserQueryMethodsOrder == "2")
                comboUserProbingMethod.SelectedIndex = 2;
            else if (m_config.UserQueryMethodsOrder == "1,2")
                comboUserProbingMethod.SelectedIndex = 3;
            else if (m_config.UserQueryMethodsOrder == "2,1")
                comboUserProbingMethod.SelectedIndex = 4;

            // Setting SelectedIndex above raises SelectedIndexChanged only when the index actually
            // changes, so this block sets the enabled state again for the case where Reload leaves
            // the same index in place.
            if (comboUserProbingMethod.SelectedIndex == 0)
            {
                scanUsersCheckBox.Enabled = false;
                scanIntervalTextBox.Enabled = false;
            }
            if (comboUserProbingMethod.SelectedIndex != 0 && !scanUsersCheckBox.Checked)
            {
                scanIntervalTextBox.Enabled = false;
            }
            // Values other than 1 or 2 leave the domain name type as it was; Apply then stores 2
            // unless index 0 is selected.
            if (m_config.PrefixNameType == 1)
                comboDomainNameType.SelectedIndex = 0;
            else if (m_config.PrefixNameType == 2)
                comboDomainNameType.SelectedIndex = 1;
        }

        private void comboUserProbingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboUserProbingMethod.SelectedIndex == 0)
            {
                scanUsersCheckBox.Enabled = false;
                scanIntervalTextBox.Enabled = false;
            }
            else
            {
                // Both controls are enabled first, then the checkbox handler is called with null
                // arguments so the interval box follows the checkbox state.
                scanUsersCheckBox.Enabled = true;
                scanIntervalTextBox.Enabled = true;
                scanUsersCheckBox_CheckedChanged(null, null);
            }
        }

        private void scanUsersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (scanUsersCheckBox.Checked)
                scanIntervalTextBox.Enabled = true;
            else
                scanIntervalTextBox.Enabled = false;
        }

        private void UCProperties_Load(object sender, EventArgs e)
        {
            // Runs on the Load event rather than in the constructor, so m_config stays null until
            // the control has loaded.
            Reload();
        }
    }
}
