/*
 * Lists the given tree nodes as a read-only grid of icon and text, one row per node in the
 * collection, built once in the constructor.
 */
using System.Windows.Forms;

namespace SSOAgentUI
{
    public partial class UCNodesGrid : UserControl
    {
        
        /// <summary>
        /// Passing nulls yields an empty grid.
        /// </summary>
        public UCNodesGrid() : this(null, null)
        {
        }

        public UCNodesGrid(ImageList imageList, TreeNodeCollection nodes)
        {
            InitializeComponent();

            nodeDataGridView.Rows.Clear();

            if (imageList != null && nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    DataGridViewImageCell imgCell = new DataGridViewImageCell();
                    // The icon is looked up in the given list by the node's ImageIndex.
                    imgCell.Value = imageList.Images[node.ImageIndex];

                    DataGridViewTextBoxCell nameCell = new DataGridViewTextBoxCell();
                    nameCell.Value = node.Text;

                    DataGridViewRow row = new DataGridViewRow();
                    row.Cells.Add(imgCell);
                    row.Cells.Add(nameCell);

                    nodeDataGridView.Rows.Add(row);
                }
            }
        }
    }
}
