/*
 * Builds tooltip text for a DocumentViewModel's training status, checking label definitions first
 * and then the number of labelled fields, with singular or plural wording.
 */
using Microsoft.UI.Xaml.Data;
using System;
using BrilaTro.API;

namespace BrilaTro.Common.Converters;

public class DocumentTrainingStatusTooltipConverter: IValueConverter
{
	public object Convert(object value, Type targetType, object? parameter, string? language)
	{
		if(value is DocumentViewModel doc)
		{
			// Null counts are treated as zero; a negative count, or a value that is not a
			// DocumentViewModel, falls through to null.
			if((doc.TrainingFieldCount ?? 0) == 0) { return "No label definitions"; }
			if((doc.TrainedParametersCount ?? 0) == 0) { return "Not labelled"; }
			if(doc.TrainedParametersCount == 1) { return $"{doc.TrainedParametersCount} field labelled"; }
			
			if(doc.TrainedParametersCount > 1) { return $"{doc.TrainedParametersCount} fields labelled"; }
		}
		return null;
	}

	public object ConvertBack(object value, Type targetType, object? parameter, string? language)
	{
		throw new NotImplementedException();
	}

}
