/*
 * Declares the tree view's enumerations: five public and four internal. Each numbers its members
 * from zero in declaration order.
 */
namespace Syncfusion.UI.Xaml.TreeView
{
    public enum ItemTemplateDataContextType
    {
        Node = 0,
        Item = 1,
    }

    public enum ExpanderPosition
    {
        Start = 0,
        End = 1,
    }

    public enum ExpandActionTrigger
    {
        Expander = 0,
        Node = 1,
    }

    public enum ScrollToPosition
    {       
        Start = 0,
        MakeVisible = 1,
        Center = 2,
        End = 3
    }

    public enum DropPosition
    {
        /// <summary>
        /// None is 0, so an unassigned DropPosition field or default(DropPosition) reads as None.
        /// </summary>
        None = 0,
        DropAbove = 1,
        DropBelow = 2,
        DropAsChild = 3,
        DropHere = 4,
    }

    internal enum NodeSizeMode
    {
        None = 0,
        Dynamic = 1,
    }

    internal enum AnimationType
    {
        None = 0,
        FadeIn = 1,
        Transform = 2,
    }

    internal enum ItemType
    {
        /// <summary>
        /// With only one member, the default value of ItemType is Node.
        /// </summary>
        Node = 0,
    }

    internal enum SelectionTrigger
    {
        Tap = 0,
        DoubleTap = 1,
    }
}
