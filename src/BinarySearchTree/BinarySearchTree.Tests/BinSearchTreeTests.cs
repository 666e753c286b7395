/*
 * Checks a binary search tree by building it from a fixed key list and then testing its shape,
 * traversal output, search results and deletions. Traversals and deletions print to the console,
 * so Output swaps Console.Out for a StringWriter and returns the text the action wrote. The
 * program test also supplies one newline as console input, runs the assembly's entry point and
 * looks for the expected lines in order.
 */
using System;
using System.IO;
using Xunit;

namespace Bianry_search_tree
{
    //all tests share the console, so they stay in one class
    public class BinSearchTreeTests
    {
        //the keys that Program puts into the tree
        static BinSearchTree Tree()
        {
            BinSearchTree t = new BinSearchTree();
            // inserting in this order gives root 44, with 22 on its left (33 right of 22) and 77
            // on its right (55 left of 77, 99 right of 77, 88 left of 99).
            foreach (int item in new int[] { 44, 77, 55, 22, 99, 33, 88 })
                t.insert(item);
            return t;
        }
        //what an action prints
        static string Output(Action action)
        {
            StringWriter writer = new StringWriter();
            System.Console.SetOut(writer);
            action();
            return writer.ToString();
        }

        [Fact]
        public void ProgramPrintsWhatTheTreeCanDoAndWaitsForEnter()
        {
            System.Console.SetIn(new StringReader("\n"));
            // the entry point is static, so the target is null, and it gets an empty argument
            // array.
            string output = Output(() => typeof(BinSearchTree).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            string[] expected = { "22 33 44 55 77 88 99", "33 22 55 88 99 77 44", "44 22 33 77 55 99 88", "key99found",
                "minimum value is :22", "maximum value is :99", "item is:77is deleted", "22 33 44 55 88 99" };
            int at = 0;
            foreach (string part in expected)
            {
                // searching from the previous match position means each part must appear after the
                // one before it.
                at = output.IndexOf(part, at);
                Assert.True(at >= 0, part + " missing in:\n" + output);
            }
            // Peek returns -1 once the reader is exhausted, so the single newline was consumed.
            Assert.Equal(-1, System.Console.In.Peek());    //Enter was read
        }

        [Fact]
        public void InsertPutsLargerKeysRightAndSmallerOrEqualLeft()
        {
            BinSearchTree t = new BinSearchTree();
            t.insert(44);
            t.insert(77);
            t.insert(22);
            // the duplicate 44 goes left of the root, then right of 22 because 44 is larger.
            t.insert(44);
            Assert.Equal(44, t.root.Data);
            Assert.Equal(77, t.root.Right.Data);
            Assert.Equal(22, t.root.Left.Data);
            Assert.Equal(44, t.root.Left.Right.Data);
        }

        [Fact]
        public void TraversalsPrintEachKeyOnceInTheirOrder()
        {
            BinSearchTree t = Tree();
            Assert.Equal("22 33 44 55 77 88 99 ", Output(() => t.Inorder(t.root)));
            Assert.Equal("44 22 33 77 55 99 88 ", Output(() => t.preorder(t.root)));
            Assert.Equal("33 22 55 88 99 77 44 ", Output(() => t.postorder(t.root)));
        }

        [Fact]
        public void FindReturnsTheNodeOrNull()
        {
            BinSearchTree t = Tree();
            Assert.Equal(55, t.find(55).Data);
            Assert.Null(t.find(60));
            Assert.Null(new BinSearchTree().find(55));
        }

        [Fact]
        public void FindmainAndFindmaxGiveSmallestAndLargestKey()
        {
            BinSearchTree t = Tree();
            Assert.Equal(22, t.findmain());
            Assert.Equal(99, t.findmax());
        }

        [Fact]
        public void DeletenodRemovesLeafOneChildTwoChildrenAndRoot()
        {
            BinSearchTree t = Tree();
            // 22 has only the right child 33, so 33 moves up into its place.
            Output(() => t.Deletenod(22));    //one child
            Assert.Equal(33, t.root.Left.Data);
            Output(() => t.Deletenod(33));    //leaf
            Assert.Null(t.root.Left);
            // 88 is the smallest key in 77's right subtree, so it replaces 77, leaving 99 without
            // a left child.
            Output(() => t.Deletenod(77));    //two children, successor takes its place
            Assert.Equal(88, t.root.Right.Data);
            Assert.Null(t.root.Right.Right.Left);
            Output(() => t.Deletenod(44));    //root
            Assert.Equal(88, t.root.Data);
            Assert.Equal("55 88 99 ", Output(() => t.Inorder(t.root)));
        }

        [Fact]
        public void DeletenodOfMissingKeySaysSoAndKeepsTheTree()
        {
            BinSearchTree t = Tree();
            // removing \r makes the check pass whether lines end in \r\n or \n.
            Assert.Equal("item not found\n", Output(() => t.Deletenod(60)).Replace("\r", ""));
            Assert.Equal("22 33 44 55 77 88 99 ", Output(() => t.Inorder(t.root)));
        }
    }
}
