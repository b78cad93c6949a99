/*
 * A WinUI blade item control that holds one ParameterDefViewModel (PD), six command slots and a
 * ShowHidden flag as dependency properties. It also keeps a FilteredData collection that points at
 * the children of the current PD. Setting PD to a non-null view model runs a change callback that
 * assigns PD.Children to FilteredData. UpdateFilteredData repeats that assignment when called. The
 * ObservableObject attribute adds property change notification, so bindings on FilteredData see
 * each new assignment.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using BrilaTro.Core.Views;

namespace BrilaTro.UI.Views
{
    [ObservableObject]
    public partial class ResultDataTypeBladeItemControl : CoreBladeItem
    {    
        /// <summary>
        /// The callback runs only when the stored value changes, whether it is set from a binding
        /// or through the PD setter.
        /// </summary>
        public static readonly DependencyProperty PDProperty = DependencyProperty.Register("PD", typeof(ParameterDefViewModel), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null, OnPDPropertyChanged));
        /// <summary>
        /// Each command slot stores a command that takes a ParameterDefViewModel. It defaults to
        /// null and has no change callback, so setting one only stores it.
        /// </summary>
        public static readonly DependencyProperty AddParameterDefinitionCommandProperty = DependencyProperty.Register("AddParameterDefinitionCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));        
        public static readonly DependencyProperty ParameterConfigureCommandProperty = DependencyProperty.Register("ParameterConfigureCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ParameterHistoryCommandProperty = DependencyProperty.Register("ParameterHistoryCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ParameterDeleteCommandProperty = DependencyProperty.Register("ParameterDeleteCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ParameterRefreshCommandProperty = DependencyProperty.Register("ParameterRefreshCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));
        public static readonly DependencyProperty ViewChildrenCommandProperty = DependencyProperty.Register("ViewChildrenCommand", typeof(IRelayCommand<ParameterDefViewModel>), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(null));
        /// <summary>
        /// Defaults to false. It has no change callback, so toggling it leaves FilteredData as it
        /// is.
        /// </summary>
        public static readonly DependencyProperty ShowHiddenProperty = DependencyProperty.Register("ShowHidden", typeof(bool), typeof(ResultDataTypeBladeItemControl), new PropertyMetadata(false));
        /// <summary>
        /// The generated FilteredData property raises PropertyChanged when set. Assigning
        /// PD.Children shares that collection's reference, so items added to or removed from it
        /// show up here without a new assignment.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ParameterDefViewModel> filteredData;

        public ResultDataTypeBladeItemControl() : base()
        {           
            // Loads the control's XAML content.
            this.InitializeComponent();           

        }        

        public ParameterDefViewModel PD
        {
            get => (ParameterDefViewModel)GetValue(PDProperty);
            set => SetValue(PDProperty, value);           
        }
        public IRelayCommand<ParameterDefViewModel> AddParameterDefinitionCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(AddParameterDefinitionCommandProperty);
            set => SetValue(AddParameterDefinitionCommandProperty, value);
        }
        public IRelayCommand<ParameterDefViewModel> ParameterConfigureCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterConfigureCommandProperty);
            set => SetValue(ParameterConfigureCommandProperty, value);
        }
        public IRelayCommand<ParameterDefViewModel> ParameterHistoryCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterHistoryCommandProperty);
            set => SetValue(ParameterHistoryCommandProperty, value);
        }
        public IRelayCommand<ParameterDefViewModel> ParameterDeleteCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterDeleteCommandProperty);
            set => SetValue(ParameterDeleteCommandProperty, value);
        }
        public IRelayCommand<ParameterDefViewModel> ParameterRefreshCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(ParameterRefreshCommandProperty);
            set => SetValue(ParameterRefreshCommandProperty, value);
        }
        public IRelayCommand<ParameterDefViewModel> ViewChildrenCommand
        {
            get => (IRelayCommand<ParameterDefViewModel>)GetValue(ViewChildrenCommandProperty);
            set => SetValue(ViewChildrenCommandProperty, value);
        }
        public bool ShowHidden
        {
            get => (bool)GetValue(ShowHiddenProperty);
            set => SetValue(ShowHiddenProperty, value);
        }
        /// <summary>
        /// When PD is set to null, NewValue fails the type test, so FilteredData keeps the previous
        /// PD's children.
        /// </summary>
        public static void OnPDPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ResultDataTypeBladeItemControl control)
            {               
                if (e.NewValue is ParameterDefViewModel pdViewModel)
                {
                    control.SetFilteredData(pdViewModel?.Children);
                }
            }
        }
        /// <summary>
        /// Every path that updates FilteredData goes through this assignment.
        /// </summary>
        private void SetFilteredData(ObservableCollection<ParameterDefViewModel> data)
        {
                FilteredData = data;            
        }
       
        /// <summary>
        /// Reads PD.Children again for cases where Children is replaced without PD itself changing,
        /// since the PD callback fires only when PD changes. When PD is null it returns and leaves
        /// FilteredData as it is.
        /// </summary>
        public void UpdateFilteredData()
        {
            if (PD is null)
                return;

            SetFilteredData(PD.Children);
        }
     
    }
}
