using System;

namespace Bianry_search_tree
{
    /// <summary>
    /// a null Left or Right means there is no child on that side
    /// </summary>
    class TreeNode
    {
        public int Data;
        public TreeNode Left;
        public TreeNode Right;
        /// <summary>
        /// Data stays 0 until it is set
        /// </summary>
        public TreeNode()
        {
        }
        public TreeNode(int item)
        {
            Data = item;
        }
        //show the key of this node in a traversal
        public void display()
        {
            System.Console.Write(Data + " ");
        }
    }//class
}
