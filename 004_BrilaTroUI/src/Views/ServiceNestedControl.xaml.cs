/*
 * A WinUI control that shows one service or dependency parameter definition and builds a tree of
 * nested copies of itself below it. Each instance puts its own info row into slInfo and its child
 * nodes into slChildServices. ShowRecursive and ShowNested call each other to build the tree,
 * placing children in three passes: Before, Other, then After. Setting Service subscribes to the
 * model's property and Children collection events, so later additions and removals add or remove
 * nested controls without a full rebuild. Refresh pushes statistics down the tree, and
 * DisposeAsync takes it apart from the leaves up.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using BrilaTro.API;
using BrilaTro.Common.Views;
using DorsaFen;
using BrilaTro.API.Messages;
using Microsoft.UI.Xaml;
using Exception = System.Exception;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceNestedControl : BaseControl
{
    /// <summary>
    /// The project is passed unchanged to every nested control and info control this node creates.
    /// </summary>
    public static readonly DependencyProperty ProjectProperty =
        DependencyProperty.Register(nameof(Project), typeof(ProjectViewModel), typeof(ServiceNestedControl),
            new PropertyMetadata(default));

    /// <summary>
    /// Set only by the parameterized constructor, so instances created from XAML keep it null; it
    /// is forwarded to every nested control and info control.
    /// </summary>
    private Action<ProjectViewModel, ParameterDefViewModel, string> CallBack;

    public static readonly DependencyProperty ParentServiceProperty =
        DependencyProperty.Register(nameof(ParentService), typeof(ParameterDefViewModel), typeof(ServiceNestedControl),
            new PropertyMetadata(default));

    /// <summary>
    /// Changing this property runs OnServiceChanged, which moves the event subscriptions from the
    /// old model to the new one.
    /// </summary>
    public static readonly DependencyProperty ServiceProperty =
        DependencyProperty.Register(nameof(Service), typeof(ParameterDefViewModel), typeof(ServiceNestedControl),
            new PropertyMetadata(default, OnServiceChanged));

    public static readonly DependencyProperty ServiceTypeProperty =
        DependencyProperty.Register(nameof(ServiceType), typeof(ServiceTypeViewModel), typeof(ServiceNestedControl),
            new PropertyMetadata(default));

    /// <summary>
    /// Records which pass (Before, Other or After) created this node; ShowRecursive forwards it to
    /// the info control's Show.
    /// </summary>
    public static readonly DependencyProperty OrderTypeProperty = DependencyProperty.Register(nameof(OrderType),
        typeof(ServiceOrderType), typeof(ServiceNestedControl), new PropertyMetadata(default));

    /// <summary>
    /// Nesting level; ShowRecursive gives direct children Depth + 1.
    /// </summary>
    public static readonly DependencyProperty DepthProperty =
        DependencyProperty.Register(nameof(Depth), typeof(int), typeof(ServiceNestedControl), new PropertyMetadata(default));

    /// <summary>
    /// Position within the parent's passes, taken from the running counter in the enumerable
    /// ShowNested.
    /// </summary>
    public static readonly DependencyProperty IndexProperty =
        DependencyProperty.Register(nameof(Index), typeof(int), typeof(ServiceNestedControl), new PropertyMetadata(default));

    public ServiceNestedControl()
    {
        Initialize(InitializeComponent);
    }

    /// <summary>
    /// All properties are set before InitializeComponent runs. Assigning Service here already
    /// triggers OnServiceChanged, so the model's events are hooked before any content is built.
    /// </summary>
    public ServiceNestedControl(ProjectViewModel project, ParameterDefViewModel stpd, ParameterDefViewModel pd, ServiceTypeViewModel st, ServiceOrderType type,
        int depth, int index, Action<ProjectViewModel, ParameterDefViewModel, string> callBack)
    {
        Project = project;
        ParentService = stpd;
        Service = pd;
        ServiceType = st;
        OrderType = type;
        Depth = depth;
        Index = index;
        CallBack = callBack;
        Initialize(InitializeComponent);
    }

    public ProjectViewModel Project
    {
        get => (ProjectViewModel) GetValue(ProjectProperty);

        set => SetValue(ProjectProperty, value);
    }

    public ParameterDefViewModel ParentService
    {
        get => (ParameterDefViewModel) GetValue(ParentServiceProperty);

        set => SetValue(ParentServiceProperty, value);
    }

    public ParameterDefViewModel Service
    {
        get => (ParameterDefViewModel) GetValue(ServiceProperty);

        set => SetValue(ServiceProperty, value);
    }

    public ServiceTypeViewModel ServiceType
    {
        get => (ServiceTypeViewModel) GetValue(ServiceTypeProperty);

        set => SetValue(ServiceTypeProperty, value);
    }

    public ServiceOrderType OrderType
    {
        get => (ServiceOrderType) GetValue(OrderTypeProperty);

        set => SetValue(OrderTypeProperty, value);
    }

    public int Depth
    {
        get => (int) GetValue(DepthProperty);

        set => SetValue(DepthProperty, value);
    }

    public int Index
    {
        get => (int) GetValue(IndexProperty);

        set => SetValue(IndexProperty, value);
    }

    public static void OnServiceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ServiceNestedControl svc)
        {
            if (e.OldValue is ParameterDefViewModel oldService) svc.UnhookServiceEvents(oldService);

            if (e.NewValue is ParameterDefViewModel newService) svc.HookServiceEvents(newService);
        }
    }

    private void HookServiceEvents(ParameterDefViewModel service, bool hookChildren = true)
    {
        if (service == null) return;

        // Removing the handlers first keeps hooking idempotent, so repeated calls never leave one
        // handler subscribed twice.
        UnhookServiceEvents(service);

        Debug($"HookService {service}");
        service.PropertyChanging += Service_PropertyChanging;
        service.PropertyChanged += Service_PropertyChanged;

        // When Children is still null, only the property events are hooked;
        // Service_PropertyChanged attaches the collection once Children is assigned.
        if (service.Children == null) return;

        service.Children.CollectionChanged += Children_CollectionChanged;

        if (!hookChildren) return;

        // Only dependency children are hooked, and only one level deep because hookChildren is
        // false. Their collection changes then also reach Children_CollectionChanged.
        foreach (var child in service.Children.Where(IsDependency)) HookServiceEvents(child, false);
    }

    private void UnhookServiceEvents(ParameterDefViewModel service, bool hookChildren = true)
    {
        if (service == null) return;

        Debug($"UnhookService {service}");
        service.PropertyChanging -= Service_PropertyChanging;
        service.PropertyChanged -= Service_PropertyChanged;

        if (service.Children == null) return;

        service.Children.CollectionChanged -= Children_CollectionChanged;

        if (!hookChildren) return;

        foreach (var child in service.Children.Where(IsDependency)) UnhookServiceEvents(child, false);
    }

    /// <summary>
    /// Handles changes to Service's own Children and to those of hooked dependency children. A
    /// removed definition is matched by Id against this control's direct nested controls, and each
    /// match is detached and disposed without awaiting.
    /// </summary>
    private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.OldItems != null)
            foreach (var oldService in e.OldItems.Cast<ParameterDefViewModel>())
            {
                var svcsToRemove = slChildServices.Children.Where(s => s is ServiceNestedControl snc && snc.Service.Id == oldService.Id).ToList();
                foreach (ServiceNestedControl svc in svcsToRemove)
                {
                    slChildServices.Children.Remove(svc);
                    svc.DisposeAsync();
                }
            }

        if (e.NewItems != null)
        {
            foreach (var pd in e.NewItems.Cast<ParameterDefViewModel>())
            {
                // Example: a definition whose ParentId equals Service.Id is shown at this
                // control's Depth. One whose parent is a dependency among Service's children is
                // shown at Depth + 1 with the dependency flag set.
                if (pd.ParentId != Service.Id && IsDependency(Service.Children.FirstOrDefault(c => c.Id == pd.ParentId)))
                    ShowNested([pd], Depth + 1, Index, true);
                else
                    ShowNested([pd], Depth, Index);
            }
        }
    }

    /// <summary>
    /// Paired with Service_PropertyChanged. It detaches from the collection about to be replaced so
    /// the old collection no longer raises changes here.
    /// </summary>
    private void Service_PropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        if (e.PropertyName == nameof(Service.Children))
            if (Service?.Children != null)
                Service.Children.CollectionChanged -= Children_CollectionChanged;
    }

    private void Service_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(Service.Children))
            if (Service?.Children != null)
                Service.Children.CollectionChanged += Children_CollectionChanged;
    }

    /// <summary>
    /// Builds this node's info row and its child nodes. isDependency tells whether this node sits
    /// under a dependency and is forwarded to the info control and to the children.
    /// </summary>
    public void ShowRecursive(bool isDependency = false)
    {
        Debug("Show Recursive");
        if (Service == null) return;

        try
        {
            // A dependency that has children gets no info row of its own; its children are shown
            // with the dependency flag instead. Only a childless dependency shows a
            // ServiceNestedDependencyControl.
            if (Service.Category == ParameterDefinitionCategory.Dependency)
            {
                isDependency = true;
                if (Service.Children == null || Service.Children.Count == 0)
                {
                    var control = new ServiceNestedDependencyControl(Project, ParentService, Service);
                    slInfo.Children.Add(control);
                }
            }
            else
            {
                var control = new ServiceNestedInfoControl(Project, ParentService, Service, ServiceType, CallBack);

                control.Show(OrderType, Depth, Index, isDependency);
                slInfo.Children.Add(control);
                // Reset so that the children of an ordinary service are not marked as dependency
                // children, even when this service itself is one.
                isDependency = false;
            }

            // Cleared so that calling ShowRecursive again does not duplicate the child nodes.
            slChildServices.Children.Clear();
            // Keeps services and dependencies that belong to the same project or are available in
            // IDE or Web, ordered by Index from high to low.
            var services = (from c in Service.Children
                where (IsService(c) || IsDependency(c))
                      && (c.ProjectId == Service.ProjectId || c.Availability == Availability.IDE || c.Availability == Availability.Web)
                orderby c.Index descending
                select c).ToObservableCollection();
            // Children start one level deeper, with the position counter at 0.
            ShowNested(services, Depth + 1, 0, isDependency);
        }
        catch (Exception err)
        {
            AddError(err);
        }
    }

    /// <summary>
    /// Walks the tree: info controls get the new summary, and then each nested control refreshes
    /// its own subtree. After disposal slInfo is null, so the call returns at once.
    /// </summary>
    public void Refresh(ObservableCollection<DocumentsSummary> summary)
    {
        if (summary == null || slInfo == null) return;

        try
        {
            foreach (var child in slInfo.Children)
                if (child is ServiceNestedInfoControl ctrl)
                    ctrl.ShowStats(summary);
            foreach (ServiceNestedControl child in slChildServices.Children) child.Refresh(summary);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The index keeps counting across all three passes. Example: two definitions starting at 0 get
    /// 0 and 1 in Before, 2 and 3 in Other, and 4 and 5 in After, whether or not a control is
    /// created. Because index is a value parameter, the caller's own counter does not change.
    /// </summary>
    private void ShowNested(IEnumerable<ParameterDefViewModel> pdefs, int depth, int index, bool isDependency = false)
    {
        if (pdefs == null) return;

        try
        {
            foreach (var pd in pdefs) ShowNested(pd, ServiceOrderType.Before, depth, index++, isDependency);
            foreach (var pd in pdefs) ShowNested(pd, ServiceOrderType.Other, depth, index++, isDependency);
            foreach (var pd in pdefs) ShowNested(pd, ServiceOrderType.After, depth, index++, isDependency);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Both conditions must hold: the category is Service or Utility, and the value type is Service
    /// or ServiceType.
    /// </summary>
    public bool IsService(ParameterDefViewModel pd)
    {
        return (pd.Category == ParameterDefinitionCategory.Service || pd.Category == ParameterDefinitionCategory.Utility)
               && (pd.ValueType == ValueType.Service || pd.ValueType == ValueType.ServiceType);
    }

    public bool IsDependency(ParameterDefViewModel pd)
    {
        return pd.Category == ParameterDefinitionCategory.Dependency;
    }

    /// <summary>
    /// Decides whether svc produces a node in the given pass. It nests either a new control or, for
    /// a dependency with children, the children themselves.
    /// </summary>
    private void ShowNested(ParameterDefViewModel svc, ServiceOrderType type, int depth, int index, bool isDependency = false)
    {
        try
        {
            var st = Context?.GetServiceType(svc.ServiceTypeId);
            // Nothing is shown when there is no Context, when the service type is unknown, or when
            // it is inactive.
            if (st == null || (st != null && st.Status == ServiceTypeStatus.Inactive)) return;

            if (IsService(svc))
                switch (type)
                {
                    case ServiceOrderType.Before:
                        if (svc.IsSetting("ExecuteBeforeProcess", true))
                        {
                            // The new node gets this control's ServiceType, not the st looked up
                            // above.
                            var before = new ServiceNestedControl(Project, ParentService, svc, ServiceType, type, depth, index, CallBack);
                            before.ShowRecursive(isDependency);
                            slChildServices.Children.Add(before);
                        }

                        break;
                    case ServiceOrderType.After:
                        if (svc.IsSetting("ExecuteAfterProcess", true))
                        {
                            var after = new ServiceNestedControl(Project, ParentService, svc, ServiceType, type, depth, index, CallBack);
                            after.ShowRecursive(isDependency);
                            slChildServices.Children.Add(after);
                        }

                        break;
                    case ServiceOrderType.Other:
                        var bsvcs = svc.GetBeforeProcessSettings();
                        var asvcs = svc.GetAfterProcessSettings();
                        var beforeExecute = svc.IsSetting("ExecuteBeforeProcess", true);
                        var afterExecute = svc.IsSetting("ExecuteAfterProcess", true);

                        // Since && binds tighter than ||, this reads: (no before and no after
                        // settings) or (both lists exist and neither execute flag is set).
                        // Example: a service with before settings and ExecuteBeforeProcess set
                        // appears only in the Before pass, not here.
                        if ((bsvcs == null || bsvcs.Count == 0) &&
                            (asvcs == null || asvcs.Count == 0) ||
                            (bsvcs != null && asvcs != null) &&
                            (!beforeExecute && !afterExecute))
                        {
                            var other = new ServiceNestedControl(Project, ParentService, svc, ServiceType, type, depth, index, CallBack);
                            other.ShowRecursive(isDependency);
                            slChildServices.Children.Add(other);
                        }

                        break;
                }
            else if (IsDependency(svc))
                if (svc.Children == null || svc.Children.Count == 0)
                {
                    // A childless dependency gets exactly one node, in the Other pass, built as a
                    // dependency.
                    if (type == ServiceOrderType.Other)
                    {
                        var ndp = new ServiceNestedControl(Project, ParentService, svc, ServiceType, type, depth, index, CallBack);
                        ndp.ShowRecursive(true);
                        slChildServices.Children.Add(ndp);
                    }
                }
                else
                {
                    // A dependency with children gets no node of its own. Its children are shown
                    // directly in this control, at the same depth and with the dependency flag,
                    // through the three-pass ShowNested.
                    switch (type)
                    {
                        case ServiceOrderType.Before:
                            if (svc.IsSetting("ExecuteBeforeProcess", true)) ShowNested(svc.Children, depth, index, true);
                            break;
                        case ServiceOrderType.After:
                            if (svc.IsSetting("ExecuteAfterProcess", true)) ShowNested(svc.Children, depth, index, true);
                            break;
                        case ServiceOrderType.Other:
                            var bsvcs = svc.GetBeforeProcessSettings();
                            var asvcs = svc.GetAfterProcessSettings();
                            // In the Other pass, the children are shown only when the dependency
                            // has neither before nor after settings.
                            if (bsvcs == null || bsvcs.Count == 0)
                                if (asvcs == null || asvcs.Count == 0)
                                    ShowNested(svc.Children, depth, index, true);
                            break;
                    }
                }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Disposes info controls and nested controls first, so the whole subtree is released
    /// depth-first before this node. Events are unhooked while Service still refers to the model.
    /// </summary>
    public override async ValueTask DisposeAsync()
    {
        if (slInfo != null && slInfo.Children != null)
            foreach (var child in slInfo.Children)
                if (child is ServiceNestedInfoControl ctrl)
                    await ctrl.DisposeAsync();
        if (slChildServices != null && slChildServices.Children != null)
            foreach (ServiceNestedControl child in slChildServices.Children)
                await child.DisposeAsync();

        UnhookServiceEvents(Service);

        await base.DisposeAsync();

        // Setting Service to null runs OnServiceChanged again with the old model as OldValue.
        Project = null;
        Service = null;
        ParentService = null;
        ServiceType = null;
        CallBack = null;

        // With both panels set to null, later Refresh calls return early and DisposeAsync skips
        // the panel loops.
        slInfo?.Children?.Clear();
        slInfo = null;
        slChildServices?.Children?.Clear();
        slChildServices = null;
    }
}
