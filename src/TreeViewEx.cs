/*
 * Comparers for TreeNode collections that order nodes by Text only when a node meets a condition,
 * and otherwise return 0 so the pair counts as equal.
 */
using System;
using System.Windows.Forms;
using PelbeNex.Interfaces;
using PelbeNex.Classes;

namespace PelbeNex {
    public class LevelNodeSorter : System.Collections.IComparer {
        int _level;

        public LevelNodeSorter(int Level) {
            _level = Level;
        }

        public int Compare(object x, object y) {
            TreeNode nx = (TreeNode)x;
            TreeNode ny = (TreeNode)y;

            // Only the first node's level is tested; with level 1, a level-1 x compares by Text
            // while a level-2 x gives 0.
            if (nx.Level == _level)
                return String.Compare(nx.Text, ny.Text);
            else
                return 0;
        }
    }


    public class ChildNodesSorter : System.Collections.IComparer {
        string _parentname = "";

        public ChildNodesSorter(string ParentName) {
            _parentname = ParentName;
        }

        public int Compare(object x, object y) {
            TreeNode nx = (TreeNode)x;
            TreeNode ny = (TreeNode)y;

            // Both nodes need the same non-null parent, whose Name must equal the constructor
            // argument.
            if (nx.Parent !=null && nx.Parent == ny.Parent && nx.Parent.Name == _parentname)
                return String.Compare(nx.Text, ny.Text);
            else
                return 0;
        }
    }
}
