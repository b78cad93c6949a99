/*
 * Edits a DorsaFen.RuleFilter through three dependency properties: RuleFilter holds the filter
 * being edited, CategoriesSource supplies the available categories, and Categories holds the items
 * actually shown for checking. Setting CategoriesSource passes each source item through
 * Tools.DeepClone, pre-checks those whose Id already appears in RuleFilter.Categories, and assigns
 * the result to Categories, whose change handler hooks every item's UX.PropertyChanged. From then
 * on each UX property change rewrites RuleFilter.Categories from the checked items' Ids. The
 * condition type, taken from a newly assigned RuleFilter or from the type selector, decides which
 * panels and inputs are visible. RuleFilter must be set before CategoriesSource, because
 * generating categories reads its Categories list.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;
using System.ComponentModel;

namespace BrilaTro.Common.Controls;
public sealed partial class RuleFilterControl : BaseControl
{
    public RuleFilterControl()
    {
        // Hands the generated InitializeComponent to the base class's Initialize rather than
        // calling it directly.
        Initialize(InitializeComponent);
    }
    /// <summary>
    /// The filter being edited; assigning a new one runs RuleFilterChanged, and the checkbox
    /// handler later writes its Categories list in place.
    /// </summary>
    public DorsaFen.RuleFilter RuleFilter
    {
        get { return (DorsaFen.RuleFilter)GetValue(RuleFilterProperty); }
        set { SetValue(RuleFilterProperty, value); }
    }

    // Using a DependencyProperty as the backing store for RuleFilter.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty RuleFilterProperty =
        DependencyProperty.Register(nameof(RuleFilter), typeof(DorsaFen.RuleFilter), typeof(RuleFilterControl), new PropertyMetadata(null, RuleFilterChanged));


    /// <summary>
    /// Only a non-null new filter updates visibility; assigning null leaves the panels as they
    /// were. Categories are not rebuilt here, so check marks still reflect the filter that was in
    /// place when CategoriesSource was last set.
    /// </summary>
    public static void RuleFilterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is RuleFilterControl ctl)
        {
            if (e.NewValue is DorsaFen.RuleFilter ruleFilter)
            {
                ctl.SetConditionsVisibility(ruleFilter.Type);

            }
        }
    }

    /// <summary>
    /// The items bound for display and checking, normally produced by GenerateCategories; each
    /// assignment rehooks the UX change events of the new items.
    /// </summary>
    public ObservableCollection<ClassesViewModel> Categories
    {
        get { return (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty); }
        set { SetValue(CategoriesProperty, value); }
    }

    // Using a DependencyProperty as the backing store for Categories.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CategoriesProperty =
        DependencyProperty.Register(nameof(Categories), typeof(ObservableCollection<ClassesViewModel>), typeof(RuleFilterControl), new PropertyMetadata(null, CategoriesChanged));

    /// <summary>
    /// A null new collection is ignored, so no events are hooked for it.
    /// </summary>
    public static void CategoriesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is RuleFilterControl ctl)            
        {
            if (e.NewValue is  ObservableCollection<ClassesViewModel> categories)
            {
                ctl.RegisterCategoriesUXEvents( categories);

            }
        }
    }


    /// <summary>
    /// The input list of available categories; each non-null assignment rebuilds Categories from
    /// it.
    /// </summary>
    public ObservableCollection<ClassesViewModel> CategoriesSource
    {
        get { return (ObservableCollection<ClassesViewModel>)GetValue(CategoriesSourceProperty); }
        set { SetValue(CategoriesSourceProperty, value); }
    }

    // Using a DependencyProperty as the backing store for CategoriesSource.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty CategoriesSourceProperty =
        DependencyProperty.Register(nameof(CategoriesSource), typeof(ObservableCollection<ClassesViewModel>), typeof(RuleFilterControl), new PropertyMetadata(null, CategoriesSourceChanged));


    public static void CategoriesSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is RuleFilterControl ctl)
        { 
            if (e.NewValue is ObservableCollection<ClassesViewModel> categories)
            {
                ctl.GenerateCategories(categories);

            }
        }
    }

    /// <summary>
    /// Only items present at call time are hooked; the collection's own add and remove events are
    /// not observed.
    /// </summary>
    void RegisterCategoriesUXEvents(ObservableCollection<ClassesViewModel>? classes)
    {
        if (classes == null) return;


        foreach (var c in classes)
        {
            // Removing before adding keeps at most one subscription per item from this control, so
            // calling this twice with the same items doesn't double-fire the handler.
            c.UX.PropertyChanged -= C_UXPropertyChanged;
            c.UX.PropertyChanged += C_UXPropertyChanged;
        }


    }
    /// <summary>
    /// Fires on any UX property change of any hooked item, not only IsChecked, and each time
    /// replaces RuleFilter.Categories with a new collection rather than editing the old one.
    /// </summary>
    private void C_UXPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Keeps Categories order and takes only items whose IsChecked is exactly true, so null and
        // false are both left out. Example: items with Ids 3, 7 and 9 where 7 and 9 are checked
        // give [7, 9].
        RuleFilter.Categories = Categories.Where(c => c.UX.IsChecked == true).ToList().ConvertAll(c => c.Id).ToObservableCollection();
    }


    /// <summary>
    /// Requires RuleFilter and its Categories to be set already, since each item's check state is
    /// read from that list.
    /// </summary>
    void GenerateCategories(ObservableCollection<ClassesViewModel>? classes)
    {
        if (classes == null) return;
        ObservableCollection<ClassesViewModel> cats = new ObservableCollection<ClassesViewModel>();

        foreach (var catsource in classes)
        {
            var source = catsource;
            ClassesViewModel cat = new ClassesViewModel();
            // The value returned by Tools.DeepClone, not the source item, is what gets checked and
            // added, so check marks are set on the items in Categories.
            cat = Tools.DeepClone(ref source);

            // FirstOrDefault yields 0 when the Id isn't in the filter, which is why the test below
            // looks for a positive value. Example: filter [4, 8] and an item with Id 8 gives 8 and
            // the item is checked; Id 5 gives 0 and it stays as cloned.
            int selectedCatId = RuleFilter.Categories.FirstOrDefault(c => c == cat.Id);
            // Only positive Ids can be pre-checked by this test; an item whose Id is 0 or negative
            // is never marked here.
            if (selectedCatId > 0)
            {
                cat.UX.IsChecked = true;
            }

            cats.Add(cat);
        }

        // Assigning through the property runs CategoriesChanged, which hooks the new items so
        // later checking updates the filter.
        Categories = cats;

    }


    /// <summary>
    /// Reacts to a choice in the type selector; it only changes visibility and does not itself
    /// write the type into RuleFilter.
    /// </summary>
    private void ConditionTypeSelectionControl_SelectionChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
    {
        if (sender is not ConditionTypeSelectionControl ctl) return;

        // Any selected value other than a KeyValueCheckPair keyed by ConditionType is ignored,
        // leaving visibility unchanged.
        if (ctl.SelectedValue is not KeyValueCheckPair<DorsaFen.ConditionType,string> condition) return;
        
        SetConditionsVisibility(condition.Key);
    }

    /// <summary>
    /// Shared by both the RuleFilter change callback and the selector handler, so both paths give
    /// the same layout for a given type.
    /// </summary>
    private void SetConditionsVisibility(DorsaFen.ConditionType? type)
    {
        // A null type leaves every control's visibility as it was.
        if (type == null) return;

        // Each case sets all thirteen controls, so the result depends only on the type and not on
        // what was shown before. In every listed case spPatterns is visible and spFilters
        // collapsed.
        switch (type)
        {
            // AI review prompts show patterns and the min and max count inputs, with document
            // categories and all status and type combo boxes hidden.
            case DorsaFen.ConditionType.AIReviewPrompt:

                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;

                break;
            // Document conditions add document categories, document status and document usage to
            // the patterns and count inputs.
            case DorsaFen.ConditionType.Document:

                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                break;
            // Same as Document except the min and max count inputs are hidden.
            case DorsaFen.ConditionType.DocumentClassificationCategory:

                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                break;
            // Field conditions show document categories, patterns and the count inputs, with all
            // combo boxes hidden.
            case DorsaFen.ConditionType.Field:


                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                break;
            // Like Field but with the count inputs hidden, leaving only document categories and
            // patterns.
            case DorsaFen.ConditionType.FieldValueClassificationCategory:

                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                break;
            // The only type that shows the min and max confidence inputs, together with
            // verification status and verification types; document categories and counts are
            // hidden.
            case DorsaFen.ConditionType.Verification:


                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                break;
            // Work item values show work item status and types plus the count inputs, with
            // document categories hidden.
            case DorsaFen.ConditionType.WorkItemValue:
                spDocCategories.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spFilters.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                spPatterns.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbDocStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerStatus.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbDocUsage.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbVerTypes.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                cmbWIStatus.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                cmbWITypes.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMaxConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMinConf.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                numMaxCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                numMinCount.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                break;
            // Any other type leaves visibility untouched, so the layout from the previous type
            // stays on screen.
            default:
                break;
        }
    }
}
