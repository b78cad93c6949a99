/*
 * Passes ObservableCollection values through Tools.ConvertObservableCollection. Towards the view
 * it uses object as the element type, and on the way back it takes the element type from the
 * binding's target type. Other values, and null, pass through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Helpers.Converters
{
    public class ObservableCollectionConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            if (value == null)
            {
                return value;
            }

            Type type = value.GetType().UnderlyingSystemType;
            // The runtime type's name is matched case-insensitively, so any type whose name
            // contains the text matches, such as ObservableCollection`1.
            if (type.Name.ToLower().Contains("observablecollection"))
            {
                return Tools.ConvertObservableCollection(
                    System.Convert.ChangeType(value, type), type, typeof(object), true);
            }

            return value;
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            string language)
        {
            // Only an ObservableCollection<object>, or a subclass of it, continues past this
            // switch.
            switch (value)
            {
                case ObservableCollection<object> e:
                    break;

                default:
                    return value;
            }

            if (targetType == null)
            {
                return value;
            }

            Type type = value.GetType().UnderlyingSystemType;
            // targetType must be a constructed generic type. For example,
            // ObservableCollection<string> gives string, while a non-generic type makes First
            // throw InvalidOperationException.
            Type typeObs = targetType.GenericTypeArguments.First();

            if (type.Name.ToLower().Contains("observablecollection"))
            {
                return Tools.ConvertObservableCollection(
                    System.Convert.ChangeType(value, type), type, typeObs, true);
            }

            return value;
        }
    }
}
