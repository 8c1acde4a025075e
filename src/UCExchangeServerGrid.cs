/*
 * Shows the Exchange servers held by ExchangeServerList as read-only rows of icon, friendly name,
 * IP and hint text, reloading from file on load and on each tick of the 5-second timer. Reload
 * rebuilds every row from scratch, and a failing refresh stops the timer before the exception
 * propagates. Selection is cleared on every change, so no row stays highlighted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SSOAgentUI.Data;
using SSOAgentUI.Data.Contracts;

namespace SSOAgentUI
{
    public partial class UCExchangeServerGrid : UserControl
    {
        /// <summary>
        /// Same image shown in the first column of every row.
        /// </summary>
        Image nodeImage;
        public UCExchangeServerGrid(Image image)
        {
            InitializeComponent();
            nodeImage = image;
        }

        private void UCExchangeServerGrid_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            Reload();
        }

        private void Reload()
        {
            List<ExchangeServer> serverList = null;

            try
            {
                ExchangeServerList.Refresh(); //refresh from file
                serverList = ExchangeServerList.GetAll();
            }
            catch (Exception ex)
            {
                // Stopping first keeps later ticks from repeating the failing reload.
                timerRefresh.Stop();
                throw ex;
            }

            // Rows are cleared only after the read succeeded, so a failed refresh leaves the
            // previous rows in place.
            dgvExchangeServer.Rows.Clear();

            if (serverList != null)
            {
                foreach (ExchangeServer s in serverList)
                {
                    DataGridViewImageCell imgCell = new DataGridViewImageCell();
                    imgCell.Value = nodeImage;

                    DataGridViewTextBoxCell nameCell = new DataGridViewTextBoxCell();
                    nameCell.Value = s.FriendlyName;

                    DataGridViewTextBoxCell ipCell = new DataGridViewTextBoxCell();
                    ipCell.Value = s.Ip;

                    DataGridViewTextBoxCell hintCell = new DataGridViewTextBoxCell();
                    // Hint fills the Status column.
                    hintCell.Value = s.Hint;

                    DataGridViewRow row = new DataGridViewRow();
                    row.Cells.Add(imgCell);
                    row.Cells.Add(nameCell);
                    row.Cells.Add(ipCell);
                    row.Cells.Add(hintCell);

                    dgvExchangeServer.Rows.Add(row);
                }
            }

            dgvExchangeServer.ClearSelection();
        }

        private void dgvExchangeServer_SelectionChanged(object sender, EventArgs e)
        {
            dgvExchangeServer.ClearSelection();
        }
    }
}
