// Stand-in for DevComponents DotNetBar: the namespaces the code imports, with the few types it names from them.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public enum eScrollBarViewState { Auto, Never, Always }

    /// <summary>Tree over TreeView; one node is selected at a time, SelectedNodes lists it.</summary>
    public class TreeViewAdv : TreeView
    {
        public eScrollBarViewState HorizontalScrollBarViewState { get; set; }
        public string LicenseKey { get; set; } = "";
        public List<TreeNode> SelectedNodes => SelectedNode == null ? new List<TreeNode>() : new List<TreeNode> { SelectedNode };
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>Grid control named by an import alias; nothing is built on it.</summary>
    public class SuperGridControl : Control { }

    /// <summary>Cell-changing arguments named by an import alias.</summary>
    public class CellChangingEventArgs : EventArgs { }
}

// Namespaces that the code imports but takes no type from; each holds one internal marker so the import resolves.
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class Imported { } }
namespace DevComponents.DotNetBar.Rendering { internal static class Imported { } }
namespace DevComponents.DotNetBar.Metro { internal static class Imported { } }
namespace DevComponents.DotNetBar.Designer { internal static class Imported { } }
namespace DevComponents.Schedule { internal static class Imported { } }
namespace DevComponents.Editors.ComboTree { internal static class Imported { } }
