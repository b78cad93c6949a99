/*
 * A numeric up/down input control. Value and DisplayValue are kept in step by their change
 * callbacks, with DisplayValue scaled by DisplayMultiplier when one is set. Header visibility and
 * height are managed by ToggleHeaderHeight, which remembers the first or last requested settings
 * so that an empty header can collapse the row and a later header can restore it. Pressing an up
 * or down button steps once at once, then keeps stepping on a timer that speeds up until the
 * pointer is released.
 */
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrilaTro.Common.Controls;

public sealed partial class NumericUpDown : BaseControl
{
    #region properties

    public static readonly DependencyProperty ValueProperty =
    DependencyProperty.Register(nameof(Value),
        typeof(double),
        typeof(NumericUpDown),
        new PropertyMetadata(Double.NaN, OnValueChanged)
    );

    public double Value
    {
        get => (double)this.GetValue(ValueProperty);
        set => this.SetValue(ValueProperty, value);
    }

    /// <summary>
    /// Pushes Value into DisplayValue. Without a multiplier the two mirror each other, and the
    /// equality check avoids a redundant set. With a multiplier of 100, Value 0.25 becomes
    /// DisplayValue 25.
    /// </summary>
    private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is NumericUpDown control &&
            e.NewValue is double value)
        {
            if (Double.IsNaN(control.DisplayMultiplier))
            {
                if (control.DisplayValue != value)
                    control.DisplayValue = value;
            }
            else
            {
                control.DisplayValue = value * control.DisplayMultiplier;
            }
        }
    }

    public static readonly DependencyProperty DisplayValueProperty =
    DependencyProperty.Register(nameof(DisplayValue),
        typeof(double),
        typeof(NumericUpDown),
        new PropertyMetadata(0d,
            OnDisplayValueChanged));

    public double DisplayValue
    {
        get => (double)this.GetValue(DisplayValueProperty);
        set => this.SetValue(DisplayValueProperty, value);
    }

    /// <summary>
    /// The reverse of OnValueChanged. Dependency properties only raise callbacks on a real change,
    /// so the round trip stops once the recomputed Value equals the current one. For example,
    /// DisplayValue 25 with multiplier 100 gives Value 0.25, which is unchanged.
    /// </summary>
    private static void OnDisplayValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is NumericUpDown control &&
            e.NewValue is double value)
        {
            // A NaN display value resets Value to 1. That value then flows back into DisplayValue
            // through OnValueChanged.
            if (Double.IsNaN(value))
            {
                control.Value = 1d;
            }
            else
            {
                if (Double.IsNaN(control.DisplayMultiplier))
                {
                    if (control.Value != value)
                        control.Value = value;
                }
                else
                {
                    control.Value = value / control.DisplayMultiplier;
                }
            }
        }
    }

    /// <summary>
    /// NaN means no scaling: DisplayValue and Value then hold the same number.
    /// </summary>
    public static readonly DependencyProperty DisplayMultiplierProperty =
        DependencyProperty.Register(nameof(DisplayMultiplier),
            typeof(double),
            typeof(NumericUpDown),
            new PropertyMetadata(double.NaN));

    public double DisplayMultiplier
    {
        get => (double)this.GetValue(DisplayMultiplierProperty);
        set => this.SetValue(DisplayMultiplierProperty, value);
    }

    public static readonly DependencyProperty HeaderProperty =
        DependencyProperty.Register(nameof(Header),
            typeof(string),
            typeof(NumericUpDown),
            new PropertyMetadata(default(string), OnHeaderChanged));

    public string Header
    {
        get => (string)this.GetValue(HeaderProperty);
        set => this.SetValue(HeaderProperty, value);
    }

    private static void OnHeaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Only a non-null header triggers a re-evaluation here. Setting Header to null leaves the
        // current visibility and height as they are.
        if (d is NumericUpDown control && e.NewValue is string)
        {
            control.ToggleHeaderHeight();
        }
    }

    public static readonly DependencyProperty HeaderHeightProperty =
        DependencyProperty.Register(nameof(HeaderHeight),
            typeof(int),
            typeof(NumericUpDown),
            new PropertyMetadata(30, OnHeaderHeightChanged));

    public int HeaderHeight
    {
        get => (int)this.GetValue(HeaderHeightProperty);
        set => this.SetValue(HeaderHeightProperty, value);
    }

    private static void OnHeaderHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is NumericUpDown control && e.NewValue is int value)
        {
            // Writes made by ToggleHeaderHeight itself are skipped. Only an outside change is
            // taken as the new height to remember.
            if (!control._isTogglingHeader)
                control.ToggleHeaderHeight(overrideHeaderHeight: value);
        }
    }

    public static readonly DependencyProperty HideHeaderProperty =
        DependencyProperty.Register(nameof(HideHeader),
            typeof(bool),
            typeof(NumericUpDown),
            new PropertyMetadata(false, OnHideHeaderChanged));

    public bool HideHeader
    {
        get => (bool)this.GetValue(HideHeaderProperty);
        set => this.SetValue(HideHeaderProperty, value);
    }

    private static void OnHideHeaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is NumericUpDown control && e.NewValue is bool value)
        {
            if (!control._isTogglingHeader)
                control.ToggleHeaderHeight(overiddeHeader: value);
        }
    }

    /// <summary>
    /// The remembered HideHeader and HeaderHeight that ToggleHeaderHeight falls back to. They are
    /// captured on its first call or whenever an override is passed.
    /// </summary>
    private bool? _originHideHeader = null;
    private int? _originHeaderHeight = null;
    private bool _isTogglingHeader = false;
    /// <summary>
    /// An empty header forces HideHeader to true and the height to 0. Otherwise the remembered
    /// settings apply. With HeaderHeight 30 and Header "", the row collapses to 0; setting Header
    /// to "X" later restores HideHeader false and height 30.
    /// </summary>
    public void ToggleHeaderHeight(bool? overiddeHeader = null, int? overrideHeaderHeight = null)
    {
        if (_originHideHeader == null || overiddeHeader.HasValue)
            _originHideHeader = overiddeHeader ?? HideHeader;
        if (_originHeaderHeight == null || overrideHeaderHeight.HasValue)
            _originHeaderHeight = overrideHeaderHeight ?? HeaderHeight;

        // Set while this method writes HideHeader and HeaderHeight, so their callbacks do not call
        // back in and overwrite the remembered values with the collapsed ones.
        _isTogglingHeader = true;
        try
        {
            if (String.IsNullOrEmpty(Header))
                HideHeader = true;
            else
                HideHeader = overiddeHeader ?? _originHideHeader.Value;

            if (HideHeader)
                HeaderHeight = 0;
            else
                HeaderHeight = _originHeaderHeight.Value;
        }
        finally
        {
            _isTogglingHeader = false;
        }
    }


    public static readonly DependencyProperty StepProperty =
        DependencyProperty.Register(nameof(Step),
            typeof(double),
            typeof(NumericUpDown),
            new PropertyMetadata(1d));

    public double Step
    {
        get => (double)this.GetValue(StepProperty);
        set => this.SetValue(StepProperty, value);
    }

    /// <summary>
    /// -1 disables rounding in StepValue. Any value of 0 or more rounds to that many decimal
    /// places.
    /// </summary>
    public static readonly DependencyProperty DecimalsProperty =
        DependencyProperty.Register(nameof(Decimals),
            typeof(int),
            typeof(NumericUpDown),
            new PropertyMetadata(-1));

    public int Decimals
    {
        get => (int)this.GetValue(DecimalsProperty);
        set => this.SetValue(DecimalsProperty, value);
    }

    /// <summary>
    /// NaN leaves the upper bound open. The same convention holds for Minimum.
    /// </summary>
    public static readonly DependencyProperty MaximumProperty =
        DependencyProperty.Register(nameof(Maximum),
            typeof(double),
            typeof(NumericUpDown),
            new PropertyMetadata(double.NaN)
        );

    public double Maximum
    {
        get => (double)this.GetValue(MaximumProperty);
        set => this.SetValue(MaximumProperty, value);
    }

    public static readonly DependencyProperty MinimumProperty =
        DependencyProperty.Register(nameof(Minimum),
            typeof(double),
            typeof(NumericUpDown),
            new PropertyMetadata(double.NaN)
        );

    public double Minimum
    {
        get => (double)this.GetValue(MinimumProperty);
        set => this.SetValue(MinimumProperty, value);
    }

    public static readonly DependencyProperty HasErrorProperty =
        DependencyProperty.Register(nameof(HasError),
            typeof(bool),
            typeof(NumericUpDown),
            new PropertyMetadata(false,
                OnDisplayFieldChanged)
        );

    public bool HasError
    {
        get => (bool)this.GetValue(HasErrorProperty);
        set => this.SetValue(HasErrorProperty, value);
    }

    /// <summary>
    /// The default style is looked up once, when the type's static fields are initialized, not per
    /// instance.
    /// </summary>
    public static readonly DependencyProperty HeaderStyleProperty =
        DependencyProperty.Register(nameof(HeaderStyle),
            typeof(Style),
            typeof(NumericUpDown),
            new PropertyMetadata(Application.Current.Resources["CaptionTextBlockStyle"] as Style));

    public Style HeaderStyle
    {
        get => (Style)this.GetValue(HeaderStyleProperty);
        set => this.SetValue(HeaderStyleProperty, value);
    }

    /// <summary>
    /// Values that are bool are ignored. Otherwise HasError becomes false for a double and true for
    /// anything else.
    /// </summary>
    private static void OnDisplayFieldChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is NumericUpDown control && e.NewValue is not bool)
        {
            if (e.NewValue is double)
                control.HasError = false;
            else
                control.HasError = true;
        }
    }
    #endregion
    public NumericUpDown()
    {
        this.Initialize(this.InitializeComponent);
    }

    private CancellationTokenSource _stepTimerCancellation = null;

    /// <summary>
    /// Runs with no overrides, so it only captures the remembered settings if nothing captured them
    /// earlier.
    /// </summary>
    private void BaseControl_Loaded(object sender, RoutedEventArgs e)
    {
        this.ToggleHeaderHeight();
    }

    private void BtnNumericUp_PointerPressed(object sender, PointerRoutedEventArgs e)
    {
        // Steps once immediately so a short click changes the value. The repeating loop only acts
        // after its first delay.
        this.StepValue(Step);
        this.BeginStepContinuously(Step);
    }

    private void BtnNumericUp_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
        this.EndStepContinously();
    }

    private void BtnNumericDown_PointerPressed(object sender, PointerRoutedEventArgs e)
    {
        this.StepValue(-Step);
        this.BeginStepContinuously(-Step);
    }

    private void BtnNumericDown_PointerReleased(object sender, PointerRoutedEventArgs e)
    {
        this.EndStepContinously();
    }

    /// <summary>
    /// A step that would cross a bound is dropped, not clamped. With Value 9.5, Maximum 10 and Step
    /// 1, the sum 10.5 exceeds 10, so Value stays 9.5.
    /// </summary>
    private void StepValue(double step)
    {
        double value = this.Value;
        // check if not below min
        if (!Double.IsNaN(this.Minimum) && value + step < this.Minimum)
            return;
        // check if not above max
        if (!Double.IsNaN(this.Maximum) && value + step > this.Maximum)
            return;

        value += step;

        // Rounding after adding removes binary drift. For example, 0.1 + 0.2 with Decimals 1
        // stores 0.3.
        if (this.Decimals > -1)
            value = Math.Round(value, this.Decimals);

        this.Value = value;
    }

    private void BeginStepContinuously(double step)
    {
        // Each press gets a fresh token source, so a release cancels only the loop started by the
        // latest press.
        this._stepTimerCancellation = new CancellationTokenSource();
        // Started without awaiting so the pointer handler returns at once. The loop's awaits
        // resume on the context of the handler that started it.
        this.StepContinuouslyAsync(step, this._stepTimerCancellation.Token);
    }

    private void EndStepContinously()
    {
        // Guards against a release with no earlier press.
        if (this._stepTimerCancellation == null)
            return;

        this._stepTimerCancellation.Cancel();
    }

    private async Task StepContinuouslyAsync(double step, CancellationToken cancellationToken)
    {
        int stepCount = 1;
        int stepDelay = 250;

        while (!cancellationToken.IsCancellationRequested)
        {
            // The delay shrinks by 75 ms at step counts 5, 10 and 15: 250 ms for counts 1–4, 175
            // for 5–9, 100 for 10–14, then 25 ms from 15 onward.
            if (stepCount % 5 == 0 && stepCount <= 15)
                stepDelay -= 75;

            await this.DelayedStepValueAsync(step, stepDelay, cancellationToken);
            stepCount++;
        }
    }

    private async Task DelayedStepValueAsync(double step, int milliSecondDelay, CancellationToken cancellationToken)
    {
        try
        {
            // Cancelling the token ends the wait early with TaskCanceledException. The exception
            // is swallowed below, and the caller's loop then sees the cancellation and exits.
            await Task.Delay(milliSecondDelay, cancellationToken);

            // Covers a release that lands after the delay has already completed, so no extra step
            // slips through.
            if (!cancellationToken.IsCancellationRequested)
                this.StepValue(step);
        }
        catch (TaskCanceledException)
        {
        }
    }
}
