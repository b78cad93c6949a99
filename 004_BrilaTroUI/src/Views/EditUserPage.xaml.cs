/*
 * Code-behind for a page that builds on GenericPage, tying together EditUserView,
 * EditUserViewModel and EditUserNavigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;

namespace BrilaTro.UI.Views;

public class EditUserPageX : GenericPage<EditUserView, EditUserViewModel, EditUserNavigation> { }

public sealed partial class EditUserPage : EditUserPageX
{
    public EditUserPage()
    {
        // InitializeComponent is passed to the base as a delegate rather than called here.
        base.Initialize(new Action(InitializeComponent));
    }
}
