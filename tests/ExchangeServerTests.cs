/*
 * Drives UCExchangeServerEditor and UCExchangeServerGrid through the UI helper and checks both the
 * controls and the list reread from disk. Each test starts with no server file: xUnit builds a new
 * instance per test, and the constructor deletes the file and refreshes the cached list. Reread
 * refreshes before reading, so assertions see what was written, not what is held in memory. Fill
 * sets the editor's named child controls and leaves the polling choice alone when pullSeconds is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SSOAgentUI.CustomEventArgs;
using SSOAgentUI.Data;
using SSOAgentUI.Data.Contracts;
using SSOAgentUI.Extensions;
using Xunit;

namespace SSOAgentUI.Tests
{
    public class ExchangeServerTests
    {
        /// <summary>
        /// The tests expect ExchangeServerList to keep its entries in this file. They check that it
        /// is absent after refused saves, and the grid test edits it by hand.
        /// </summary>
        private static readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExchangeServers.test.xml");

        public ExchangeServerTests()
        {
            // File.Delete does nothing when the file is missing, so no check is needed. Refresh
            // then drops any list cached by an earlier test.
            File.Delete(file);
            ExchangeServerList.Refresh();
        }

        private static List<ExchangeServer> Reread()
        {
            ExchangeServerList.Refresh();
            return ExchangeServerList.GetAll();
        }

        private static void Fill(UCExchangeServerEditor editor, string ip, string name, string pullSeconds)
        {
            UI.Get<IPTextBox>(editor, "tbIP").Text = ip;
            UI.Get<RequiredTextBox>(editor, "tbFriendlyName").Text = name;
            if (pullSeconds != null)
            {
                // Choosing rbPullEveryTime with "30" is expected to save MonitorMethod 2 and
                // EventPollingInterval 30, as the first test checks.
                UI.Get<RadioButton>(editor, "rbPullEveryTime").Checked = true;
                UI.Get<RangeTextBox>(editor, "tbPullSeconds").Text = pullSeconds;
            }
        }

        [Fact]
        public void Add_WritesTheServer_AndRefusesAnIpInTheList()
        {
            UCExchangeServerEditor editor = new UCExchangeServerEditor(UCExchangeServerEditor.ADD);
            ExchangeServerChangeEventArgs added = null;
            editor.Added += (s, e) => added = e;
            using (UI.Show(editor))
            {
                // The header picture is expected to be 480 by 85 pixels.
                Assert.Equal(new Size(480, 85), UI.Get<PictureBox>(editor, "pictureBox1").Image.Size);

                Fill(editor, "10.0.0.5", "Mail", "30");
                // A valid save yields only the text "Configuration saved!", writes the entry, and
                // raises Added with Canceled false and the saved server.
                Assert.Equal(new[] { "Configuration saved!" }, UI.Click(editor, "OKButton"));
            }
            ExchangeServer saved = Assert.Single(Reread());
            Assert.Equal("Mail", saved.FriendlyName);
            Assert.Equal("10.0.0.5", saved.Ip);
            Assert.Equal(2, saved.MonitorMethod);
            Assert.Equal(30, saved.EventPollingInterval);
            Assert.False(added.Canceled);
            Assert.Equal("10.0.0.5", added.Server.Ip);

            UCExchangeServerEditor again = new UCExchangeServerEditor(UCExchangeServerEditor.ADD);
            // Assert.Fail inside the handler fails the test if Added fires for the refused
            // duplicate.
            again.Added += (s, e) => Assert.Fail("added twice");
            using (UI.Show(again))
            {
                Fill(again, "10.0.0.5", "Other", null);
                Assert.Equal(new[] { "This IP has existed, please check and change!" }, UI.Click(again, "OKButton"));
            }
            // Still one entry: the refused duplicate was not written.
            Assert.Single(Reread());
        }

        [Fact]
        public void Add_RefusesInvalidEntries_WithTheirMessages()
        {
            UCExchangeServerEditor editor = new UCExchangeServerEditor(UCExchangeServerEditor.ADD);
            using (UI.Show(editor))
            {
                // Three faults at once: 300 is past 255, the name is empty, and 61 is past the
                // range of 1 to 60. Each box shows its own error, and the click yields no text.
                Fill(editor, "10.0.0.300", "", "61");
                Assert.Empty(UI.Click(editor, "OKButton"));
                Assert.Equal("Invalid IP Address!", UI.Error(UI.Get<IPTextBox>(editor, "tbIP")));
                Assert.Equal("Input Required!", UI.Error(UI.Get<RequiredTextBox>(editor, "tbFriendlyName")));
                Assert.Equal("Must be numeric, and between 1 and 60!", UI.Error(UI.Get<RangeTextBox>(editor, "tbPullSeconds")));
            }
            // Nothing was written, so the file the constructor deleted is still absent.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Modify_WritesOverTheSameEntry_AndRefusesAnotherServersIp()
        {
            ExchangeServerList.Add(new ExchangeServer { FriendlyName = "A", Ip = "10.0.0.1", MonitorMethod = 2, EventPollingInterval = 20 });
            ExchangeServerList.Add(new ExchangeServer { FriendlyName = "B", Ip = "10.0.0.2" });
            // The test takes index 0 to be A, the first entry added.
            ExchangeServer a = Reread()[0];

            UCExchangeServerEditor editor = new UCExchangeServerEditor(UCExchangeServerEditor.MODIFY, a);
            int modified = 0;
            editor.Modified += (s, e) => modified++;
            using (UI.Show(editor))
            {
                // In MODIFY mode the editor loads the given server: its IP, the pull choice for
                // MonitorMethod 2, and the interval 20.
                Assert.Equal("10.0.0.1", UI.Get<IPTextBox>(editor, "tbIP").Text);
                Assert.True(UI.Get<RadioButton>(editor, "rbPullEveryTime").Checked);
                Assert.Equal("20", UI.Get<RangeTextBox>(editor, "tbPullSeconds").Text);

                Fill(editor, "10.0.0.2", "A2", null);
                // Another server's IP is refused, and Modified does not fire.
                Assert.Equal(new[] { "This IP has existed, please check and change!" }, UI.Click(editor, "OKButton"));
                Assert.Equal(0, modified);

                // The server's own IP is allowed, so its entry does not count as a duplicate of
                // itself.
                Fill(editor, "10.0.0.1", "A2", null);
                Assert.Equal(new[] { "Configuration saved!" }, UI.Click(editor, "OKButton"));
                // A second save from the same editor still writes over the same entry instead of
                // adding one. The count stays 2, and entry 0 takes the new name and IP.
                Fill(editor, "10.0.0.9", "A3", null);
                UI.Click(editor, "OKButton");
                Assert.Equal(2, modified);
            }
            List<ExchangeServer> servers = Reread();
            Assert.Equal(2, servers.Count);
            Assert.Equal("A3", servers[0].FriendlyName);
            Assert.Equal("10.0.0.9", servers[0].Ip);
            // The object handed to the editor keeps its old name.
            Assert.Equal("A", a.FriendlyName);
        }

        [Fact]
        public void Cancel_FiresCanceled_AndWritesNothing()
        {
            UCExchangeServerEditor editor = new UCExchangeServerEditor(UCExchangeServerEditor.ADD);
            ExchangeServerChangeEventArgs canceled = null;
            editor.Canceled += (s, e) => canceled = e;
            using (UI.Show(editor))
            {
                Fill(editor, "10.0.0.5", "Mail", null);
                // Cancel yields no text and raises Canceled with Canceled true. It writes no file
                // even though the fields are valid.
                Assert.Empty(UI.Click(editor, "btnCancel"));
            }
            Assert.True(canceled.Canceled);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Grid_ListsTheFile_AndShowsItsChangesOnTheTimer()
        {
            ExchangeServerList.Add(new ExchangeServer { FriendlyName = "A", Ip = "10.0.0.1", Hint = "Connected" });
            Bitmap image = new Bitmap(16, 16);
            UCExchangeServerGrid grid = new UCExchangeServerGrid(image);
            using (UI.Show(grid))
            {
                DataGridView rows = UI.Get<DataGridView>(grid, "dgvExchangeServer");
                // The columns run icon, name, IP, then hint. The icon cell holds the same Bitmap
                // object that was passed to the grid.
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(new object[] { image, "A", "10.0.0.1", "Connected" },
                    new[] { rows[0, 0].Value, rows[1, 0].Value, rows[2, 0].Value, rows[3, 0].Value });

                // Editing the file directly, bypassing ExchangeServerList, checks that the grid
                // rereads the file on its own.
                File.WriteAllText(file, File.ReadAllText(file).Replace("Connected", "Lost"));
                DateTime until = DateTime.Now.AddSeconds(6);
                // Waits up to 6 seconds. DoEvents lets queued window messages, such as timer
                // ticks, run on this thread. The loop stops as soon as the hint reads Lost.
                while (DateTime.Now < until && (string)rows[3, 0].Value != "Lost")
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("Lost", rows[3, 0].Value);
            }
        }
    }
}
