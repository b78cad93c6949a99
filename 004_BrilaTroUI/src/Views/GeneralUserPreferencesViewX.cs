/*
 * Declares a content view typed to EditUserViewModel and EditUserNavigation, adding no behavior
 * beyond its base.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class GeneralUserPreferencesViewX : Common.Views.BaseContentView<EditUserViewModel, EditUserNavigation>
{
    public GeneralUserPreferencesViewX() : base()
    {
        
    }
}
