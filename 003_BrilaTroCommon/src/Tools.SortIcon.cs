/*
 * Maps a list's sort-icon state to a sort field and direction, and advances that state when a
 * column's sort command arrives. ToggleSortState gives the next icon state for a command string,
 * and Convert turns a state into the (field, direction) pair. The two methods share only the
 * SortIconState values.
 */
using BrilaTro.API;
using BrilaTro.Common.Converters;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;


namespace BrilaTro.Common;

public static partial class Tools
{
    /// <summary>
    /// Each of the twelve column states maps one to one onto its field and direction: six fields,
    /// each with two directions.
    /// </summary>
    public static (SortField, SortDirection) Convert(SortIconState sortstate)
    {
        // Values outside the declared members, such as a cast integer, also fall to the default
        // branch.
        switch (sortstate)
        {
            case SortIconState.IdAscending:
                return (SortField.Id, SortDirection.Ascending);

            case SortIconState.IdDescending:
                return (SortField.Id, SortDirection.Descending);

            case SortIconState.NameAscending:
                return (SortField.Name, SortDirection.Ascending);

            case SortIconState.NameDescending:
                return (SortField.Name, SortDirection.Descending);

            case SortIconState.DescriptionAscending:
                return (SortField.Description, SortDirection.Ascending);

            case SortIconState.DescriptionDescending:
                return (SortField.Description, SortDirection.Descending);

            case SortIconState.DateAscending:
                return (SortField.Date, SortDirection.Ascending);

            case SortIconState.DateDescending:
                return (SortField.Date, SortDirection.Descending);

            case SortIconState.StatusAscending:
                return (SortField.Status, SortDirection.Ascending);

            case SortIconState.StatusDescending:
                return (SortField.Status, SortDirection.Descending);

            case SortIconState.CategoryAscending:
                return (SortField.Category, SortDirection.Ascending);

            case SortIconState.CategoryDescending:
                return (SortField.Category, SortDirection.Descending);

            // None and unknown states fall back to newest first by date.
            default:
                // So a Date column behaves the same in two states: DateDescending gives (Date,
                // Descending), and the None that ToggleSortState returns after it also gives
                // (Date, Descending).
                return (SortField.Date, SortDirection.Descending);
        }
    }

    /// <summary>
    /// Each column cycles ascending, then descending, then none. Any other starting state,
    /// including another column's sort, restarts at ascending. An unknown command clears the sort.
    /// </summary>
    public static SortIconState ToggleSortState(this string command, SortIconState sortstate)
    {
        // Matching is exact and case-sensitive. Each inner switch knows only its own column's two
        // states, so NameDescending with "SortById" becomes IdAscending. Three SortById commands
        // from None run IdAscending, IdDescending, None.
        switch (command)
        {
            case "SortById":
                switch (sortstate)
                {
                    case SortIconState.IdAscending:
                        return SortIconState.IdDescending;

                    case SortIconState.IdDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.IdAscending;
                }

            case "SortByName":
                switch (sortstate)
                {
                    case SortIconState.NameAscending:
                        return SortIconState.NameDescending;

                    case SortIconState.NameDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.NameAscending;
                }

            case "SortByDescription":
                switch (sortstate)
                {
                    case SortIconState.DescriptionAscending:
                        return SortIconState.DescriptionDescending;

                    case SortIconState.DescriptionDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.DescriptionAscending;
                }

            case "SortByDate":
                switch (sortstate)
                {
                    case SortIconState.DateAscending:
                        return SortIconState.DateDescending;

                    case SortIconState.DateDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.DateAscending;
                }

            case "SortByCategory":
                switch (sortstate)
                {
                    case SortIconState.CategoryAscending:
                        return SortIconState.CategoryDescending;

                    case SortIconState.CategoryDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.CategoryAscending;
                }

            case "SortByStatus":
                switch (sortstate)
                {
                    case SortIconState.StatusAscending:
                        return SortIconState.StatusDescending;

                    case SortIconState.StatusDescending:
                        return SortIconState.None;

                    default:
                        return SortIconState.StatusAscending;
                }

            default:
                return SortIconState.None;
        }
    }
}
