/*
 * Saves a DevExpress TreeList's expanded nodes and focused node to an XML file and applies them
 * back later. A node is identified by its value in the tree's KeyFieldName column, as a string, so
 * the state still applies after the tree reloads as long as the keys stay the same. Saving walks
 * the tree depth-first and writes one Expanded element for each expanded node, plus a Focused
 * element when a node has focus. Loading reads those elements into a set and walks the tree again
 * the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace uSpotted.Helpers
{
    /// <summary>
    /// Saves and restores which nodes of a tree are expanded and which one has focus, by the
    /// nodes' key field values.
    /// </summary>
    public class TreeListViewState
    {
        private readonly TreeList treeList;

        public TreeListViewState(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void SaveStateToXml(string path)
        {
            XElement root = new XElement("TreeListViewState");
            SaveExpanded(treeList.Nodes, root);
            if (treeList.FocusedNode != null)
            {
                root.Add(new XElement("Focused", GetKey(treeList.FocusedNode)));
            }
            // Any existing file at path is overwritten.
            root.Save(path);
        }

        public void LoadStateFromXml(string path)
        {
            XElement root = XElement.Load(path);
            // The set gives each node a quick lookup, and repeated keys collapse into one entry.
            HashSet<string> expanded = new HashSet<string>(root.Elements("Expanded").Select(e => e.Value));
            // Casting a missing Focused element gives null. GetKey never returns null, so in that
            // case no node gets focus.
            LoadState(treeList.Nodes, expanded, (string)root.Element("Focused"));
        }

        private void SaveExpanded(TreeListNodes nodes, XElement root)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Expanded)
                {
                    root.Add(new XElement("Expanded", GetKey(nodes[i])));
                }
                // Children are visited even under a collapsed node, so their own expanded state is
                // saved too.
                SaveExpanded(nodes[i].Nodes, root);
            }
        }

        private void LoadState(TreeListNodes nodes, HashSet<string> expanded, string focused)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                string key = GetKey(nodes[i]);
                // Every node is set, so a node missing from the file is collapsed rather than left
                // as it was.
                nodes[i].Expanded = expanded.Contains(key);
                if (key == focused)
                {
                    // If keys repeat, focus ends on the last matching node in depth-first order.
                    treeList.FocusedNode = nodes[i];
                }
                LoadState(nodes[i].Nodes, expanded, focused);
            }
        }

        private string GetKey(TreeListNode node)
        {
            // Convert.ToString turns a null or DBNull value into an empty string, so all nodes
            // without a key share one key.
            return Convert.ToString(node.GetValue(treeList.KeyFieldName));
        }
    }
}
