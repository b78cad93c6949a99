/*
 * Shows badge counts for one service, held in PD, drawn from the Summary rows of a project, held
 * in VM, and sets the visibility of siDisabled. The change callbacks of the two dependency
 * properties move event handlers from the old view model to the new one and then recount. A
 * Summary change on VM triggers a recount, and any change to PD.Children recomputes siDisabled
 * through a converter. DisposeAsync removes both handlers, starts disposal of a drop shadow child
 * and clears both properties.
 */
namespace BrilaTro.UI.Views
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using BrilaTro.API;
    using BrilaTro.Common.Controls;
    using BrilaTro.Common.Converters;
    using BrilaTro.Common.Views;
    using BrilaTro.UI.ViewModels;

    using CommunityToolkit.Mvvm.ComponentModel;

    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    using static BrilaTro.Helpers.Tools;
    using ProjectViewModel = BrilaTro.UI.ViewModels.ProjectViewModel;

    public partial class ServiceControl : BaseControl
    {
        /// <summary>
        /// The default is null, and every assignment goes through OnVMPropertyChanged, so the
        /// PropertyChanged handler follows whichever project is current.
        /// </summary>
        public static readonly DependencyProperty VMProperty = DependencyProperty.Register(
            nameof(VM),
            typeof(ProjectViewModel),
            typeof(ServiceControl),
            new PropertyMetadata(null, OnVMPropertyChanged));

        public static readonly DependencyProperty PDProperty = DependencyProperty.Register(
            nameof(PD),
            typeof(ParameterDefViewModel),
            typeof(ServiceControl),
            new PropertyMetadata(null, OnPDPropertyChanged));

        /// <summary>
        /// Parameterless form; VM and PD arrive later through bindings, and their callbacks hook
        /// events and recount at that point.
        /// </summary>
        public ServiceControl()
        {
            Initialize(InitializeComponent);
        }

        /// <summary>
        /// VM and PD are set before Initialize, so their callbacks hook events while the badges do
        /// not yet exist and RefreshStatistics returns early; the recount in Initialize fills them.
        /// </summary>
        public ServiceControl(ProjectViewModel vm, ParameterDefViewModel pd)
        {
            VM = vm;
            PD = pd;
            Initialize(InitializeComponent);
        }

        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);

            // The callbacks may already have subscribed, but SetVMEvents and SetPDEvents remove
            // before adding, so each handler stays attached once.
            SetVMEvents(VM);
            SetPDEvents(PD);

            RefreshStatistics();
        }

        public ProjectViewModel VM
        {
            get => (ProjectViewModel)this.GetValue(VMProperty);
            set => this.SetValue(VMProperty, value);
        }

        /// <summary>
        /// Unsubscribing from the old project first means its Summary changes stop refreshing this
        /// control once it is replaced.
        /// </summary>
        private static void OnVMPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ServiceControl sc)
            {
                if (e.OldValue is ProjectViewModel oldV)
                {
                    sc.RemoveVMEvents(oldV);
                }

                if (e.NewValue is ProjectViewModel newV)
                {
                    sc.SetVMEvents(newV);
                }

                // Counts are refreshed when VM changes, and likewise when PD changes.
                sc.RefreshStatistics();
            }
        }

        public ParameterDefViewModel PD
        {
            get => (ParameterDefViewModel)this.GetValue(PDProperty);
            set => this.SetValue(PDProperty, value);
        }

        /// <summary>
        /// Same pattern as the VM callback, applied to the collection handler on PD.Children.
        /// </summary>
        private static void OnPDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ServiceControl sc)
            {
                if (e.OldValue is ParameterDefViewModel oldP)
                {
                    sc.RemovePDEvents(oldP);
                }

                if (e.NewValue is ParameterDefViewModel newP)
                {
                    sc.SetPDEvents(newP);
                }

                sc.RefreshStatistics();
            }
        }

        /// <summary>
        /// Calling this twice leaves one handler, because the removal comes before the add; a PD
        /// whose Children is null gets no handler at all.
        /// </summary>
        private void SetPDEvents(ParameterDefViewModel pd)
        {
            if (pd is null || pd.Children is null)
            {
                return;
            }

            pd.Children.CollectionChanged -= this.Children_CollectionChanged;
            pd.Children.CollectionChanged += this.Children_CollectionChanged;
        }

        private void RemovePDEvents(ParameterDefViewModel pd)
        {
            if (pd is null || pd.Children is null)
            {
                return;
            }

            pd.Children.CollectionChanged -= this.Children_CollectionChanged;
        }

        private void SetVMEvents(ProjectViewModel vm)
        {
            if (vm is null)
            {
                return;
            }

            vm.PropertyChanged -= this.VM_PropertyChanged;
            vm.PropertyChanged += this.VM_PropertyChanged;
        }

        /// <summary>
        /// Removing a handler that was never added does nothing, so this is harmless on a project
        /// that was never hooked.
        /// </summary>
        private void RemoveVMEvents(ProjectViewModel vm)
        {
            if (vm is null)
            {
                return;
            }

            vm.PropertyChanged -= VM_PropertyChanged;
        }

        /// <summary>
        /// Runs on any add, remove or reset of PD.Children and passes the whole PD to the converter
        /// with "!" as the parameter; the result is cast to Visibility.
        /// </summary>
        private void Children_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ServiceEnabledVisibilityConverter sevc = GetConverter<ServiceEnabledVisibilityConverter>();

            this.siDisabled.Visibility = (Visibility)sevc.Convert(PD, null, "!", null);
        }

        /// <summary>
        /// Only a notification naming Summary causes a recount; every other property name is
        /// ignored.
        /// </summary>
        private void VM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ProjectViewModel.Summary):
                    this.RefreshStatistics();
                    break;
                default:
                    break;
            }
        }

        public void RefreshStatistics()
        {
            // The property callbacks and Initialize can run before both view models are set,
            // Summary is loaded or the badges exist, so this exits quietly.
            if (VM is null || VM.Summary is null || PD is null || bgDef is null)
            {
                return;
            }

            // All four badges are reset to zero and hidden first, so a stage whose rows
            // disappeared from Summary does not keep its previous total.
            this.bgDef.BadgeValue = 0;
            this.bgDef.BadgeVisibility = MakeVisibility(false);
            this.bgTrain.BadgeValue = 0;
            this.bgTrain.BadgeVisibility = MakeVisibility(false);
            this.bgInbox.BadgeValue = 0;
            this.bgInbox.BadgeVisibility = MakeVisibility(false);
            this.bgOutbox.BadgeValue = 0;
            this.bgOutbox.BadgeVisibility = MakeVisibility(false);

            // Update ByUsageType
            VM.Summary
                .Where(s => s.ServiceId == PD.Id)
                .GroupBy(s => s.Usage)
                .Select(g => new
                {
                    Usage = g.Key,
                    Total = g.Sum(r => r.Count),
                })
                .ToList()
                .ForEach(r =>
                {
                    // Only usages that have rows in Summary are visited. A stage with no rows
                    // keeps the zero value and hidden state set above. For example, Inbox rows
                    // of 3 and 2 give bgInbox a value of 5 and make
                    // it visible.
                    switch (r.Usage)
                    {
                        case UsageType.Definition:
                            this.bgDef.BadgeValue = r.Total;
                            // A group whose counts sum to zero still writes its total but stays
                            // hidden; for example, Definition rows of 2 and -2 give a value of 0
                            // and a hidden badge.
                            this.bgDef.BadgeVisibility = MakeVisibility(r.Total > 0);
                            break;

                        case UsageType.Training:
                            this.bgTrain.BadgeValue = r.Total;
                            this.bgTrain.BadgeVisibility = MakeVisibility(r.Total > 0);
                            break;

                        case UsageType.Inbox:
                            this.bgInbox.BadgeValue = r.Total;
                            this.bgInbox.BadgeVisibility = MakeVisibility(r.Total > 0);
                            break;

                        case UsageType.Outbox:
                            this.bgOutbox.BadgeValue = r.Total;
                            this.bgOutbox.BadgeVisibility = MakeVisibility(r.Total > 0);
                            break;
                        // Usage values other than the four stages are skipped and change no badge.
                        default: break;
                    }
                });
        }

        /// <summary>
        /// Handlers are removed first, so changes on the view models during teardown no longer
        /// reach this control.
        /// </summary>
        public async override ValueTask DisposeAsync()
        {
            this.RemovePDEvents(PD);
            this.RemoveVMEvents(VM);

            DropShadowContainer dew = this.FindChildOfType<DropShadowContainer>();

            if (dew is not null)
            {
                // The container's disposal is started and its task is discarded, so this method
                // does not wait for it to finish.
                _ = dew.DisposeAsync().ConfigureAwait(false);
            }

            await base.DisposeAsync();

            // Clearing the properties fires their callbacks again; the second removal of handlers
            // does nothing, and RefreshStatistics returns because PD and then VM are null.
            PD = null;
            VM = null;
        }
    }
}
