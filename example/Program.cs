/*
 * Builds a demo window: tabs holding an installed-font list and a fruit tree, with translated page
 * titles registered beforehand; it prints each control to the console, then runs the form.
 */
using System;
using System.Windows.Forms;
using PelbeNex;
using PelbeNex.Classes;

namespace Example {
    public static class Program {
        [STAThread]
        public static void Main() {
            // Keys join the tab control's TranslatorID with a page's Name, so "main" plus
            // "pageFonts" is the key for the page captioned "Fonts".
            Translator.Texts["main.pageFonts"] = "Installed fonts";
            Translator.Texts["main.pageTree"] = "Sorted tree";
            Form form = new Form { Text = "PelbeNex example", Width = 400, Height = 300 };
            TabControlEx tabs = new TabControlEx { Name = "tabs", TranslatorID = "main", Dock = DockStyle.Fill };
            TabPage pageFonts = new TabPage("Fonts") { Name = "pageFonts" };
            TabPage pageTree = new TabPage("Tree") { Name = "pageTree" };
            pageFonts.Controls.Add(new FontListBox { Name = "fonts", Dock = DockStyle.Fill });
            TreeView tree = new TreeView { Name = "tree", Dock = DockStyle.Fill };
            TreeNode fruit = tree.Nodes.Add("kiwi", "Fruit");
            foreach (string text in new[] { "pear", "apple", "plum", "fig" }) fruit.Nodes.Add(text);
            // ChildNodesSorter gets the node key "kiwi" from above, not its text "Fruit"; setting
            // TreeViewNodeSorter sorts the tree at once.
            tree.TreeViewNodeSorter = new ChildNodesSorter("kiwi");
            tree.ExpandAll();
            pageTree.Controls.Add(tree);
            tabs.TabPages.Add(pageFonts);
            tabs.TabPages.Add(pageTree);
            form.Controls.Add(tabs);
            foreach (Control control in ControlWalker.ControlsLoop(form)) {
                Console.WriteLine(control.GetType().Name + " " + control.Name);
            }
            Application.Run(form);
        }
    }
}
