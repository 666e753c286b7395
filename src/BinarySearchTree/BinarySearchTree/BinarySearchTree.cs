/*
 * Builds an unbalanced binary search tree of int keys, held from a single root field. It supports
 * insertion, lookup, min and max, three recursive console traversals and deletion. Each operation
 * starts at root and walks down, going left when the key is smaller and right otherwise.
 * Traversals take their start node as an argument and print through TreeNode.display, so callers
 * pass root. Deletion finds the node with the same walk, turns the two-child case into removing
 * the in-order successor, then splices the node's single child, or null, into its parent.
 */
using System;

namespace Bianry_search_tree
{
    class BinSearchTree
    {
        
        /// <summary>
        /// Null means the tree is empty; every other method starts its walk here.
        /// </summary>
        public TreeNode root;
        public void Bianry_search_tree()
        {
            root = null;
        }
        /// <summary>
        /// Walks down from root and attaches the new node at the first empty child slot it reaches;
        /// e.g. after 44 and 77, inserting 55 goes right of 44, then left of 77 because 77.Left is
        /// empty.
        /// </summary>
        public void insert(int item)
        {
            TreeNode ptr = new TreeNode(item);
            TreeNode p = root;
            if (root == null)     //empty tree
                root = ptr;
            else
            {
                while (true)
                {
                    if (ptr.Data > p.Data)  //holds right child
                    {
                        if (p.Right != null)  //traverse right subtree
                            p = p.Right;
                        else
                        {
                            p.Right = ptr;
                            break;
                        }
                    }// holds left child
                    else
                    {
                        // Keys equal to the current node also come here, so duplicates are stored
                        // in the left subtree.
                        if (p.Left != null)
                            p = p.Left;  //traverse left subtree
                        else
                        {
                            p.Left = ptr;
                            break;
                        }

                    }
                }

            }
        }//insert


        //postorder
        public void postorder(TreeNode theroot)
        {
            if (theroot != null)
            {
                postorder(theroot.Left);
                postorder(theroot.Right);
                theroot.display();

            }
        }
        //inorder
        public void Inorder(TreeNode theroot)
        {
            if (theroot != null)
            {
                Inorder(theroot.Left);
                theroot.display();
                Inorder(theroot.Right);

            }
        }
        //preorder
        public void preorder(TreeNode theroot)
        {
            if (theroot != null)
            {
                theroot.display();
                preorder(theroot.Left);
                preorder(theroot.Right);

            }
        }

        //find a node with given key
        //return null if not found
        public TreeNode find(int key)
        {
            TreeNode current = root;
            if (current == null)    //empty tree
                return null;
            // Stops as soon as the key matches; if a step reaches a null child the key is absent
            // and null is returned.
            while (current.Data != key)
            {
                if (key < current.Data)
                    current = current.Left; //hold left child

                else
                    current = current.Right; //hold right child
                if (current == null)    //if no child so
                    return null;
            }
            return current;
        }   //find 

        //find the largest node
        public int findmax()
        {
            TreeNode current;
            current = root;
            // Requires a non-empty tree: with root null, reading current.Right throws
            // NullReferenceException; the largest key is the rightmost node.
            while (current.Right != null)
            {
                current = current.Right;
            }
            return current.Data;
        }
        //find the smallest node
        public int findmain()
        {
            TreeNode current = root;
            // Same precondition as findmax; the smallest key is the leftmost node.
            while (current.Left != null)
                current = current.Left; return current.Data;

        }
        public void Deletenod(int item)
        {
            TreeNode p = new TreeNode();
            TreeNode parentp = null;
            TreeNode suc = new TreeNode();
            TreeNode parsuc = new TreeNode();
            p = root;
            bool found = false;
            //here we are searching the item to be deleted
            while ((!found) && (p != null))
            {
                if (item < p.Data)
                {
                    parentp = p; p = p.Left;
                }
                else if (item > p.Data)
                {
                    parentp = p;
                    p = p.Right;
                }
                else
                    found = true;
            }
            if (p == null)
            {
                System.Console.WriteLine("item not found");
            }
            else
            {
                System.Console.WriteLine("item is:" + item + "is deleted");
                // With two children, the in-order successor (the leftmost node of the right
                // subtree) has its value copied into p, and then the successor node, which has no
                // left child, is removed instead; deleting 77 from the demo keys copies 88 up and
                // removes the old 88 leaf under 99.
                if (p.Left != null && p.Right != null)
                {
                    suc = p.Right;
                    // parentp is reset to p because the successor may be p.Right itself, whose
                    // parent is p.
                    parentp = p;
                    while (suc.Left != null)
                    {
                        parentp = suc; suc = suc.Left;
                    }
                    p.Data = suc.Data;
                    p = suc;
                }
                //this is for zere 1 2 child
                parsuc = p.Left;
                // parsuc holds the node's only child, or null for a leaf, and takes p's place in
                // its parent's link.
                if (parsuc == null)
                    parsuc = p.Right;
                // No parent means p is the root, so its child becomes the new root.
                if (parentp == null)
                    root = parsuc;
                else
                {
                    if (parentp.Left == p)
                        parentp.Left = parsuc;
                    else
                        parentp.Right = parsuc;
                }

            }//else       
        }
    }//class
}
