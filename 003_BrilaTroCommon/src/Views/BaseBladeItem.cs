/*
 * Generic blade item that adds nothing to CoreBladeItem; each constructor forwards straight to the
 * matching base constructor, so the type exists to carry the four type parameters and their
 * constraints into the common library.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Imaging;
using System;


namespace BrilaTro.Common.Views;

public class BaseBladeItem<T, TVW, TVM, TNav> : CoreBladeItem<T, TVW, TVM, TNav>
    where T : BindableBase, new()
    where TVW : CoreContentView<TVM, TNav>, ICoreContentView<TVM, TNav>, new()
    where TVM : CoreViewModel<TNav>, ICoreViewModel<TNav>, new()
    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
{
    public BaseBladeItem() : base()
    {
    }

    public BaseBladeItem(TNav nav) : base(nav)
    {
    }

    public BaseBladeItem(TNav nav, Action<T> onCompleted, Action<T> onCancelled) : base(nav, onCompleted, onCancelled)
    {
    }
}
