#pragma warning disable 1591

namespace Syncfusion.TreeView.WinUI.Syncfusion_TreeView_WinUI_XamlTypeInfo
{
    using System;

    internal delegate object BoxInstanceMethod(object instance);
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object CreateFromStringMethod(string args);
    internal delegate void Setter(object instance, object value);
    internal delegate object Getter(object instance);
    internal delegate void StaticInitializer();
}

#pragma warning restore 1591
