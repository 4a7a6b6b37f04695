/*
 * xUnit checks for the library: the control walker's order and type filter, both tree sorters on
 * small trees whose children start out of order, the font list against installed families, and
 * TabControlEx translating its pages on first show. Tests build real forms and share the static
 * Translator.Texts.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelbeNex;
using PelbeNex.Classes;
using Xunit;

// Forms made on several threads at once are fragile under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlTests {
    [Fact]
    public void ControlsLoopListsTheTreeInPreOrderAndFiltersByExactType() {
        using (var form = new Form()) {
            var tabs = new TabControlEx();
            var page = new TabPage();
            var button = new Button();
            page.Controls.Add(button);
            tabs.TabPages.Add(page);
            form.Controls.Add(tabs);
            // The expected order is pre-order: the form, then each child followed by its own
            // children.
            Assert.Equal(new Control[] { form, tabs, page, button }, ControlWalker.ControlsLoop(form));
            // The test expects filtering to match the exact type, so the TabControlEx is not
            // returned as a TabControl.
            Assert.Empty(ControlWalker.ControlsLoop(form, typeof(TabControl)));
            Assert.Equal(new Control[] { page }, ControlWalker.ControlsLoop(form, typeof(TabPage)));
        }
    }

    /// <summary>
    /// Adds a root whose key and text are both name, with children pear, apple, plum out of
    /// alphabetical order.
    /// </summary>
    static TreeNode Root(TreeView tree, string name) {
        TreeNode root = tree.Nodes.Add(name, name);
        foreach (string text in new[] { "pear", "apple", "plum" }) root.Nodes.Add(text);
        return root;
    }

    static string[] Texts(TreeNode root) {
        return root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    [Fact]
    public void LevelNodeSorterSortsTheChildrenOfEachRoot() {
        using (var tree = new TreeView()) {
            Root(tree, "b");
            Root(tree, "a");
            // Children of roots have TreeNode.Level 1; only their order is checked, not that of
            // roots b and a.
            tree.TreeViewNodeSorter = new LevelNodeSorter(1);
            foreach (TreeNode root in tree.Nodes) Assert.Equal(new[] { "apple", "pear", "plum" }, Texts(root));
        }
    }

    [Fact]
    public void ChildNodesSorterSortsTheChildrenOfTheNamedRoot() {
        using (var tree = new TreeView()) {
            Root(tree, "fig");
            TreeNode kiwi = Root(tree, "kiwi");
            tree.TreeViewNodeSorter = new ChildNodesSorter("kiwi");
            Assert.Equal(new[] { "apple", "pear", "plum" }, Texts(kiwi));
        }
    }

    [Fact]
    public void FontListBoxListsInstalledFamilies() {
        using (var list = new FontListBox()) {
            var names = FontFamily.Families.Select(f => f.Name).ToList();
            Assert.NotEmpty(list.Items);
            Assert.All(list.Items.Cast<string>(), name => Assert.Contains(name, names));
        }
    }

    /// <summary>
    /// The form is left undisposed; callers reach it through FindForm and dispose it. Texts are
    /// registered before Show, and the label, though nested in pageA, is keyed main.labelA because
    /// keys use only TranslatorID and Name.
    /// </summary>
    static TabControlEx ShowTabs(bool translated) {
        var form = new Form();
        var tabs = new TabControlEx { TranslatorID = "main", Translated = translated };
        var pageA = new TabPage("A") { Name = "pageA" };
        pageA.Controls.Add(new Label { Name = "labelA", Text = "label" });
        tabs.TabPages.Add(pageA);
        tabs.TabPages.Add(new TabPage("B") { Name = "pageB" });
        form.Controls.Add(tabs);
        Translator.Texts["main.pageA"] = "Alpha";
        Translator.Texts["main.labelA"] = "Label alpha";
        form.Show();
        return tabs;
    }

    [Fact]
    public void TabControlExTranslatesItsPagesWhenShown() {
        TabControlEx tabs = ShowTabs(false);
        using (tabs.FindForm()) {
            Assert.Equal("Alpha", tabs.TabPages[0].Text);
            Assert.Equal("Label alpha", tabs.TabPages[0].Controls[0].Text);
            // pageB has no key, so it keeps "B".
            Assert.Equal("B", tabs.TabPages[1].Text);
            Assert.True(tabs.Translated);
        }
    }

    [Fact]
    public void TabControlExAlreadyTranslatedIsLeftAlone() {
        // With Translated already true, the page keeps "A" despite the "main.pageA" entry.
        TabControlEx tabs = ShowTabs(true);
        using (tabs.FindForm()) {
            Assert.Equal("A", tabs.TabPages[0].Text);
        }
    }
}
