/*
 * Hosts the agent's pages: a tree on the left and a panel on the right that holds one control at a
 * time. The tree has a fixed root, a Properties node and a servers node, and the servers node's
 * children are rebuilt from ExchangeServerList. Every selection goes through ShowNode, which
 * builds a new control for the node and hands it to ShowControl. ShowControl disposes the control
 * that was showing before. The editor's Added and Modified events rebuild the server nodes and
 * select the servers node. Canceled events return to the root or the servers node through
 * SelectNode.
 */
using System.Drawing;
using System.Windows.Forms;
using SSOAgentUI.CustomEventArgs;
using SSOAgentUI.Data;
using SSOAgentUI.Data.Contracts;

namespace SSOAgentUI.Example
{
    /// <summary>
    /// The host window: a tree of the agent's nodes on the left, and on the right the control
    /// of the selected node.
    /// </summary>
    public class MainForm : Form
    {
        private readonly TreeView tree = new TreeView();
        private readonly Panel panel = new Panel();
        // One blank placeholder icon serves every node.
        private readonly ImageList images = new ImageList();
        /// <summary>
        /// Fixed nodes carry a null Tag. Only server nodes made by RebuildServerNodes hold an
        /// ExchangeServer, which ShowNode casts back. NewNode is static so that these field
        /// initializers can call it.
        /// </summary>
        private readonly TreeNode root = NewNode("SSO Agent", null);
        private readonly TreeNode propertiesNode = NewNode("Properties", null);
        private readonly TreeNode serversNode = NewNode("Exchange Servers", null);

        public MainForm()
        {
            this.Text = "SSO Agent UI";
            this.ClientSize = new Size(760, 540);
            // This bitmap is image index 0 and the only image. Every node points at it, and the
            // servers grid is given the same bitmap.
            this.images.Images.Add(new Bitmap(16, 16));

            this.tree.Dock = DockStyle.Left;
            this.tree.Width = 240;
            this.tree.HideSelection = false;
            this.tree.ImageList = this.images;
            // Every selection change builds a new right-hand control. Selecting the root at the
            // end of the constructor raises this event, so the root grid shows at startup.
            this.tree.AfterSelect += (s, e) => ShowNode(e.Node);
            this.panel.Dock = DockStyle.Fill;

            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("Add Exchange Server", null, (s, e) => ShowEditor(UCExchangeServerEditor.ADD, null));

            // Docking is laid out from the last control added back to the first. So the tool strip
            // takes the top edge, the tree takes the left side below it, and the panel fills what
            // remains.
            this.Controls.Add(this.panel);
            this.Controls.Add(this.tree);
            this.Controls.Add(toolStrip);

            this.root.Nodes.Add(this.propertiesNode);
            this.root.Nodes.Add(this.serversNode);
            this.tree.Nodes.Add(this.root);
            // Building the server nodes before ExpandAll lets them be expanded too.
            RebuildServerNodes();
            this.root.ExpandAll();
            this.tree.SelectedNode = this.root;
        }

        private static TreeNode NewNode(string text, ExchangeServer server)
        {
            return new TreeNode(text) { ImageIndex = 0, SelectedImageIndex = 0, Tag = server };
        }

        private void RebuildServerNodes()
        {
            // Clearing first keeps a repeated rebuild from adding every server twice.
            this.serversNode.Nodes.Clear();
            foreach (ExchangeServer server in ExchangeServerList.GetAll())
            {
                this.serversNode.Nodes.Add(NewNode(server.FriendlyName, server));
            }
            this.serversNode.Expand();
        }

        /// <summary>
        /// Selects the node and shows its control, even when it was selected already.
        /// </summary>
        private void SelectNode(TreeNode node)
        {
            // AfterSelect does not fire when the selection stays the same, so that case calls
            // ShowNode directly.
            if (this.tree.SelectedNode == node)
            {
                ShowNode(node);
            }
            else
            {
                this.tree.SelectedNode = node;
            }
        }

        private void ShowNode(TreeNode node)
        {
            if (node == this.root)
            {
                ShowControl(new UCNodesGrid(this.images, this.root.Nodes));
            }
            else if (node == this.propertiesNode)
            {
                UCProperties properties = new UCProperties();
                properties.Canceled += (s, e) => SelectNode(this.root);
                ShowControl(properties);
            }
            else if (node == this.serversNode)
            {
                ShowControl(new UCExchangeServerGrid(this.images.Images[0]));
            }
            else
            {
                // Any other node is a server node made by RebuildServerNodes.
                ShowEditor(UCExchangeServerEditor.MODIFY, (ExchangeServer)node.Tag);
            }
        }

        private void ShowEditor(int mode, ExchangeServer server)
        {
            UCExchangeServerEditor editor = new UCExchangeServerEditor(mode, server);
            // Adding and modifying both end with the server nodes rebuilt and a fresh grid shown.
            // Cancel returns to the servers node.
            editor.Added += ServersChanged;
            editor.Modified += ServersChanged;
            editor.Canceled += (s, e) => SelectNode(this.serversNode);
            ShowControl(editor);
        }

        private void ServersChanged(object sender, ExchangeServerChangeEventArgs e)
        {
            RebuildServerNodes();
            SelectNode(this.serversNode);
        }

        /// <summary>
        /// Shows the control in the panel. The control it replaces is disposed, so that an old
        /// grid's timer stops.
        /// </summary>
        private void ShowControl(Control control)
        {
            // Disposing a control removes it from the panel, so the count drops on each pass and
            // the loop ends.
            while (this.panel.Controls.Count > 0)
            {
                this.panel.Controls[0].Dispose();
            }
            control.Dock = DockStyle.Fill;
            this.panel.Controls.Add(control);
        }
    }
}
