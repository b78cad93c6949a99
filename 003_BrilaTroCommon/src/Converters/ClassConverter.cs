/*
 * Resolves a class id, read from several kinds of view models, into the matching entry of a
 * bindable Classes collection, and maps an entry back to its id. ClassToStringConverter reuses
 * that lookup to build a "Name <Id>" label. Classes is a dependency property so that it can be
 * bound in XAML, and until it is set every lookup yields null.
 */
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;


public partial class ClassToStringConverter : ClassConverter
{
    public override object Convert(object value, System.Type targetType, object parameter, string language)
    {
        // Any value that does not resolve, null included, becomes an empty string; for example
        // Name "Invoice" with Id 7 gives "Invoice <7>".
        if (base.Convert(value, targetType, parameter, language) is not ClassesViewModel c) return string.Empty;
        return $"{c.Name} <{c.Id}>";
    }
	
	
}
public partial class ClassConverter : DependencyObject, IValueConverter
{
    public static readonly DependencyProperty ClassesProperty =
       DependencyProperty.Register("Classes", typeof(ICollection<ClassesViewModel>), typeof(ClassConverter), new PropertyMetadata(null));

    public System.Collections.Generic.ICollection<ClassesViewModel> Classes
    {
        get { return (System.Collections.Generic.ICollection<ClassesViewModel>)GetValue(ClassesProperty); }
        set { SetValue(ClassesProperty, value); }
    }
    public virtual object Convert(object value, System.Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return value;
        }

        ClassesViewModel item = null;

        if (Classes is not null)
        {
            if (value is int classId)
            {
                item = Classes.FirstOrDefault(c => c.Id == classId);
            }
            else if (value is ParameterDefViewModel paramViewModel)
            {
                item = Classes.FirstOrDefault(c => c.Id == paramViewModel.ClassId);
            }
            else if (value is DocumentViewModel docViewModel)
            {
                item = Classes.FirstOrDefault(c => c.Id == docViewModel.ClassId);
            }
            else if (value is DocumentParameterViewModel docParamViewModel)
            {
                // The id comes from the ClassId of the document parameter's own ParamDef.
                item = Classes.FirstOrDefault(c => c.Id == docParamViewModel.ParamDef.ClassId);
            }
            else if (value is ICollection<string> dataViewSourceIds)
            {
                if (dataViewSourceIds.Count > 0)
                {
                    // Only the first id in the collection is used, parsed as an integer; for
                    // example ["12","30"] looks up class 12. A non-numeric first id makes
                    // Convert.ToInt32 throw a FormatException.
                    item = Classes.FirstOrDefault(c => c.Id == System.Convert.ToInt32(dataViewSourceIds.FirstOrDefault()));
                }
            }

        }


        if (item is null) { return null; }
        return item;
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, string language)
    {
        // Only a ClassesViewModel maps back, to its Id; anything else becomes null.
        if (value is ClassesViewModel cvm)
        {
            return cvm.Id;
        }
        return null;

    }
}
