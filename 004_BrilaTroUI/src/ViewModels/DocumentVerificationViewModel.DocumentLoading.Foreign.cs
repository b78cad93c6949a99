// A statement of DocumentVerificationViewModel.LoadAsync (.DocumentLoading) written against another product's API: categories
// (ClassesViewModel) with Recurse and GetParentValue, which no class of this program has. Held out, moved here with
// its lines kept; the built LoadAsync calls the partial hook, which does nothing while this piece is out.
using BrilaTro.API;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel
    {
        partial void ResolveCategoryParentValues()
        {
                    this.Categories.Recurse(x => x.GetParentValue(this));
        }
    }
}
