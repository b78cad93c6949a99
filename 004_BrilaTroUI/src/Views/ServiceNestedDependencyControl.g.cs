#pragma warning disable 1591

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// ServiceNestedDependencyControl
    /// </summary>
    public partial class ServiceNestedDependencyControl : global::BrilaTro.Common.Views.BaseControl
    {
        /// <summary>
        /// The backing store for the ProjectProperty property.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ProjectProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "Project", typeof(global::BrilaTro.API.ProjectViewModel), typeof(global::BrilaTro.UI.Views.ServiceNestedDependencyControl), new global::Microsoft.UI.Xaml.PropertyMetadata(null));
        /// <summary>
        /// The backing store for the STPDProperty property.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty STPDProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "STPD", typeof(global::BrilaTro.API.ParameterDefViewModel), typeof(global::BrilaTro.UI.Views.ServiceNestedDependencyControl), new global::Microsoft.UI.Xaml.PropertyMetadata(null));
        /// <summary>
        /// The backing store for the PDProperty property.
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty PDProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
            "PD", typeof(global::BrilaTro.API.ParameterDefViewModel), typeof(global::BrilaTro.UI.Views.ServiceNestedDependencyControl), new global::Microsoft.UI.Xaml.PropertyMetadata(null));


        /// <summary>
        /// ServiceNestedDependencyControl Constructor
        /// </summary>
        public ServiceNestedDependencyControl()
        {
            this.Initialize(InitializeComponent); 
        }

       /// <summary>
       /// ServiceNestedDependencyControl Constructor
       /// </summary>
        public ServiceNestedDependencyControl(global::BrilaTro.API.ProjectViewModel project, global::BrilaTro.API.ParameterDefViewModel stpd, global::BrilaTro.API.ParameterDefViewModel pd)
        {
            this.Initialize(InitializeComponent);
            this.Project = project;
            this.STPD = stpd;
            this.PD = pd;
        }

        public global::BrilaTro.API.ProjectViewModel Project
        {
            get
            {
                return (global::BrilaTro.API.ProjectViewModel)this.GetValue(ProjectProperty);
            }
            set
            {
                this.SetValue(ProjectProperty, value);
            }
        }

        public global::BrilaTro.API.ParameterDefViewModel STPD
        {
            get
            {
                return (global::BrilaTro.API.ParameterDefViewModel)this.GetValue(STPDProperty);
            }
            set
            {
                this.SetValue(STPDProperty, value);
            }
        }

        public global::BrilaTro.API.ParameterDefViewModel PD
        {
            get
            {
                return (global::BrilaTro.API.ParameterDefViewModel)this.GetValue(PDProperty);
            }
            set
            {
                this.SetValue(PDProperty, value);
            }
        }
    }
}


#pragma warning restore 1591
