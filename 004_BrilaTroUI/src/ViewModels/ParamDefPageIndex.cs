/*
 * Holds an observable title and optional subtitle, generated as change-notifying properties by the
 * toolkit's ObservableProperty attribute.
 */
using BrilaTro.API;

using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.UI.ViewModels;

public partial class ParamDefPageIndex : BindableBase
    {
		[ObservableProperty]
		public partial string Title { get; set; }
		[ObservableProperty]
		public partial string SubTitle { get; set; }
		public ParamDefPageIndex()
		{
		}
        /// <summary>
        /// Omitting subtitle leaves SubTitle null.
        /// </summary>
        public ParamDefPageIndex(string title, string subtitle = null)
        {
            Title = title;
            SubTitle = subtitle;
        }
    }
