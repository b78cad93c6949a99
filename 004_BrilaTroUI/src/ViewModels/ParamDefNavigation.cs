/*
 * Carries display flags and a field hierarchy alongside the base parameter-definition navigation,
 * and on async disposal releases PD, Field and Setting before running base cleanup.
 */
using System.ComponentModel;
using System.Threading.Tasks;

using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;

using DorsaFen;

namespace BrilaTro.UI.ViewModels;

[Microsoft.UI.Xaml.Data.Bindable]
public partial class ParamDefNavigation : BaseParamDefNavigation
{
	public bool ShowDetailed { get; set; }
	public bool ShowRequirement { get; set; }
    public bool IsPopup { get; set; }
    public bool IsAdvanced { get; set; }
	public FieldInfoHierarchy Field { get; set; }
	public ParamDefNavigation()
        : base()
        {
        }

    public ParamDefNavigation(string userId)
        : base(userId)
    {
    }

    public ParamDefNavigation(UserViewModel user)
        : base(user)
        {
        }

    /// <summary>
    /// Copying starts from nav's UserId through the base constructor, then passes nav and this to
    /// Utilities.AssignByProperties for the remaining values.
    /// </summary>
    public ParamDefNavigation(ParamDefNavigation nav)
        : base(nav.UserId) 
        {
		    Utilities.AssignByProperties(nav, this);
	    }

        public override async ValueTask DisposeAsync()
        {
            ((BindableBaseUX)PD)?.Dispose();
            // Nulling each reference after disposal lets a repeated DisposeAsync skip what is
            // already released.
            PD = null;
            if (Field != null)
                await Field.DisposeAsync();
            Field = null;
            ((BindableBaseUX)Setting)?.Dispose();
            Setting = null;
            await base.DisposeAsync();
        }
    }
