/*
 * Colours a field by its training state. A null or unrecognised value, or a hierarchy node with no
 * record, gives gray. Otherwise trained gives green, training gives orange, and anything else
 * gives red.
 */
using BrilaTro.UI.Models;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using System;

namespace BrilaTro.UI.Converters
{
    public partial class TrainingColorConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
			if (value == null)
				return Colors.Gray;

			FieldInfoRec fld = null;

			if (value is FieldInfoHierarchy fldHir)
			{
				fld = fldHir.Rec;
			}
			else
            if (value is FieldInfoRec fld_)
            {
				fld = fld_;
			}

			if (fld == null)
                return Colors.Gray;

			// Trained is tested first, so a record flagged both trained and training shows green.
			if (fld.IsTrained)
				return Colors.Green;

			else
			if (fld.IsTraining)
				return Colors.Orange;

			else
				return Colors.Red;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
