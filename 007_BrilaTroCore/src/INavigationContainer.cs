/*
 * Bundles a page type, its navigation parameter and its transition into one settable request for
 * Push(INavigationContainer).
 */
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace BrilaTro.Core
{
	public interface INavigationContainer
	{
		public Type PageType { get; set; }

		public ICoreNavigationParameter Parameter { get; set; }

		public NavigationTransitionInfo TransitionInfo { get; set; }
	}
}
