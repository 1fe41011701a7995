/*
 * Applies the shared SysColors palette to the tree, tab and button controls of the sale screens,
 * with one static SetColor overload per control type. The overload is chosen by the argument's
 * static type, so a MyTreeView passed as MyTreeView gets node colours and its scroll style, while
 * one typed as a plain TreeView gets only the basic colours and a fixed bold font.
 */
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyTreeView;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyButton;
using UtilCommon;

namespace SaleTradeView.Handle
{
    public class ControlColorSet
    {
        #region

        public static void SetColor(TreeView treeView)
        {
            treeView.BorderStyle = BorderStyle.None;
            treeView.BackColor = SysColors.TreeViewBackColor;
            // The font is 12 scaled by 0.9, which is 10.8 points, bold.
            treeView.Font = new Font("楷体_GB2312", 12 * 0.9f, FontStyle.Bold);
            treeView.ForeColor = SysColors.TreeViewNodeForColor;
        }

        public static void SetColor(MyTreeView myTreeView)
        {
            myTreeView.BorderStyle = BorderStyle.None;
            myTreeView.BackColor = SysColors.TreeViewBackColor;
            myTreeView.ForeColor = SysColors.TreeViewNodeForColor;
            myTreeView.NodeBackColor = SysColors.TreeViewNodeBackColor;
            myTreeView.NodeSelectedBackColor = SysColors.TreeViewNodeSelectBackColor;
            // Re-applies the tree's own current ScrollVStyle through SetScrollVStyle.
            myTreeView.SetScrollVStyle(myTreeView.ScrollVStyle);
        }
        public static void SetColor(TabControlEx tabControl)
        {
            tabControl.ShowCloseTabPages = false;
            tabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            tabControl.TabHeaderSelectedForeColor = SysColors.TabHeaderSelectedForeColor;
            tabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabControl.TabControlBackColor = SysColors.BackColor;
            tabControl.TabTitleSplitColor = SysColors.TabTitleSplitColor;

            // With the image cleared, only the header colours mark the selected tab.
            tabControl.SelectImage = null;
            
        }


        public static void SetColor(ZenvovelButton button)
        {
            button.ForeColor = SysColors.ButtonForeColor;
            button.BackColor = SysColors.ToolBarBackColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.ToolBarMouseMoveBackColor;
            // The pressed colour is a fixed blue rather than a palette entry.
            button.FlatAppearance.MouseDownBackColor = Color.Blue;
        }

        #endregion
    }
}
