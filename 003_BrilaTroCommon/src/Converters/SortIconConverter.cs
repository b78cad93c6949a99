/*
 * Chooses the header icon for a sortable list column from the current sort state and the column
 * named by the converter parameter. A column gets a direction icon only when the state's field
 * matches its lowercase name; every other column, and every unhandled state, shows Filter.
 */
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.Converters;

/// <summary>
/// Values from None to CategoryDescending run 0 to 12. The aliases below share these values, so an
/// alias lands in the case of the member it equals.
/// </summary>
public enum SortIconState
{
    None,
    IdAscending,
    IdDescending,
    NameAscending,
    NameDescending,
    DescriptionAscending,
    DescriptionDescending,
    DateAscending,
    DateDescending,
    StatusAscending,
    StatusDescending,
    CategoryAscending,
    CategoryDescending,
    // Direction-only names of the list controls and action sheets: they sort by name (their XAML asks the icon for "name").
    Unset = None,
    Neutral = None,
    Ascending = NameAscending,
    SortUp = NameAscending,
    Descending = NameDescending,
    Desc = NameDescending,
    SortDown = NameDescending,
    // ProjectsViewModel's names.
    SortByIdAsc = IdAscending,
    SortByNameAsc = NameAscending,
    SortByNameDesc = NameDescending,
    SortByDateAsc = DateAscending,
    SortByDateDesc = DateDescending
}

public class SortIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The value must unbox to SortIconState; a null or incompatible value throws here instead
        // of falling back to Filter.
        var state = (SortIconState)value;
        // Filter is both the starting value and the answer for any state without a case.
        FontAwesomeIconSolid icon = FontAwesomeIconSolid.Filter;
        var p = parameter as string;
        switch (state)
        {
            case SortIconState.None:
                {
                    icon = FontAwesomeIconSolid.Filter;
                    break;
                }
            // Id: ascending uses AlternateSortNumericUp and descending uses SortNumericUp, but
            // only for the "id" column.
            case SortIconState.IdAscending:
                {
                    if (p == "id")
                    {
                        icon = FontAwesomeIconSolid.AlternateSortNumericUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.IdDescending:
                {
                    if (p == "id")
                    {
                        icon = FontAwesomeIconSolid.SortNumericUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            // Name and description, below, share one pair: ascending is SortAlphabeticalUp and
            // descending is AlternateSortAlphabeticalUp.
            case SortIconState.NameAscending:
                {
                    // The match is exact and case-sensitive, so a parameter of "Name" shows
                    // Filter.
                    if (p == "name")
                    {
                        icon = FontAwesomeIconSolid.SortAlphabeticalUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.NameDescending:
                {
                    if (p == "name")
                    {
                        icon = FontAwesomeIconSolid.AlternateSortAlphabeticalUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            // Date, and category below, share SortAmountUp for ascending and AlternateSortAmountUp
            // for descending. With state DateAscending, a "date" column gets SortAmountUp while a
            // "name" column gets Filter.
            case SortIconState.DateAscending:
                {
                    if (p == "date")
                    {
                        icon = FontAwesomeIconSolid.SortAmountUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.DateDescending:
                {
                    if (p == "date")
                    {
                        icon = FontAwesomeIconSolid.AlternateSortAmountUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.DescriptionAscending:
                {
                    if (p == "description")
                    {
                        icon = FontAwesomeIconSolid.SortAlphabeticalUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.DescriptionDescending:
                {
                    if (p == "description")
                    {
                        icon = FontAwesomeIconSolid.AlternateSortAlphabeticalUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.CategoryAscending:
                {
                    if (p == "category")
                    {
                        icon = FontAwesomeIconSolid.SortAmountUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.CategoryDescending:
                {
                    if (p == "category")
                    {
                        icon = FontAwesomeIconSolid.AlternateSortAmountUp;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            // Status uses play for ascending and pause for descending, the same pair
            // SortPDIconConverter uses.
            case SortIconState.StatusAscending:
                {
                    if (p == "status")
                    {
                        icon = FontAwesomeIconSolid.play;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
            case SortIconState.StatusDescending:
                {
                    if (p == "status")
                    {
                        icon = FontAwesomeIconSolid.pause;
                    }
                    else
                    {
                        icon = FontAwesomeIconSolid.Filter;
                    }
                    break;
                }
        }
        return icon;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
