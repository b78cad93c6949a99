/*
 * Ties a typed view model to a WinUI control and keeps four dependency properties (PD,
 * IsConfiguration, Info, OnParamDefSavedAsync) in step with the matching view model members in
 * both directions. Setting VM goes through the dependency property callback, which unhooks the old
 * view model's events and hooks the new one's, so its change events flow back into the control.
 * Two shared boolean flags stop each direction's write from echoing back through the other: a
 * control-side write sets _skipVMPropertyChangeNotification before touching the VM, and a VM-side
 * change sets _skipInternalPropertyChangeNotification before writing the dependency property.
 * Initialize creates a view model through CreateVM when none was assigned, and DisposeAsync
 * unhooks, disposes and clears it.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using BrilaTro.API;
using DorsaFen;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// The new() constraint is what lets CreateVM build a view model when none was supplied to the
    /// control.
    /// </summary>
    public class BaseDataTypeControl<T> : BaseDataTypeControl where T : BaseDataTypeViewModel<BaseParamDefNavigation>, ICoreViewModel, new()
    {
        /// <summary>
        /// Changing VM unhooks the old view model and hooks the new one in OnVMPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty VMProperty = DependencyProperty.Register(nameof(VM), typeof(T), typeof(BaseDataTypeControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(OnVMPropertyChanged)));

        /// <summary>
        /// Raised from OnVMChanging with the outgoing view model, which is null on the first
        /// assignment.
        /// </summary>
        public event EventHandler<T> VMChanging;
        /// <summary>
        /// Raised from OnVMChanged with the incoming view model, and only when that view model is
        /// not null.
        /// </summary>
        public event EventHandler<T> VMChanged;

        /// <summary>
        /// Set by the control-side handlers just before they write to the VM; the next VM
        /// PropertyChanged event is then ignored and the flag cleared, so the write is not copied
        /// back into the control.
        /// </summary>
        private bool _skipVMPropertyChangeNotification;
        /// <summary>
        /// Set by OnVMPropertyChanged just before it writes a dependency property; the instance
        /// handler fired by that write sees it, clears it and returns without writing back to the
        /// VM.
        /// </summary>
        private bool _skipInternalPropertyChangeNotification;

        /// <summary>
        /// PD, Info and the save delegate default to null, and IsConfiguration defaults to false;
        /// each static callback forwards only a non-null new value to its instance handler.
        /// </summary>
        public static readonly DependencyProperty PDProperty = DependencyProperty.Register(nameof(PD), typeof(ParameterDefViewModel), typeof(BaseDataTypeControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(OnPDPropertyChanged)));
        public static readonly DependencyProperty IsConfigurationProperty = DependencyProperty.Register(nameof(IsConfiguration), typeof(bool), typeof(BaseDataTypeControl<T>), new PropertyMetadata(false, new PropertyChangedCallback(OnIsConfigurationPropertyChanged)));
        public static readonly DependencyProperty InfoProperty = DependencyProperty.Register(nameof(Info), typeof(string), typeof(BaseDataTypeControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(OnInfoPropertyChanged)));
        public static readonly DependencyProperty OnParamDefSavedAsyncProperty = DependencyProperty.Register(nameof(OnParamDefSavedAsync), typeof(Func<ParameterDefViewModel, Task>), typeof(BaseDataTypeControl<T>), new PropertyMetadata(null, new PropertyChangedCallback(OnParamDefSavedAsyncChanged)));

        public BaseDataTypeControl()
        {
        }
        
        public override void Initialize(Action initializeComponent)
        {
            base.Initialize(initializeComponent);
            // A view model assigned before Initialize (for example by a binding) is kept; a new
            // one is created only when VM is still null.
            if (VM == null)
            {
                CreateVM();
            }
        }

        /// <summary>
        /// Returns the new view model, or null if any step threw; in that case VM may already hold
        /// the partly set up instance.
        /// </summary>
        public virtual T CreateVM()
        {
            if (IsDebugEnabled)
                Debug($"{DateTime.Now} CV {Environment.CurrentManagedThreadId} {GetTypeName} {GetInstanceId} CreateVM Start {typeof(T).Name}");
            try
            {
                Debug($"Base Content View - Create VM");
                var vm = new T();
                Debug($"Base Content View - Created VM: {vm}");
                Debug($"Base Content View - Set VM");
                // The VM is assigned, and its events are hooked through the property callback,
                // before Initialize runs, so any change notifications raised during initialisation
                // reach this control.
                SetVM(vm);
                Debug($"Base Content View - VM Set");

                Debug($"Base Content View - Initialise VM");
                vm.InitNavigation = true;
                vm.Initialize();
                Debug($"Base Content View - VM Initialised");

                Debug($"Base Content View - Set Dispatcher Queue");
                // Falls back to the current thread's dispatcher queue when the control has none
                // yet.
                VM.SetDispatcherQueue(DispatcherQueue ?? DispatcherQueue.GetForCurrentThread());
                Debug($"Base Content View - Dispatcher Queue Set");
                return vm;
            }
            catch(Exception ex)
            {
                Debug($"{DateTime.Now} CV {Environment.CurrentManagedThreadId} {GetTypeName} {GetInstanceId} Exception {ex}");
            }

            return null;
        }

        public virtual T SetVM(T vm)
        {
            try
            {
                if (IsDebugEnabled)
                    Debug($"{DateTime.Now} CV {Environment.CurrentManagedThreadId} {GetTypeName} {GetInstanceId} SetVM {vm?.GetType()?.Name}");
                
                // Assigning runs OnVMPropertyChanged synchronously, so unhooking and hooking have
                // finished, and any exception they throw is caught below; vm is returned either
                // way.
                VM = vm;

                if (IsDebugEnabled)
                    Debug($"{DateTime.Now} CV {Environment.CurrentManagedThreadId} {GetTypeName} {GetInstanceId} SetVMEvents");

                // Unhooking from old VM and hooking to new VM is handled by OnVMChanging and OnVMChanged
            }
            catch (Exception ex)
            {
                Debug($"{DateTime.Now} CV {Environment.CurrentManagedThreadId} {GetTypeName} {GetInstanceId} Exception {ex}");
            }

            return vm;
        }

        /// <summary>
        /// Exposes the typed view model through the non-generic interface the base control works
        /// with.
        /// </summary>
        public override IDataTypeViewModel GetVM()
        {
            return VM;
        }

        public override void UpdateVisualFromVM()
        {
            base.UpdateVisualFromVM();
        }

        public override void UpdateVMFromVisual()
        {
            base.UpdateVMFromVisual();
        }

        protected virtual void HookVMEvents(T vm)
        {
            if (vm == null) return;
            // Removing each handler before adding it keeps every handler attached once even if
            // this method runs twice for the same view model.
            vm.BeforeSelectedItemAsync -= Vm_BeforeSelectedItemAsync;
            vm.OnSelectedItemAsync -= Vm_OnSelectedItemAsync;
            vm.PropertyChanged -= OnVMPropertyChangedInternal; // Unhook first
            vm.PropertyChanging -= OnVMPropertyChangingInternal; // Unhook first
            vm.OnUpdateOptionFromVisual -= VMOnUpdateOptionFromVisual; // Unhook first

            vm.BeforeSelectedItemAsync += Vm_BeforeSelectedItemAsync;
            vm.OnSelectedItemAsync += Vm_OnSelectedItemAsync;
            vm.PropertyChanged += OnVMPropertyChangedInternal;
            vm.PropertyChanging += OnVMPropertyChangingInternal;
            vm.OnUpdateOptionFromVisual += VMOnUpdateOptionFromVisual;
        }

        protected virtual void UnhookVMEvents(T vm)
        {
            if (vm == null) return;
            vm.BeforeSelectedItemAsync -= Vm_BeforeSelectedItemAsync;
            vm.OnSelectedItemAsync -= Vm_OnSelectedItemAsync;
            vm.PropertyChanged -= OnVMPropertyChangedInternal;
            vm.PropertyChanging -= OnVMPropertyChangingInternal;
            vm.OnUpdateOptionFromVisual -= VMOnUpdateOptionFromVisual;
        }

        /// <summary>
        /// These wrappers turn the view model's selection events into virtual methods; the task is
        /// returned so the view model can await the override.
        /// </summary>
        private Task Vm_BeforeSelectedItemAsync(object sender, ParameterDefViewModel e)
        {
            return OnVMSelectedItemChangingAsync(e);
        }

        private Task Vm_OnSelectedItemAsync(object sender, ParameterDefViewModel e)
        {
            return OnVMSelectedItemChangedAsync(e);
        }

        /// <summary>
        /// Both default hooks finish at once; subclasses override them to act before and after the
        /// view model's selected item changes.
        /// </summary>
        protected virtual Task OnVMSelectedItemChangingAsync(ParameterDefViewModel e)
        {
            return Task.FromResult(true);
        }

        protected virtual Task OnVMSelectedItemChangedAsync(ParameterDefViewModel e)
        {
            return Task.FromResult(true);
        }

        public T VM
        {
            // A VM that was never set or was cleared reads as null.
            get { return (T)GetValue(VMProperty); }
            set
            {
                SetValue(VMProperty, value);
                // OnVMChanging and OnVMChanged will be called by static handler OnVMPropertyChanged
            }
        }
        
        protected virtual void HookPDEvents(ParameterDefViewModel pd)
        {
            if (pd == null) return;
            // OnPDPropertyChanged here is the empty virtual instance overload, not the static
            // dependency property callback of the same name.
            pd.PropertyChanged -= OnPDPropertyChanged;
            pd.PropertyChanged += OnPDPropertyChanged;
        }

        protected virtual void UnhookPDEvents(ParameterDefViewModel pd)
        {
            if (pd == null) return;
            pd.PropertyChanged -= OnPDPropertyChanged;
        }

        public ParameterDefViewModel PD
        {
            get { return (ParameterDefViewModel)GetValue(PDProperty); }
            set 
            {
                SetValue(PDProperty, value);
                // OnPDChanged will be called by static handler OnPDPropertyChanged
            }
        }

        public bool IsConfiguration
        {
            get { return (bool)GetValue(IsConfigurationProperty); }
            set 
            {
                SetValue(IsConfigurationProperty, value);
                // OnIsConfigurationChanged will be called by static handler OnIsConfigurationPropertyChanged
            }
        }

        public string Info
        {
            get { return (string)GetValue(InfoProperty); }
            set 
            {
                SetValue(InfoProperty, value);
                // OnInfoChanged will be called by static handler OnInfoPropertyChanged
            }
        }

        public Func<ParameterDefViewModel, Task> OnParamDefSavedAsync
        {
            get { return (Func<ParameterDefViewModel, Task>)GetValue(OnParamDefSavedAsyncProperty); }
            set 
            {
                SetValue(OnParamDefSavedAsyncProperty, value);
                // OnParamDefSavedAsyncChanged will be called by static handler
            }
        }

        private static void OnVMPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BaseDataTypeControl<T> dt)
            {
                var newValue = e.NewValue as T;
                dt.OnVMChanging(e.OldValue as T); // Unhook the old value
                // OnVMChanging always runs, with null on the first assignment, but OnVMChanged
                // runs only for a non-null value, so clearing VM raises VMChanging and not
                // VMChanged.
                if (newValue != null)
                {
                    dt.OnVMChanged(newValue); // Call instance method to handle hooking etc. for the new value
                }
                // If newValue is null, the old VM should have been unhooked by UnhookVMEvents called from OnVMChanging
            }
        }

        private static void OnPDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BaseDataTypeControl<T> dt)
            {
                var newValue = e.NewValue as ParameterDefViewModel;
                // Setting PD to null does not reach OnPDChanged, so the VM keeps its previous
                // parameter definition.
                if (newValue != null)
                {
                    // Pass the new PD to the VM handler from OnPDChanged
                    dt.OnPDChanged(newValue); // Call instance method to handle hooking etc. for the new value
                }
            }
        }

        private static void OnIsConfigurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BaseDataTypeControl<T> dt)
            {
                if (e.NewValue is bool newValue)
                {
                    dt.OnIsConfigurationChanged(newValue); // Call instance method to handle hooking etc. for the new value
                }
            }
        }

        private static void OnInfoPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BaseDataTypeControl<T> dt)
            {
                // A null Info is never forwarded, so VM.Info keeps its last value when the
                // control's Info is cleared.
                if (e.NewValue is string newValue)
                {
                    dt.OnInfoChanged(newValue); // Call instance method to handle hooking etc. for the new value
                }
            }
        }

        private static void OnParamDefSavedAsyncChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is BaseDataTypeControl<T> dt)
            {
                if (e.NewValue is Func<ParameterDefViewModel, Task> newValue)
                {
                    dt.OnParamDefSavedAsyncChanged(newValue); // Call instance method to handle hooking etc. for the new value
                }
            }
        }

        protected virtual void OnVMChanging(T vm) // vm is the old VM value
        {
            if (vm != null)
            {
                UnhookVMEvents(vm);
            }
            VMChanging?.Invoke(this, vm); // Pass the old VM
        }

        protected virtual void OnVMChanged(T vm) // vm is the new VM value
        {
            if (vm != null)
            {
                HookVMEvents(vm);
            }
            VMChanged?.Invoke(this, vm); // Pass the new VM
        }

        protected virtual void OnPDChanging(ParameterDefViewModel pd) // pd is the old PD value
        {
            if (pd != null)
            {
                UnhookPDEvents(pd);
            }
        }

        protected virtual void OnPDChanged(ParameterDefViewModel pd) // pd is the new PD value
        {
            // Trace of a VM-side PD change: OnVMPropertyChanged sets the internal flag and assigns
            // PD, this callback fires, clears the flag and returns, so SetParamDefAsync is not
            // called again.
            if (_skipInternalPropertyChangeNotification) { _skipInternalPropertyChangeNotification = false; return; }
            _skipVMPropertyChangeNotification = true;
            if(pd != null)
            {
                HookPDEvents(pd);
            }            
            // The task is not awaited, so this handler returns before the view model has finished
            // applying the definition; the current IsConfiguration and Info go with it.
            VM?.SetParamDefAsync(pd, null, IsConfiguration, Info);
        }

        protected virtual void OnIsConfigurationChanged(bool value) // value is the new IsConfiguration value
        {
            if (_skipInternalPropertyChangeNotification) { _skipInternalPropertyChangeNotification = false; return; }
            _skipVMPropertyChangeNotification = true;
            // Unlike OnPDChanged, this handler dereferences VM without a null check, so it relies
            // on a view model existing when IsConfiguration changes; OnInfoChanged and
            // OnParamDefSavedAsyncChanged below do the same.
            VM.IsConfiguration = value;
        }

        protected virtual void OnInfoChanged(string value) // value is the new Info value
        {
            if (_skipInternalPropertyChangeNotification) { _skipInternalPropertyChangeNotification = false; return; }
            _skipVMPropertyChangeNotification = true;
            VM.Info = value;
        }

        protected virtual void OnParamDefSavedAsyncChanged(Func<ParameterDefViewModel, Task> value) // value is the new delegate
        {
            if (_skipInternalPropertyChangeNotification) { _skipInternalPropertyChangeNotification = false; return; }
            _skipVMPropertyChangeNotification = true;
            VM.OnParamDefSavedAsync = value;
        }

        /// <summary>
        /// A private handler of fixed identity is attached to the view model, so unhooking removes
        /// exactly what was added while subclasses still get the call through the virtual overload.
        /// </summary>
        private void OnVMPropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnVMPropertyChanged(sender, e);
        }

        protected virtual void OnVMPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Trace of a control-side change: setting Info on the control sets this flag and
            // writes VM.Info; the VM's PropertyChanged for Info arrives here, clears the flag and
            // stops.
            if (_skipVMPropertyChangeNotification) { _skipVMPropertyChangeNotification = false; return; }
            switch (e.PropertyName)
            {
                case nameof(VM.PD):
                    // The flag must be set before the assignment. If the value actually changes,
                    // the dependency-property callback runs synchronously and clears the flag. If
                    // no callback fires, the flag is cleared after the switch.
                    _skipInternalPropertyChangeNotification = true;
                    PD = VM.PD;
                    break;
                case nameof(VM.IsConfiguration):
                    _skipInternalPropertyChangeNotification = true;
                    IsConfiguration = VM.IsConfiguration;
                    break;
                case nameof(VM.Info):
                    _skipInternalPropertyChangeNotification = true;
                    Info = VM.Info;
                    break;
                case nameof(VM.OnParamDefSavedAsync):
                    _skipInternalPropertyChangeNotification = true;
                    OnParamDefSavedAsync = VM.OnParamDefSavedAsync;
                    break;
            }
            // Cleared here as well because assigning an equal value fires no dependency property
            // callback, and a stale flag would swallow the next real control-side change.
            _skipInternalPropertyChangeNotification = false;
        }

        private void OnVMPropertyChangingInternal(object sender, PropertyChangingEventArgs e)
        {
            OnVMPropertyChanging(sender, e);
        }

        protected virtual void OnVMPropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            // The shared skip flag is left set so the PropertyChanged echo that follows is still
            // suppressed.
            if (_skipVMPropertyChangeNotification) { return; }
        }

        protected virtual void OnPDPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// The option argument is not used; any option update from the view model refreshes the
        /// list controls.
        /// </summary>
        public virtual void VMOnUpdateOptionFromVisual(BaseOption option)
        {
            UpdateListControls();
        }

        /// <summary>
        /// Completes at once; subclasses override it to clear their own state.
        /// </summary>
        public virtual async Task ResetAsync()
        {
            await Task.FromResult(true);
        }

        public override async ValueTask DisposeAsync()
        {
            // Events are unhooked before the view model is disposed, so events raised while it
            // shuts down do not reach this control.
            UnhookVMEvents(VM);
            UnhookPDEvents(PD);
            if (VM != null)
            {
                await VM.DisposeAsync(false);
            }
            await base.DisposeAsync();
            // Clearing PD does not reach OnPDChanged, because that callback ignores null.
            PD = null;
            
            // Clearing VM runs OnVMChanging again on the already unhooked view model, which
            // repeats the unhook and raises VMChanging with the disposed instance.
            VM = default;
        }
    }
}
