// Stand-in for Infragistics.Win.UltraWinTree (Infragistics NetAdvantage for Windows Forms): a tree of
// nodes with keys and, with Override.NodeStyle = CheckBox, check boxes. Written from the program's
// calls; built on the WinForms TreeView. AfterCheck is raised when a node's check changes, by the user
// or by code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode pNodo) { TreeNode = pNodo; }
        public UltraTreeNode TreeNode { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection nodos;
        internal TreeNodesCollection(TreeNodeCollection pNodos) { nodos = pNodos; }

        public int Count => nodos.Count;
        public UltraTreeNode this[int pIndice] => (UltraTreeNode)nodos[pIndice];
        public UltraTreeNode this[string pKey] => (UltraTreeNode)nodos[pKey];
        public UltraTreeNode Add(string pKey, string pText) { var nodo = new UltraTreeNode(pKey, pText); nodos.Add(nodo); return nodo; }
        public UltraTreeNode Add(string pText) => Add(null, pText);
        public void Remove(UltraTreeNode pNodo) => nodos.Remove(pNodo);
        public void Clear() => nodos.Clear();
        public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (UltraTreeNode nodo in nodos) yield return nodo; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A node: Key is the TreeNode's Name; CheckedState maps to its check box.</summary>
    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes); }
        public UltraTreeNode(string pKey, string pText) : this() { Name = pKey ?? ""; Text = pText; }

        public string Key { get => Name; set => Name = value ?? ""; }
        public new TreeNodesCollection Nodes { get; }
        /// <summary>
        /// Here an Indeterminate value is stored as unchecked and read back as Unchecked, so a node
        /// keeps only two states; the Infragistics node keeps Indeterminate when the tree uses
        /// tri-state check boxes. Likewise CheckBoxTriState below gives plain two-state TreeView
        /// boxes.
        /// </summary>
        public CheckState CheckedState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
    }

    public class TreeOverride
    {
        private readonly UltraTree owner;
        private NodeStyle estilo;
        internal TreeOverride(UltraTree pOwner) { owner = pOwner; }

        public NodeStyle NodeStyle
        {
            get => estilo;
            set { estilo = value; owner.CheckBoxes = value == NodeStyle.CheckBox || value == NodeStyle.CheckBoxTriState; }
        }
    }

    /// <summary>A tree view of UltraTreeNodes.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree()
        {
            Nodes = new TreeNodesCollection(base.Nodes);
            Override = new TreeOverride(this);
        }

        public new TreeNodesCollection Nodes { get; }
        public TreeOverride Override { get; }
        public new event NodeEventHandler AfterCheck;

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            AfterCheck?.Invoke(this, new NodeEventArgs(e.Node as UltraTreeNode));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
