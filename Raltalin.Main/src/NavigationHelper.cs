/*
 * Computes a node's position in a depth-first walk of a tree view that visits each parent before
 * its children, counting every node at every level that comes before it.
 */
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public static class NavigationHelper
    {
        public static int GetActualNodeIndex(RadTreeView treeView, RadTreeNode node)
        {
            int index = 0;
            
            if (GetActualNodeIndex_Helper(ref index, treeView.Nodes, node))
                return index;
            
            // A node that is not found also gives 0, the same result as the first root node.
            return 0;
        }

        private static bool GetActualNodeIndex_Helper(ref int index, IEnumerable<RadTreeNode> nodes, RadTreeNode nodeToFind)
        {
            foreach (RadTreeNode node in nodes)
            {
                if (node == nodeToFind)
                    return true;

                // The count goes up before descending, so for roots A (with children A1 and A2)
                // and B, B gets index 3.
                index++;

                if (GetActualNodeIndex_Helper(ref index, node.Nodes, nodeToFind))
                    return true;
            }

            return false;
        }
    }
}
