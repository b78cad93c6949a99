/*
 * Shows the trimmed name of one category, picked by id from a bound collection, in a selectable
 * TextBlock hosted as this presenter's content. The Categories, Id and Doc dependency properties
 * each re-run the lookup when they change, and the result is also published through Value.
 * Whichever of Id or Doc was set last decides which id is shown. The presenter's font and
 * foreground settings are copied onto the inner TextBlock as they change.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Common.Controls
{
    public class CategoriesDisplayControl : ContentPresenter
    {
        /// <summary>
        /// Inner TextBlock that holds all displayed text; the property callbacks and Update write
        /// to it directly.
        /// </summary>
        internal TextBlock txt;

        public CategoriesDisplayControl()
        {
            txt = new TextBlock()
            {
                Foreground = (Application.Current.Resources["ThemeColor"] as SolidColorBrush)!,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Left,
                IsTextSelectionEnabled = true
            };
            Content = txt;
            // These callbacks fire only on later changes, so the TextBlock keeps its own font
            // defaults and the ThemeColor brush until the matching property on this control is
            // changed.
            RegisterPropertyChangedCallback(FontSizeProperty, DependencyPropertyChanged);
            RegisterPropertyChangedCallback(FontStyleProperty, DependencyPropertyChanged);
            RegisterPropertyChangedCallback(FontFamilyProperty, DependencyPropertyChanged);
            RegisterPropertyChangedCallback(FontWeightProperty, DependencyPropertyChanged);
            RegisterPropertyChangedCallback(FontStretchProperty, DependencyPropertyChanged);
            RegisterPropertyChangedCallback(ForegroundProperty, DependencyPropertyChanged);
        }
        /// <summary>
        /// Shared by all six font and foreground registrations; it compares the changed property
        /// with each one in turn and copies only the matching value to txt.
        /// </summary>
        public static void DependencyPropertyChanged(DependencyObject d, DependencyProperty e)
        {
            if(d is CategoriesDisplayControl cs)
            {
                if(e == FontSizeProperty)
                {
                    cs.txt.FontSize = cs.FontSize;
                }
                if (e == FontStyleProperty)
                {
                    cs.txt.FontStyle = cs.FontStyle;
                }
                if (e == FontFamilyProperty)
                {
                    cs.txt.FontFamily = cs.FontFamily;
                }
                if (e == FontWeightProperty)
                {
                    cs.txt.FontWeight = cs.FontWeight;
                }
                if (e == FontStretchProperty)
                {
                    cs.txt.FontStretch = cs.FontStretch;
                }
                if (e == ForegroundProperty)
                {
                    cs.txt.Foreground = cs.Foreground;
                }
            }
        }
        /// <summary>
        /// Returns early with empty text for a null or empty collection or an unmatched id; only a
        /// match writes both txt.Text and Value.
        /// </summary>
        public void Update(ObservableCollection<ClassesViewModel> classes, int? id)
        {
            if (classes == null || classes.Count == 0)
            {
                txt.Text = "";
                return;
            }
            // With classes holding one item { Id 1, Name " Math " }, id 1 gives the text "Math",
            // while id 2 gives "" through the null check below.
            ClassesViewModel? currentCat = classes.FirstOrDefault(c => c.Id == id);
            if (currentCat is null)
            {
                txt.Text = "";
                return;
            }
            txt.Text = currentCat.Name.Trim();
            Value = currentCat.Name.Trim();
        }
        public ObservableCollection<ClassesViewModel> Categories
        {
            get => (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty);
            set => SetValue(CategoriesProperty, value);
        }
        public static void CategoriesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesDisplayControl c)
            {
                if(e.NewValue is ObservableCollection<ClassesViewModel> classes)
                {
                    // This looks up the Id property, or Doc.ClassId when Id is null, so a name shown
                    // from Doc is replaced by the Id lookup when Id is set.
                    c.Update(classes, c.Id ?? c.Doc?.ClassId);
                }
            }
        }
        public int? Id
        {
            get => (int?)GetValue(IdProperty);
            set => SetValue(IdProperty, value);
        }
        /// <summary>
        /// A cleared Id arrives as null rather than as a boxed int, so it takes the else branch and
        /// blanks the text without falling back to Doc.
        /// </summary>
        public static void IdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesDisplayControl c)
            {
                if (e.NewValue is int cat)
                {
                    // Categories may still be null if Id is set first; Update then clears the
                    // text, and the later Categories change redoes the lookup.
                    c.Update(c.Categories, cat);
                }
                else
                {
                    c.txt.Text = "";
                }
            }
        }
        public DocumentViewModel Doc
        {
            get => (DocumentViewModel)GetValue(DocProperty);
            set => SetValue(DocProperty, value);
        }
        /// <summary>
        /// Uses only Doc.ClassId and ignores Id, so with Id 5 and then a Doc whose ClassId is 3,
        /// the control shows category 3.
        /// </summary>
        public static void DocChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CategoriesDisplayControl c)
            {
                if (e.NewValue is DocumentViewModel doc)
                {
                    c.Update(c.Categories, doc?.ClassId);
                }
                else
                {
                    c.txt.Text = "";
                }
            }
        }
        /// <summary>
        /// Output-only property: it has no change callback, and the control writes it only when
        /// Update finds a match.
        /// </summary>
        public string Value
        {
            get => (string)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
        /// <summary>
        /// All three inputs default to null, so no callback runs until a binding or setter assigns
        /// a value.
        /// </summary>
        public static readonly DependencyProperty CategoriesProperty = DependencyProperty.Register("Categories", typeof(ObservableCollection<ClassesViewModel>), typeof(CategoriesDisplayControl), new PropertyMetadata(null, CategoriesChanged));
        public static readonly DependencyProperty IdProperty = DependencyProperty.Register("Id", typeof(int?), typeof(CategoriesDisplayControl), new PropertyMetadata(null, IdChanged));
        public static readonly DependencyProperty DocProperty = DependencyProperty.Register("Doc", typeof(DocumentViewModel), typeof(CategoriesDisplayControl), new PropertyMetadata(null, DocChanged));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(string), typeof(CategoriesDisplayControl), new PropertyMetadata(null));
    }
}
