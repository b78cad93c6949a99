/*
 * Decides whether a control tied to a service type is shown. The value is resolved to a service
 * type, and to a ParameterDefViewModel when one is given. The action text comes from a string
 * converter parameter or from a Button's string CommandParameter, and it may list several actions
 * separated by '|'. The control is visible when Tools.CanDoService allows at least one of them,
 * and SimpleView can hide it outright.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System.Linq;

namespace BrilaTro.Common.Converters;

public class ServiceTypeVisibilityConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return Tools.MakeVisibility(false);
        }
        // Any exception thrown during resolution or the permission checks is swallowed, and the
        // control is collapsed.
        try
        {
            var ctx = Tools.GetContext();
            ServiceTypeViewModel? svc = null;
            ParameterDefViewModel? pd = null;
            switch (value)
            {
                case int stid:
                    {
                        svc = ctx?.GetServiceType(stid);
                        break;
                    }
                case ParameterDefViewModel pdvm:
                    {
                        pd = pdvm;
                        svc = ctx?.GetServiceType(pdvm.ServiceTypeId);
                        break;
                    }
                case ServiceTypeViewModel stvm:
                    {
                        svc = stvm;
                        break;
                    }
            }

            // Get the actiion from the optional parameter and check that it is in the Actions
            string? action = null;
            // Converter Parameter.
            if (parameter is string pt)
            {
                action = pt;
            }
            // Command Parameter.
            else if (parameter is Microsoft.UI.Xaml.Controls.Button b && b.CommandParameter is string cp)
            {
                action = cp;
            }
            // A null action gives an empty span, so the loop does not run and show stays false.
            var span = action.AsSpan();
            bool show = false;
            // i advances past each '|' by hand. For "A||B|" the slices are "A", an empty one that
            // is skipped, then "B"; the trailing '|' ends the loop, since i then equals the
            // length.
            for (int i = 0; i < span.Length;)
            {
                int pos = span[i..].IndexOf('|');
                ReadOnlySpan<char> slice;
                if (pos == -1)
                {
                    slice = span[i..].Trim();
                    i = span.Length;
                }
                else
                {
                    slice = span[i..(i + pos)].Trim();
                    i = i + pos + 1;
                }
                if (slice.IsEmpty)
                {
                    continue;
                }
                var action2 = slice.ToString();
                // SimpleView collapses the control at once when Tools.IsSimpleView is set,
                // whatever the other tokens say; otherwise the token is ignored.
                if (action2 == "SimpleView")
                {
                    if(!Tools.IsSimpleView)
                    {
                        continue;
                    }
                    return Visibility.Collapsed;
                }

                // The results are ORed, so one allowed action is enough: "A|B" is shown when
                // either A or B may be done.
                show |= Tools.CanDoService(ctx, null, pd, svc, action2);
            }
            return Tools.MakeVisibility(show);
        }
        catch
        {

        }
        return Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotImplementedException();
}
