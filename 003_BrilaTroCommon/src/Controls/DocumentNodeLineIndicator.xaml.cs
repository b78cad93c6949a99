using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Controls
{
    public sealed partial class DocumentNodeLineIndicator : 
        global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public DocumentNodeLineIndicator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the IndicatorPosition property.
        /// </summary>
        public LineIndicatorPosition IndicatorPosition
        {
            get
            {
                return (global::BrilaTro.Common.Controls.LineIndicatorPosition)GetValue(IndicatorPositionProperty);
            }
            set
            {
                SetValue(IndicatorPositionProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the NodeFromId property.
        /// </summary>
        public int NodeFromId
        {
            get
            {
                return (int)GetValue(NodeFromIdProperty);
            }
            set
            {
                SetValue(NodeFromIdProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the NodeToId property.
        /// </summary>
        public int NodeToId
        {
            get
            {
                return (int)GetValue(NodeToIdProperty);
            }
            set
            {
                SetValue(NodeToIdProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the OffsetX property.
        /// </summary>
        public double OffsetX
        {
            get
            {
                return (double)GetValue(OffsetXProperty);
            }
            set
            {
                SetValue(OffsetXProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the OffsetY property.
        /// </summary>
        public double OffsetY
        {
            get
            {
                return (double)GetValue(OffsetYProperty);
            }
            set
            {
                SetValue(OffsetYProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the IsTwoWay property.
        /// </summary>
        public bool IsTwoWay
        {
            get
            {
                return (bool)GetValue(IsTwoWayProperty);
            }
            set
            {
                SetValue(IsTwoWayProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the StrokeFill property.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.SolidColorBrush StrokeFill
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Media.SolidColorBrush)GetValue(StrokeFillProperty);
            }
            set
            {
                SetValue(StrokeFillProperty, value);
            }
        }
 
        /// <summary>
        /// Gets or sets the StrokeThickness property.
        /// </summary>
        public double StrokeThickness
        {
            get
            {
                return (double)GetValue(StrokeThicknessProperty);
            }
            set
            {
                SetValue(StrokeThicknessProperty, value);
            }
        }
 
        /// <summary>
        /// IndicatorPosition Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IndicatorPositionProperty =
                DependencyProperty.Register(
                        "IndicatorPosition", 
                        typeof(global::BrilaTro.Common.Controls.LineIndicatorPosition), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(null));
        
        /// <summary>
        /// NodeFromId Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty NodeFromIdProperty =
                DependencyProperty.Register(
                        "NodeFromId", 
                        typeof(int), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(0));
        
        /// <summary>
        /// NodeToId Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty NodeToIdProperty =
                DependencyProperty.Register(
                        "NodeToId", 
                        typeof(int), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(0));
        
        /// <summary>
        /// OffsetX Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty OffsetXProperty =
                DependencyProperty.Register(
                        "OffsetX", 
                        typeof(double), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(0.00));
        
        /// <summary>
        /// OffsetY Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty OffsetYProperty =
                DependencyProperty.Register(
                        "OffsetY", 
                        typeof(double), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(0.00));
        
        /// <summary>
        /// IsTwoWay Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsTwoWayProperty =
                DependencyProperty.Register(
                        "IsTwoWay", 
                        typeof(bool), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(false));
        
        /// <summary>
        /// StrokeFill Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty StrokeFillProperty =
                DependencyProperty.Register(
                        "StrokeFill", 
                        typeof(global::Microsoft.UI.Xaml.Media.SolidColorBrush), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata((global::Microsoft.UI.Xaml.Media.SolidColorBrush)(Microsoft.UI.Xaml.Application.Current.Resources["AccentColor"] as Microsoft.UI.Xaml.Media.SolidColorBrush)));
        
        /// <summary>
        /// StrokeThickness Dependency Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty StrokeThicknessProperty =
                DependencyProperty.Register(
                        "StrokeThickness", 
                        typeof(double), 
                        typeof(global::BrilaTro.Common.Controls.DocumentNodeLineIndicator), 
                        new PropertyMetadata(4.0));
    }
}
