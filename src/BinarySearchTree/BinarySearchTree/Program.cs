using System;

namespace Bianry_search_tree
{
    class Program
    {
        static void Main(string[] args)
        {
            // 44 is inserted first and becomes the root. In-order output is 22 33 44 55 77 88 99,
            // with min 22 and max 99.
            int[] keys = { 44, 77, 55, 22, 99, 33, 88 };
            BinSearchTree t= new BinSearchTree();
            //now keys array contain o 44 and t object will have tree created 
            //using 44 at root
            int itemkey;
                foreach (int item in keys)
            {
                t.insert(item);
            }
            //in order traversal
            System.Console.WriteLine("inorder travel is: ");
            t.Inorder(t.root);
            //post
            System.Console.WriteLine("\n\n postorder travels is:");
            t.postorder(t.root);
            //pre
            System.Console.WriteLine("\n\n preorder travels is:");
            t.preorder(t.root);
            //calling find method
            itemkey = 99;
            if (t.find(itemkey) != null)
            {
                System.Console.WriteLine("\n\nkey" + itemkey + "found");
            }
            else
            {
                System.Console.WriteLine("\n" + itemkey + "not found");
            }
            //find smallest and largest value
            System.Console.WriteLine("\n minimum value is :" + t.findmain());
            System.Console.WriteLine("\n\n maximum value is :" + t.findmax());

            // 77 has children 55 and 99. Its successor 88 takes its place, so the next in-order
            // line is 22 33 44 55 88 99.
            t.Deletenod(77);
            System.Console.WriteLine("\ninorder travel is: ");
            t.Inorder(t.root);
            System.Console.ReadLine();
        }
    }
}
