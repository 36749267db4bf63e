/*
 * Provides a tree view whose nodes carry a cCartPlan record, and two ways to reorder one level of
 * nodes by that record. BaseTreeNode keeps a key string (DBID,CartID) and a parent key string
 * (DBID,Parent) in a DictionaryEntry that is rebuilt whenever NodeValue is assigned, and it takes
 * its Text and Name from the same record. Both Sort overloads expect every node in the passed
 * collection to be a BaseTreeNode. They reorder by detaching each node and appending it again in
 * sorted order. The node also walks its own children through an enumerator taken at construction,
 * and it offers two copy helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GALTENIX.BaseControl
{
    public class BaseTreeView : Selveno.Talraro.Common.CustomControl.ExTreeView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeView1;

        /// <summary>
        /// Selects the key directions used by Sort(nodes, sortkey); any value other than intAsc,
        /// intDesc and strAsc falls to the final branch.
        /// </summary>
        public enum SortKey
        {
            intAsc = 0,
            intDesc,
            strAsc,
            strDesc,
        }

        public BaseTreeView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Orders nodes by NodeValue.Sort ascending only. Each node is cast to BaseTreeNode, so any
        /// other node type throws InvalidCastException. Dictionary.Add throws ArgumentException
        /// when two nodes share a Sort value, and it does so before any node has moved.
        /// </summary>
        public void Sort(TreeNodeCollection nodes)
        {
            ///
            /// <summary>
            /// ソート関数
            /// </summary>
            /// <param name="nodes">NodeCollection</param>
            /// 
            Dictionary<int, BaseTreeNode> dictonary = new Dictionary<int, BaseTreeNode>();
            foreach (BaseTreeNode item in nodes)
            {
                dictonary.Add(item.NodeValue.Sort, item);
            }
            // The SortedDictionary is a separate copy, so removing nodes does not disturb this
            // loop; each node is detached and appended at the end, so nodes with Sort values 3,1,2
            // are appended as 1,2,3 and end in that order.
            foreach (var kv in new SortedDictionary<int, BaseTreeNode>(dictonary))
            {
                kv.Value.Remove();
                nodes.Add(kv.Value);
            }
        }

        /// <summary>
        /// Orders by NodeValue.Sort, then ItemType, then DisplayName, with the directions chosen by
        /// sortkey; ItemType is ascending in every branch.
        /// </summary>
        public void Sort(TreeNodeCollection nodes, SortKey sortkey)
        {
            ///
            /// <summary>
            /// ソート関数
            /// </summary>
            /// <param name="nodes">NodeCollection</param>
            /// 
            IEnumerable<BaseTreeNode> sortnode = nodes.Cast<BaseTreeNode>(),
                                      work = null;

            if (sortkey == SortKey.intAsc || sortkey == SortKey.intDesc)
            {
                if (sortkey == SortKey.intAsc)
                {
                    work = sortnode
                        .OrderBy(frow => frow.NodeValue.Sort)
                        .ThenBy(frow => frow.NodeValue.ItemType)
                        .ThenBy(frow => frow.NodeValue.DisplayName)
                        .Select(frow => frow);
                }
                else
                {
                    work = sortnode
                        .OrderByDescending(frow => frow.NodeValue.Sort)
                        .ThenBy(frow => frow.NodeValue.ItemType)
                        .ThenByDescending(frow => frow.NodeValue.DisplayName)
                        .Select(frow => frow);
                }
            }
            else if (sortkey == SortKey.strAsc)
            {
                // For strAsc, Sort is descending and DisplayName is ascending.
                work = sortnode
                    .OrderByDescending(frow => frow.NodeValue.Sort)
                    .ThenBy(frow => frow.NodeValue.ItemType)
                    .ThenBy(frow => frow.NodeValue.DisplayName)
                    .Select(frow => frow);
            }
            else
            {
                // For strDesc and any other value, Sort is ascending and DisplayName is
                // descending.
                work = sortnode
                    .OrderBy(frow => frow.NodeValue.Sort)
                    .ThenBy(frow => frow.NodeValue.ItemType)
                    .ThenByDescending(frow => frow.NodeValue.DisplayName)
                    .Select(frow => frow);
            }
            try
            {
                // BeginUpdate suppresses redrawing while every node is moved; the finally block
                // makes EndUpdate run even when a cast or comparison throws partway through.
                this.BeginUpdate();
                // OrderBy buffers the whole source on the first MoveNext, so removing and
                // re-adding nodes inside this loop does not change the sequence being read; each
                // node goes to the end, which leaves the collection in sorted order.
                foreach (var fr in work)
                {
                    fr.Remove();
                    nodes.Add(fr);
                }
            }
            finally
            {
                this.EndUpdate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base
            // control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Changes are made between SuspendLayout and ResumeLayout(false), so no layout pass runs
        /// for them.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // BaseTreeView
            // 
            this.Name = "BaseTreeView";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// TreeNodeクラスの継承
        /// <para>CartPlanにも対応します。</para>
        /// </summary>
        public class BaseTreeNode : TreeNode, IDictionaryEnumerator, IZipPackageComp
        {
#region Class define
            /// <summary>
            /// Struct holding NodeKey in Key and NodeParent in Value; Entry, Key and Value all read
            /// it.
            /// </summary>
            private System.Collections.DictionaryEntry nodeEntry;               //辞書クラスエントリー

            /// <summary>
            /// 列挙型クラス、※直には呼ばないでください。
            /// </summary>
            private System.Collections.IEnumerator enumerator;

            /// <summary>
            /// GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan
            /// </summary>
            private GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan _CartValue;

            private string _ImageKey;
            private string _SelectedImageKey;
            /// <summary>
            /// Depth used only while the node is not attached to a TreeView.
            /// </summary>
            private int _Level;               //他のノードが無い時はレベルは獲れないので独自で保持
            #endregion

            /// <summary>
            /// 他のノード（DB,、CartPlan）に移動しても維持できるレベル獲得
            /// </summary>
            public int Level
            {
                // This property hides TreeNode.Level instead of overriding it, so code that holds
                // the node as a plain TreeNode reads base.Level. Once the node sits in a TreeView,
                // the depth computed by TreeNode wins and the stored value is ignored; the setter
                // only changes the detached value.
                get 
                {
                    if (TreeView == null)
                    {
                        return _Level;
                    }
                    return base.Level;
                }
                set
                {
                    _Level = value;
                }
            }
            public BaseTreeNode()
                : base()
            {
                // Captures an enumerator over this node's child collection; MoveNext, Current and
                // Reset all use it.
                enumerator = this.Nodes.GetEnumerator();
                // Starts with an empty record so that NodeKey, NodeParent and both sorts can read
                // NodeValue before a record is assigned.
                _CartValue = new DbClass.Connector.cCnWkCart.cCartPlan();
                NodeKind = Enums.ItemType.None;
            }

            public BaseTreeNode(string value)
                : base()
            {
                enumerator = this.Nodes.GetEnumerator();
                _CartValue = new DbClass.Connector.cCnWkCart.cCartPlan();
                NodeKind = Enums.ItemType.None;
                this.Text = value;
            }

            /// <summary>
            /// 列挙型クラス
            /// </summary>
            public Enums.ItemType NodeKind { get; set; }
            
            /// <summary>
            /// 独自キー文字列取得
            /// </summary>
            public string NodeKey
            {
                get
                {
                    // Rebuilds the key from NodeValue on every read, so a string stored by the
                    // setter is replaced at the next get; DBID 5 and CartID 12 give "5,12".
                    nodeEntry.Key = NodeValue.DBID.ToString() + "," + NodeValue.CartID.ToString();
                    return nodeEntry.Key.ToString();
                }

                set 
                {
                    // The stored key is visible through Key and Entry only until NodeKey is next
                    // read or NodeValue is next assigned.
                    this.nodeEntry.Key = value;
                }
            }
            /// <summary>
            /// 独自親キー文字列取得
            /// </summary>
            public string NodeParent
            {
                get
                {
                    // Also rebuilt on every read: DBID 5 and Parent 3 give "5,3", overwriting any
                    // value set through the setter.
                    nodeEntry.Value = NodeValue.DBID.ToString() + "," + NodeValue.Parent.ToString();
                    return this.nodeEntry.Value.ToString();
                }

                set 
                {
                    nodeEntry.Value = value;
                }
            }
            /// <summary>
            /// GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan
            /// </summary>
            public GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan NodeValue
            {
                get 
                {
                    return _CartValue;
                }
                set
                {
                    // Assigning a record refreshes both entry strings and the node's Text and
                    // Name, so the node stays consistent with its record.
                    _CartValue = value;
                    nodeEntry.Key = _CartValue.DBID.ToString() + "," + _CartValue.CartID.ToString();
                    nodeEntry.Value = _CartValue.DBID.ToString() + "," + _CartValue.Parent.ToString();
                    // An empty DisplayName falls back to the file name of VirtualPath, so a path
                    // ending in plan.dat shows as plan.dat.
                    this.Text = (string.IsNullOrEmpty(_CartValue.DisplayName)) ?
                                System.IO.Path.GetFileName(_CartValue.VirtualPath) : _CartValue.DisplayName;
                    // Name is set to the freshly built key, which lets TreeNodeCollection lookups
                    // by name find the node by "DBID,CartID".
                    this.Name = NodeKey;
                }
            }
            #region IDictionaryEnumerator Members
            /// <summary>
            /// 独自辞書型entry
            /// <para>NodeKey,NodeParentが入ります。</para>
            /// </summary>
            public System.Collections.DictionaryEntry Entry
            {
                // DictionaryEntry is a struct, so callers get a copy and cannot change the stored
                // key through it.
                get { return nodeEntry; }
            }

            /// <summary>
            /// 列挙型クラス
            /// </summary>
            /// <returns>MoveNextを返しますがnodeEntryは更新されません。</returns>
            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

            /// <summary>
            /// 列挙型
            /// </summary>
            public object Current
            {
                get { return enumerator.Current; }
            }

            /// <summary>
            /// 独自キー
            /// <para>NodeKeyへ更新する時はNodeKeyを使ってください。</para>
            /// </summary>
            public object Key { get { return nodeEntry.Key; } }

            /// <summary>
            /// 独自値
            /// <para>NodeParentへ更新する時はNodeParentを使ってください。</para>
            /// </summary>
            public object Value { get { return nodeEntry.Value; } }
            /// <summary>
            /// 列挙型リセット
            /// </summary>
            public void Reset()
            {
                enumerator.Reset();
            }
            #endregion

            #region IZipPackageComp メンバ
            /// <summary>
            /// 独自画像キー
            /// </summary>
            public string BaseImageKey
            {
                get
                {
                    return _ImageKey;
                }

                set
                {
                    _ImageKey = value;
                }
            }

            public string BaseSelectedImageKey
            {
                get
                {
                    return _SelectedImageKey;
                }

                set
                {
                    _SelectedImageKey = value;
                }
            }
            #endregion

            public object ShallowCopy()
            {
                // Declared as null first so that the lambda body can call itself for the child
                // nodes.
                Func<TreeNode, TreeNode, bool> shallow = null;

                shallow = (a, b) =>
              {
                  // The casts assume Clone produced BaseTreeNode children with the same count and
                  // order as the source, since the loop pairs the children by index.
                  BaseTreeNode oa = (BaseTreeNode)a, nb = (BaseTreeNode)b;
                  // NodeValue is assigned first because its setter rewrites Text and Name; the
                  // later assignments then restore the source's own Text and Name.
                  oa.NodeValue = nb.NodeValue;
                  oa.NodeKey = nb.NodeKey;
                  oa.NodeParent = nb.NodeParent;
                  oa.Text = nb.Text;
                  oa.NodeKind = nb.NodeKind;
                  oa.Name = nb.Name;
                  for (int i = 0; i < nb.Nodes.Count; i++)
                  {
                      shallow(oa.Nodes[i], nb.Nodes[i]);
                  }

                  return true;

              };

                // Clone copies the subtree; the walk below then carries the record, keys and kind
                // into every copied node.
                BaseTreeNode rela = (BaseTreeNode)this.Clone();

                shallow(rela, this);

                return rela;

            }

            public object DeepCopy()
            {
                // MemberwiseClone copies every field of this object, including those of TreeNode,
                // without copying what they refer to; the result shares the NodeValue object and
                // the child enumerator and gets its own copy of the entry struct.
                return this.MemberwiseClone();
            }

            #region IZipPackageComp メンバ

            public GALTENIX.DbClass.Connector.cCnWkCart.cCartPlan CartPlan
            {
                get { return NodeValue; }
            }

            /// <summary>
            /// Explicit implementation that exposes TreeNode.Tag to IZipPackageComp callers.
            /// </summary>
            object IZipPackageComp.Tag { get { return this.Tag; } }

            #endregion
        }
    }


}
