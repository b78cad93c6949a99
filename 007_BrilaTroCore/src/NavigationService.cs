/*
 * Tracks a stack of navigation breadcrumbs for one XAML Frame and keeps process-wide static
 * registries that map service ids, frames and parameter ids to their services and parameters.
 * Pages are pushed by navigating the frame with only the parameter's Guid. The frame's Navigated
 * event then adds a breadcrumb for new pages or re-reads the top after a back step. Pop removes
 * the top breadcrumb before calling GoBack, so the Back handler sees the new top. DisposeAsync
 * undoes the constructor's registrations and event hooks.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Tools = BrilaTro.Helpers.Tools;


namespace BrilaTro.Core
{
    public class NavigationService : ObservableObject, INavigationService, IUniqueId, IAsyncDisposable
    {
        public static NavigationService ActiveNavigationService;

        /// <summary>
        /// Parameter registry keyed by parameter Id; pages receive only this Guid as their
        /// navigation parameter and resolve the object through GetParam or CastParam.
        /// </summary>
        public static Dictionary<Guid, ICoreNavigationParameter> NavigationParameters = new();
        public static Dictionary<Guid, NavigationService> NavigationServices = new();

        /// <summary>
        /// Reverse lookup from a frame to the service that owns it; filled by the constructor and
        /// emptied by DisposeAsync.
        /// </summary>
        public static Dictionary<Frame, NavigationService> FrameNavigation = new();

        /// <summary>
        /// Returns null both for a null frame and for a frame no service has registered.
        /// </summary>
        public static NavigationService GetNavSvc(Frame frame)
            => frame is not null && FrameNavigation.ContainsKey(frame) ? FrameNavigation[frame] : null;

        /// <summary>
        /// Disposing the service also unregisters it from both registries; the returned task is not
        /// awaited.
        /// </summary>
        public static void Remove(Frame frame)
        {
            if (frame is not null && FrameNavigation.ContainsKey(frame))
            {
                var svc = FrameNavigation.FirstOrDefault(f => f.Key == frame).Value;
                svc?.DisposeAsync();
            }
        }

        /// <summary>
        /// Resolves the owning service through the NavigationSvcGuid that Push stamps on the
        /// parameter, so a parameter that was never pushed yields null.
        /// </summary>
        public static NavigationService GetNavSvc(ICoreNavigationParameter navpar)
        {
            if (navpar is null)
                return null;
            return GetNavSvc(navpar.NavigationSvcGuid);
        }
        public static NavigationService GetNavSvc(Guid id)
            => NavigationServices.ContainsKey(id) ? NavigationServices[id] : null;
        public static bool DebugNavigation = true;
        public static ICoreNavigationParameter GetParam(IUniqueId guid)
                    => GetParam(guid.Id);

        public static ICoreNavigationParameter GetParam(Guid id)
            => NavigationParameters.ContainsKey(id) ? NavigationParameters[id] : null;

        /// <summary>
        /// Drops the parameter from the registry only while no breadcrumb in any registered service
        /// still refers to it, so the entry outlives its page for as long as the page is on a
        /// stack.
        /// </summary>
        public static void RemoveParam(Guid id)
        {
            var par = GetParam(id);
            if (par is null)
                return;


            // Finds the first service whose breadcrumbs contain a breadcrumb for this parameter;
            // when none does, svc is null and the condition below is true.
            var svc = NavigationServices.FirstOrDefault(n => n.Value.breadcrumbs.FirstOrDefault(b => b.NavigationParameter.Id == id) is not null).Value;
            if (svc?.Breadcrumbs?.FirstOrDefault(b => b.NavigationParameter.Id == id) is null)
            {
                NavigationParameters.Remove(id);
            }
        }

        /// <summary>
        /// True only when the parameter's breadcrumb is the last (top) entry of the service that
        /// holds it; a parameter found on no stack gives false.
        /// </summary>
        public static bool IsTopMost(Guid paramId)
        {
            var svc = NavigationServices.FirstOrDefault(n => n.Value.breadcrumbs.FirstOrDefault(b => b.NavigationParameter.Id == paramId) is not null).Value;
            if (svc is null)
                return false;
            var bc = svc.breadcrumbs.FirstOrDefault(b => b.NavigationParameter.Id == paramId);
            if (bc == svc.GetTopMostPage())
                return true;
            return false;
        }

        /// <summary>
        /// Accepts the parameter itself, its Guid, or any IUniqueId carrying that Guid. The direct
        /// type check runs first, so an object that is both a parameter and an IUniqueId is
        /// returned as is, without a registry lookup.
        /// </summary>
        public static ICoreNavigationParameter CastParam(object par)
        {
            if (par is ICoreNavigationParameter cnp)
                return cnp;
            if (par is Guid mass)
            {
                if (GetParam(mass) is ICoreNavigationParameter cnpid)
                    return cnpid;
            }
            if (par is IUniqueId guid)
            {
                if (GetParam(guid) is ICoreNavigationParameter cnpsender)
                    return cnpsender;
            }
            return null;
        }

        public Frame Frame => _rootFrame;
        private Frame _rootFrame;
        private NavigationObject selectedBreadcrumb;
        private bool isBusy;
        /// <summary>
        /// Set by Pop to the type of the page it removed and cleared the first time GetPrevPageType
        /// reads it.
        /// </summary>
        public Type PrevPageType { get; private set; }
        /// <summary>
        /// Public wrapper used after breadcrumb collection changes, because Add and Remove on the
        /// collection do not raise a change for the Breadcrumbs property itself.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
        public ObservableCollection<NavigationObject> Breadcrumbs
        {
            get { return breadcrumbs; }
            set => SetProperty(ref breadcrumbs, value);
        }
        /// <summary>
        /// Setting a breadcrumb (for example from a bound breadcrumb bar) pops the stack back to
        /// it; PopTo then resets this property to null.
        /// </summary>
        public NavigationObject SelectedBreadcrumb
        {
            get
            {
                return this.selectedBreadcrumb;
            }
            set
            {
                SetProperty(ref this.selectedBreadcrumb, value);

                OnBreadcrumbSelectedInternal(value);
            }
        }

        /// <summary>
        /// isBusy blocks re-entry while the handler and PopTo run, including the nested setter call
        /// made when PopTo clears SelectedBreadcrumb.
        /// </summary>
        private void OnBreadcrumbSelectedInternal(NavigationObject ns)
        {
            if (isBusy)
                return;
            if (ns is null)
                return;
            isBusy = true;
            try
            {
                // Exceptions from subscribers are swallowed, and the finally block still pops to
                // the selected entry.
                OnBreadcrumbSelected?.Invoke(this, ns);
            }
            catch { }
            finally
            {
                this.PopTo(ns);
                isBusy = false;
            }
        }

        /// <summary>
        /// Returns the entry just below the top of the owning stack, or null when that stack holds
        /// fewer than two entries.
        /// </summary>
        public static NavigationObject GetParentBreadCrumb(Guid navParam)
        {
            var param = GetParam(navParam);
            var svc = GetNavSvc(param);
            if (svc is null)
                return null;
            if (svc.Breadcrumbs.Count < 2)
                return null;
            return svc.Breadcrumbs[svc.Breadcrumbs.Count - 2];
        }

        /// <summary>
        /// One-shot read: the type recorded by the latest Pop is returned once and cleared. Later
        /// calls fall back to the last breadcrumb that belongs to a different parameter.
        /// </summary>
        public static Type GetPrevPageType(Guid navParam)
        {

            var param = GetParam(navParam);
            var svc = GetNavSvc(param);
            if (svc is null)
                return null;
            var pt = svc.PrevPageType;
            if (svc.PrevPageType is not null)
                svc.PrevPageType = null;

            pt ??= svc.Breadcrumbs?.LastOrDefault(bc => bc.NavigationParameter.Id != navParam)?.Page?.GetType();

            return pt;
        }

        /// <summary>
        /// Take(Count - 1) drops the top entry, so with A,B,C it returns B's page; with one entry
        /// or none the sequence is empty and the result is null.
        /// </summary>
        public static Page GetPrevPage(Guid navParam)
        {
            var param = GetParam(navParam);
            var svc = GetNavSvc(param);
            if (svc is null)
                return null;
            return svc?.Breadcrumbs?.Take(svc.Breadcrumbs.Count - 1)?.LastOrDefault()?.Page;
        }

        public Guid Id { get; private set; }
        public event EventHandler<NavigationObject> OnBreadcrumbSelected;
        public event EventHandler<NavigationObject> OnNavigated;
        public event AsyncEventHandler<NavigationObject> OnNavigateRemovedAsync;
        private ObservableCollection<NavigationObject> breadcrumbs = new();
        /// <summary>
        /// Registers the new service in both static registries and hooks the frame's events; a
        /// second service for the same frame makes FrameNavigation.Add throw.
        /// </summary>
        public NavigationService(Frame frame)
        {
            Id = Guid.NewGuid();
            NavigationServices.Add(Id, this);
            FrameNavigation.Add(frame, this);
            _rootFrame = frame;
            frame.Navigated += this.OnNavigatedAction;
            frame.Unloaded += OnUnloadedAction;
        }
        /// <summary>
        /// Both Debug overloads have empty bodies, so the Debug calls throughout this class have no
        /// effect.
        /// </summary>
        private void Debug(Page page, string message,
            NotificationArea area = NotificationArea.Full,
            NotificationEvent evnt = NotificationEvent.Chat,
            NotificationLevel level = NotificationLevel.Danger)
        {
        }
        private void Debug(string message,
            NotificationArea area = NotificationArea.Full,
            NotificationEvent evnt = NotificationEvent.Chat,
            NotificationLevel level = NotificationLevel.Danger)
        {

        }

        /// <summary>
        /// Stamps this service's Id on the parameter and passes only the parameter's Guid to
        /// Frame.Navigate. The breadcrumb is added later, in OnNavigatedAction.
        /// </summary>
        public void Push<TPage, TNav>(TNav navpar, NavigationTransitionInfo transitionInfo = null)
                where TPage : Page, IGenericPage<TNav>, IGenericPage
                where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
        {
            Debug("Push " + typeof(TPage).FullName + " Start");
            navpar.NavigationSvcGuid = this.Id;
            Helpers.Tools.RunInUIThread(_rootFrame, () =>
            {
                _rootFrame.Navigate(typeof(TPage), navpar.Id, transitionInfo);
            });
            Debug("Push " + typeof(TPage).FullName + " Done");
        }
        /// <summary>
        /// Same as the overload above but navigates the supplied frame, while still stamping this
        /// service's Id on the parameter.
        /// </summary>
        public void Push<TPage, TNav>(Frame frame, TNav navpar, NavigationTransitionInfo transitionInfo = null)
                    where TPage : Page, IGenericPage<TNav>, IGenericPage
                    where TNav : CoreNavigationParameter, ICoreNavigationParameter, new()
        {
            Debug("Push " + typeof(TPage).FullName + " Start");
            navpar.NavigationSvcGuid = this.Id;
            Helpers.Tools.RunInUIThread(frame, () =>
            {
                frame.Navigate(typeof(TPage), navpar.Id, transitionInfo);
            });
            Debug("Push " + typeof(TPage).FullName + " Done");

        }
        /// <summary>
        /// Takes the page type, parameter and transition from the container instead of from generic
        /// arguments.
        /// </summary>
        public void Push(INavigationContainer container)
        {
            Debug("Push Container Start");
            container.Parameter.NavigationSvcGuid = this.Id;
            Helpers.Tools.RunInUIThread(_rootFrame, () =>
            {
                _rootFrame.Navigate(container.PageType, container.Parameter.Id, container.TransitionInfo);
            });
            Debug("Push Container Done");
        }

        /// <summary>
        /// Does not navigate this frame or stamp this service's Id. It wraps the page and parameter
        /// in a container and publishes a tab navigation message on the MessageBus; a failure while
        /// building or sending it is swallowed.
        /// </summary>
        public void PushTab<TPage, TNewNav>(TNewNav navpar, NavigationTransitionInfo transitionInfo = null
            , bool forceTab = false)
            where TPage : Page, IGenericPage<TNewNav>
            where TNewNav : CoreNavigationParameter, new()
        {
            try
            {
                var nc = new NavigationContainer<TPage, TNewNav>(navpar, transitionInfo);
                MessageBus.Send(new MessageBus.TabNavigateMessage(nc));
            }
            catch
            {
                Debug($"Cannot navigate to {typeof(TPage)}");
            }

        }
        private void OnUnloadedAction(object s, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Matches the incoming Guid to a registered parameter and then to the breadcrumb that
        /// parameter names through NavigationObjectGuid. A New navigation with no matching
        /// breadcrumb adds one.
        /// </summary>
        private void OnNavigatedAction(object s, NavigationEventArgs e)
        {
            if (e.Content is not Page page)
                return;
            Debug(page, "OnNavigatedAction Start");
            var crump = breadcrumbs.FirstOrDefault(b => b.Id == NavigationParameters.FirstOrDefault(n => n.Value.Id == (Guid)e.Parameter).Value?.NavigationObjectGuid);
            if (e.NavigationMode == NavigationMode.New && crump == null)
            {
                crump = AddPage(page, _rootFrame, e);
            }

            // By the time a Back navigation arrives, Pop has already removed the old top, so the
            // last entry is the page now shown.
            if (e.NavigationMode == NavigationMode.Back)
            {
                crump = Breadcrumbs.LastOrDefault();
            }


            OnNavigated?.Invoke(this, crump);
            // Forces a blocking, compacting collection of all generations after every navigation.
            System.GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, true, true);
            Debug(page, "OnNavigatedAction Done");
        }
        /// <summary>
        /// Only the first matching kind of frame content is checked, in this order, and its VM is
        /// refreshed only when it implements IRefreshViewModel.
        /// </summary>
        public async Task RefreshAsync()
        {
            Debug("Refresh Start");
            // Start by checking if the current page's content is a NavigationVisual
            if (_rootFrame.Content is INavigationVisual nv)
            {
                // A VM that is null or not an IRefreshViewModel is skipped.
                if (nv.VM is IRefreshViewModel nvm)
                    await nvm.RefreshRequestedAsync();
            }

            // If not NavigationVisual, check if Content is an IGenericPage
            else if (_rootFrame.Content is IGenericPage gp)
            {
                if (gp.VM is IRefreshViewModel gvm)
                    await gvm.RefreshRequestedAsync();
            }

            // If not IGenericPage, check if Content is a CoreContentView
            else if (_rootFrame.Content is ICoreContentView cp)
            {
                if (cp.VM is IRefreshViewModel cvm)
                    await cvm.RefreshRequestedAsync();
            }
            Debug("Refresh Done");
        }

        /// <summary>
        /// Pop handles its own exceptions, so this reports true even when the stack was empty and
        /// nothing was popped.
        /// </summary>
        public bool TryGoBack()
        {
            try
            {
                Debug("TryGoBack Start");
                this.Pop();
                Debug("TryGoBack Done");
                return true;
            }
            catch (Exception ex)
            {
                Debug($"TryGoBack Ex:{ex}");
            }
            return false;
        }



        public NavigationObject GetNextToTopMostPage()
        {
            try
            {
                // With A,B,C the top C is at index 2, so index 1 (B) is returned; with one entry
                // the result is null.
                var guid = Breadcrumbs?.LastOrDefault();
                if (Breadcrumbs.Count > 1)
                    return Breadcrumbs[Breadcrumbs.IndexOf(guid) - 1];
                return null;
            }
            catch (Exception ex)
            {
                Debug($"GetTopMostPage Ex:{ex}");
            }
            return null;
        }
        public NavigationObject GetTopMostPage()
        {
            try
            {
                return Breadcrumbs?.LastOrDefault();
            }
            catch (Exception ex)
            {
                Debug($"GetTopMostPage Ex:{ex}");
            }
            return null;
        }
        /// <summary>
        /// Returns the last entry that differs from the top, which is the one below it.
        /// </summary>
        public NavigationObject GetBackPage()
        {
            try
            {
                var gtm = GetTopMostPage();
                return Breadcrumbs.Where(b => b != gtm)?.LastOrDefault();
            }
            catch (Exception ex)
            {
                Debug($"GetTopMostPage Ex:{ex}");
            }
            return null;
        }
        /// <summary>
        /// RemovePageAsync is started without being awaited. Its removal step runs before its first
        /// await, so the breadcrumb is gone before GoBack fires the frame's Back navigation.
        /// </summary>
        public NavigationObject Pop(bool goBack = true)
        {
            try
            {
                Debug("Pop Start");
                var gtm = GetTopMostPage();
                this.PrevPageType = gtm?.Page?.GetType();
                // The OnNavigateRemovedAsync handlers and the disposal of the breadcrumb may
                // finish after Pop has returned.
                this.RemovePageAsync(gtm).ConfigureAwait(false);
                if ((_rootFrame?.CanGoBack ?? false) && goBack)
                {
                    _rootFrame.GoBack();
                }
                Debug("Pop Done");
                return gtm;
            }
            catch (Exception ex)
            {
                Debug($"PopAsync Ex:{ex}");
            }
            return null;
        }

        /// <summary>
        /// False for null, for the current top, and when the top has unsaved changes that the user
        /// chose to keep.
        /// </summary>
        public async Task<bool> CanPopAsync(NavigationObject no)
        {
            if (no is null)
                return false;
            var res = GetTopMostPage();
            if (res.Equals(no))
                return false;

            var haschanged = await HasUnsavedChangesAsync(res);
            if (haschanged)
                return false;

            return true;
        }

        /// <summary>
        /// Pops only when some breadcrumb shares n's page. It pops until n is on top or one entry
        /// is left. With A,B,C,D and n = B, it pops D and C and returns B.
        /// </summary>
        public NavigationObject PopTo(NavigationObject n)
        {
            try
            {
                if (n is null)
                    return null;
                var res = GetTopMostPage();
                Debug("PopTo Start");
                if (Breadcrumbs.Any(b => b.Page == n.Page))
                {
                    while (res != n && Breadcrumbs.Count > 1)
                    {
                        Pop();
                        res = GetTopMostPage();
                    }
                }
                SelectedBreadcrumb = null;
                Debug("PopTo Done");
                return res;
            }
            catch (Exception ex)
            {
                Debug($"PopAsync Ex:{ex}");
            }
            return null;
        }



        /// <summary>
        /// Asks the user only when the parameter reports unsaved changes; a null breadcrumb or
        /// parameter counts as no changes.
        /// </summary>
        public async Task<bool> HasUnsavedChangesAsync(NavigationObject n)
        {
            // The null-lifted negation gives null when n or its parameter is null; "?? true" turns
            // that into true, so the method returns false right away.
            var res = !(n?.NavigationParameter?.HasUnsavedChanges()) ?? true;
            if (res)
                return false;
            var result = false;
            try
            {
                result = await Tools.DisplayAlertAsync("Unsaved Changes", "You have unsaved changes, if you continue these changes will be lost.",
                    "Continue", "Cancel");
                // Choosing Continue clears the flag, so the check below returns false and the
                // caller may leave the page.
                if (result)
                    n.NavigationParameter.UnsavedChanges = false;
            }
            catch
            {

            }
            // The result comes from the UnsavedChanges flag after the dialog, so Cancel, or a
            // dialog that throws, keeps the page when the flag is still set.
            if (n.NavigationParameter.UnsavedChanges)
                return true;
            return false;
        }
        public void NavigateBack()
        {
            Debug("NavigateBack Start");

            this.Pop();
            Debug("NavigateBack Done");
        }
        /// <summary>
        /// Pops at most 1024 times and stops when the first breadcrumb is on top; once only one
        /// entry is left, the remaining iterations do nothing.
        /// </summary>
        public void NavigateToRoot()
        {
            try
            {
                Debug("NavigateToRoot Start");
                var root = Breadcrumbs.FirstOrDefault();
                for (var i = 0; i < 1024; i++)
                {
                    if (Breadcrumbs.Count > 1)
                    {
                        this.Pop();
                        var gtm = GetTopMostPage();
                        if (gtm == root)
                            break;
                    }
                }
                Debug("NavigateToRoot Done");

            }
            catch (Exception ex)
            {
                Debug($"NavigateToRootAsync Ex:{ex}");
            }

        }
        /// <summary>
        /// Pops every entry, including the root, and then empties the frame's back stack. Pop
        /// removes each breadcrumb before returning, so the count falls on every pass.
        /// </summary>
        public void ClearNavigate()
        {
            try
            {

                Debug("ClearNavigate Start");
                while (this.Breadcrumbs.Count > 0)
                {
                    Pop();
                }
                _rootFrame.BackStack.Clear();
                Debug("ClearNavigate Done");
            }
            catch (Exception ex)
            {
                Debug($"ClearNavigate Ex:{ex}");
            }
        }


        /// <summary>
        /// The first entry becomes root and current. Each later entry takes the current mark from
        /// the previous top, so only the top is current.
        /// </summary>
        public NavigationObject AddPage(Page page, Frame frame, NavigationEventArgs e)
        {
            try
            {
                Debug(page, "AddPage Start");
                var nsb = new NavigationObject(Id, e, page, frame);
                if (this.Breadcrumbs?.Count == 0)
                {
                    nsb.IsCurrent = true;
                    nsb.IsRoot = true;
                }
                else if (this.Breadcrumbs?.Count > 0)
                {
                    nsb.IsCurrent = true;
                    this.Breadcrumbs.LastOrDefault().IsCurrent = false;
                }
                Breadcrumbs.Add(nsb);
                // Raised explicitly so bindings on the Breadcrumbs property refresh, not only
                // those on the collection's items.
                RaisePropertyChanged("Breadcrumbs");
                Debug(page, "AddPage Done");
                return nsb;
            }
            catch (Exception ex)
            {
                Debug(page, $"AddPage Ex:{ex}");
            }
            return null;
        }

        /// <summary>
        /// Removes the entry and makes the new last entry current. It then awaits the
        /// OnNavigateRemovedAsync handlers before disposing the entry. Any exception, including one
        /// from a handler, is caught here, which also skips the disposal.
        /// </summary>
        private async Task RemovePageAsync(NavigationObject no)
        {
            try
            {
                if (no is null)
                    return;
                Debug("RemovePage Start");
                this.Breadcrumbs.Remove(no);
                if (this.Breadcrumbs?.Count > 0)
                {
                    this.Breadcrumbs.LastOrDefault().IsCurrent = true;
                }

                RaisePropertyChanged("Breadcrumbs");
                var handler = OnNavigateRemovedAsync;
                if (handler is not null)
                    await handler.Invoke(this, no);
                no.Dispose();
                Debug(no?.Page, "RemovePage: Last Page not found " + no?.Page?.GetType().Name + " *** ");


            }
            catch (Exception ex)
            {
                Debug(no?.Page, $"RemovePage Ex:{ex}");
            }
        }

        /// <summary>
        /// Unregisters the service at once. Disposing the breadcrumbs and unhooking the frame
        /// events go through RunInUIThread.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            NavigationServices.Remove(Id);
            FrameNavigation.Remove(_rootFrame);
            // The frame is kept in a local because _rootFrame is set to null below, and the
            // UI-thread delegate still needs it to unhook the events.
            var frame = _rootFrame;
            Helpers.Tools.RunInUIThread(_rootFrame, () =>
            {
                breadcrumbs?.ToList()?.ForEach(b => { b?.Dispose(); });
                breadcrumbs?.Clear();
                breadcrumbs = null;
                selectedBreadcrumb = null;
                frame.Navigated -= this.OnNavigatedAction;
                frame.Unloaded -= this.OnUnloadedAction;
            });
            _rootFrame = null;
            await Task.FromResult(true);
        }
    }

}
