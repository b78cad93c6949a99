/*
 * Declares a non-generic class closing BaseContentView over EditUserViewModel and
 * EditUserNavigation.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class EditUserViewX : BaseContentView<EditUserViewModel, EditUserNavigation> { }
