/*
 * Checks BaseTreeView.Sort on one folder's children. Node wraps a cCartPlan in a BaseTreeNode, and
 * the node's Text follows DisplayName, which is how the assertions read the order. Sorting runs
 * twice, first by Sort ascending and then with intDesc. Throughout, the parent stays the only root
 * node.
 */
using System.Linq;
using GALTENIX.BaseControl;
using Xunit;
using BaseTreeNode = GALTENIX.BaseControl.BaseTreeView.BaseTreeNode;

namespace Tests.Core
{
    [Collection("Core")]
    public class TreeTests
    {
        static BaseTreeNode Node(int cartId, int sort, string name)
        {
            var node = new BaseTreeNode();
            node.NodeValue = new GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan(1) { CartID = cartId, Sort = sort, DisplayName = name, ItemType = 0 };
            return node;
        }

        // A folder's children are sorted by their Sort value and stay under that folder.
        [Fact]
        public void SortChildrenInPlace()
        {
            using (var tree = new BaseTreeView())
            {
                var folder = Node(1, 1, "folder");
                tree.Nodes.Add(folder);
                folder.Nodes.AddRange(new[] { Node(2, 30, "c"), Node(3, 10, "a"), Node(4, 20, "b") });

                tree.Sort(folder.Nodes);
                Assert.Equal(new[] { "a", "b", "c" }, folder.Nodes.Cast<BaseTreeNode>().Select(n => n.Text));
                Assert.Single(tree.Nodes);

                tree.Sort(folder.Nodes, BaseTreeView.SortKey.intDesc);
                Assert.Equal(new[] { "c", "b", "a" }, folder.Nodes.Cast<BaseTreeNode>().Select(n => n.Text));
                // After the descending sort, node 1 is b, so its key joins parent CartID 1 with
                // its own CartID 4.
                Assert.Equal("1,4", ((BaseTreeNode)folder.Nodes[1]).NodeKey);
            }
        }
    }
}
