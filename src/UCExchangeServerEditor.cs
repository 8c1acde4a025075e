/*
 * Edits one Exchange server entry in add or modify mode, working on a private ExchangeServer that
 * is new in add mode and a clone of the given instance in modify mode. OK checks the three input
 * boxes, refuses an IP that ExchangeServerList already holds for another entry, copies the inputs
 * into that instance, adds or updates it in ExchangeServerList, then raises Added or Modified.
 * Cancel raises Canceled without touching the list. The two radio buttons pick the monitoring
 * method, and the pull-interval box is enabled only while polling is chosen.
 */
using System;
using System.Windows.Forms;
using SSOAgentUI.Extensions;
using SSOAgentUI.Data.Contracts;
using SSOAgentUI.CustomEventArgs;
using SSOAgentUI.Data;

namespace SSOAgentUI
{
    public partial class UCExchangeServerEditor : UserControl
    {
        /// <summary>
        /// Mode values accepted by the constructor and compared again in OKButton_Click.
        /// </summary>
        public const int ADD = 1;
        public const int MODIFY = 2;
        public event EventHandler<ExchangeServerChangeEventArgs> Added;
        public event EventHandler<ExchangeServerChangeEventArgs> Modified;
        public event EventHandler<ExchangeServerChangeEventArgs> Canceled;

        private int _mode = ADD;
        public int Mode
        {
            get { return _mode; }
        }

        /// <summary>
        /// Working copy that OK writes into and that every raised event carries.
        /// </summary>
        ExchangeServer server;

        public UCExchangeServerEditor(int mode, ExchangeServer modifiedInstance = null)
        {
            InitializeComponent();

            if (mode == ADD)
            {
                this.lblTitle.Text = "Add Exchange Server";
                this.server = new ExchangeServer();
                // Shows the default interval of a fresh ExchangeServer, so the box already holds a
                // number if the user switches to polling.
                this.tbPullSeconds.Text = this.server.EventPollingInterval.ToString();
            }
            else if (mode == MODIFY)
            {
                this.lblTitle.Text = "Modify Exchange Server";
                // Cloning keeps edits off the caller's instance until ExchangeServerList.Update
                // runs; modifiedInstance must be non-null in this mode.
                this.server = modifiedInstance.Clone();
                this.tbFriendlyName.Text = server.FriendlyName;
                this.tbIP.Text = server.Ip;
                this.tbPullSeconds.Text = server.EventPollingInterval.ToString();

                // MonitorMethod 1 means event subscription and any other value selects polling,
                // matching the 1 or 2 written back in OKButton_Click.
                if (server.MonitorMethod == 1)
                {
                    this.rbUseEventSubscription.Checked = true;
                }
                else
                {
                    this.rbPullEveryTime.Checked = true;
                }
            }
            _mode = mode;

            // Needed because the designer checks event subscription before it wires
            // CheckedChanged, so in add mode no handler has disabled the pull controls yet.
            UpdateUIElement();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Every check runs rather than stopping at the first failure; the pull interval counts
            // only when polling is chosen, since its box is disabled otherwise.
            bool isValid = true;

            if (!this.tbIP.IsValid)
            {
                isValid = false;
            }

            if (!this.tbFriendlyName.IsValid)
            {
                isValid = false;
            }

            if (this.rbPullEveryTime.Checked && !this.tbPullSeconds.IsValid)
            {
                isValid = false;
            }

            if (!isValid)
            {
                return;
            }

            if (_mode == ADD)
            {
                //check IP
                if (ExchangeServerList.Find(this.tbIP.Text.Trim()))
                {
                    MessageBox.Show("This IP has existed, please check and change!", "SSO Agent UI", MessageBoxButtons.OK, MessageBoxIcon.Warning);   
                        return;
                }
            }
            else if (_mode == MODIFY)
            {
                // Keeping the same IP skips the lookup, which would otherwise find this server's
                // own entry; changing it to an IP another entry holds is refused.
                if (this.tbIP.Text.Trim() != this.server.Ip && ExchangeServerList.Find(this.tbIP.Text.Trim()))
                {
                    //check IP
                    MessageBox.Show("This IP has existed, please check and change!", "SSO Agent UI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            this.server.FriendlyName = this.tbFriendlyName.Text.Trim();
            this.server.Ip = this.tbIP.Text.Trim();
            this.server.MonitorMethod = (this.rbUseEventSubscription.Checked ? 1 : 2);

            // Without polling the interval keeps its earlier value, the default in add mode or the
            // cloned one in modify mode; int.Parse is reached only after IsValid passed.
            if (this.rbPullEveryTime.Checked && this.tbPullSeconds.IsValid)
            {
                server.EventPollingInterval = int.Parse(this.tbPullSeconds.Text);
            }

            if (_mode == ADD)
            {
                ExchangeServerList.Add(this.server);
            }

            if (_mode == MODIFY)
            {
                ExchangeServerList.Update(this.server);
            }
            
            //fire event
            ExchangeServerChangeEventArgs e1 = new ExchangeServerChangeEventArgs(this.server, false);
            // Events fire only after the list was changed and carry a false flag, while Cancel
            // sends true.
            if (_mode == ADD)
            {
                if (this.Added != null)
                {
                    this.Added(this, e1);
                }
            }
            else if (_mode == MODIFY)
            {
                if (this.Modified != null)
                {
                    this.Modified(this, e1);
                }
            }

            MessageBox.Show("Configuration saved!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //fire event
            ExchangeServerChangeEventArgs e1 = new ExchangeServerChangeEventArgs(this.server, true);
            if (this.Canceled != null)
            {
                this.Canceled(this, e1);
            }
        }

        private void UpdateUIElement()
        {
            tbPullSeconds.Enabled = rbPullEveryTime.Checked;
            lblPullSeconds.Enabled = rbPullEveryTime.Checked;
        }

        private void rbUseEventSubscription_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler acts only when its own button becomes checked and ignores the matching
            // unchecked event.
            if (rbUseEventSubscription.Checked)
            {
                this.rbPullEveryTime.Checked = false;
                tbPullSeconds.Enabled = false;
                lblPullSeconds.Enabled = false;
            }
        }

        private void rbPullEveryTime_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPullEveryTime.Checked)
            {
                this.rbUseEventSubscription.Checked = false;
                tbPullSeconds.Enabled = true;
                lblPullSeconds.Enabled = true;
            }
        }
    }
}
