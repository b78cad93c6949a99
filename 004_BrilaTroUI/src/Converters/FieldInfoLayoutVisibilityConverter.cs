/*
 * Decides a field's visibility from its layout and deleted state. The parameter string holds
 * Layout names separated by '|', with flag characters mixed in anywhere. The string is scanned for
 * the flags, stripped of them, split and parsed into Layout values. A chain of checks then sets
 * the result, and each check can only turn it on if earlier ones left it off. '!' negates the
 * outcome at the end, and Tools.MakeVisibility turns the boolean into a Visibility.
 */
using BrilaTro.Common;
using BrilaTro.UI.Models;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;
using System.Linq;
using DorsaFen;
using BrilaTro.API;
using CommunityToolkit.WinUI.Controls;
using Windows.Devices.HumanInterfaceDevice;
using BrilaTro.Helpers;

namespace BrilaTro.UI.Converters
{
	public partial class FieldInfoLayoutVisibilityConverter : IValueConverter
	{
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            // invert holds the boolean that is finally handed to MakeVisibility.
            bool invert = false;
            bool not = false;
            List<Layout> layouts = new List<Layout>();
            FieldInfoHierarchy fldHir = null;
            FieldInfoRec rec = null;
            if (value is FieldInfoHierarchy fldHir_)
            {
                fldHir = fldHir_;
                rec = fldHir_.Rec;
            }
            else
            if (value is FieldInfoRec rec_)
                rec = rec_;

            bool singular = false;
            bool multiple = false;
            bool noghost = false;
            bool deleted = false;
            // '^' tests the parent's layout, '-' counts deleted records, '*' counts non-deleted
            // records, '!' negates the result and '~' skips the test of the record's own layout.
            if (parameter is string layoutsstr)
            {
                var layoutsspan = layoutsstr.AsSpan();
                singular = layoutsspan.Contains('^');
                deleted = layoutsspan.Contains('-');
                multiple = layoutsspan.Contains('*');
                not = layoutsspan.Contains('!');
                noghost = layoutsspan.Contains('~');

                // Create a buffer the same length as the original span
                Span<char> buffer = new char[layoutsspan.Length];
                int index = 0;
                // The flag characters are dropped wherever they appear. For example, "!^Row" sets
                // not and singular and leaves "Row" to split.
                foreach (char c in layoutsspan)
                {
                    if (c != '^' && c != '-' && c != '*' && c != '!' && c != '~')
                        buffer[index++] = c;
                }

                // Slice off only the characters that were copied
                var cleaned = buffer.Slice(0, index);

                // Manual split using MemoryExtensions.IndexOf
                int start = 0;
                // Empty segments are skipped, so "|Row|" yields the single layout Row. A string
                // made only of flags leaves the list empty.
                while (start < cleaned.Length)
                {
                    int pipeIndex = cleaned.Slice(start).IndexOf('|');
                    ReadOnlySpan<char> part;
                    if (pipeIndex == -1)
                    {
                        part = cleaned.Slice(start);
                        start = cleaned.Length;
                    }
                    else
                    {
                        part = cleaned.Slice(start, pipeIndex);
                        start += pipeIndex + 1;
                    }
                    // Add the part to the list after converting back into a string.
                    if (!part.IsEmpty)
                    {
						// Enum.Parse is case-sensitive here and throws ArgumentException on an
						// unknown name, so every segment must spell a Layout member exactly.
						layouts.Add(Enum.Parse<Layout>(part.ToString()));
                    }
                }
            }

            if (singular)
            {
                // This check needs a hierarchy node with a parent record. A plain FieldInfoRec
                // value never satisfies '^'.
                if (fldHir?.Parent?.Rec != null && layouts.Contains(fldHir.Parent.Rec.Layout))
                {
                    invert = true;
                }
            }

            // '~' turns off this own-layout test, so only the parent and deleted flags can still
            // make the field visible.
            if (!noghost && invert == false && rec != null && layouts.Contains(rec.Layout))
            {
                invert = true;

            }

            // With '-' and no layout match, the result follows the record's deleted flag.
            if (deleted && !invert && rec != null)
            {
                invert = rec.IsDeleted;
            }

            // With '*', a non-deleted record shows. If both '-' and '*' are given, every record
            // with no layout match shows.
            if (multiple && !invert && rec != null)
            {
                invert = !rec.IsDeleted;
            }

            // Negation runs after all the checks. For example, "!Row" on a Row record gives false.
            if (not) 
            {
                invert = !invert;
            }

            return Helpers.Tools.MakeVisibility(invert);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
	}
}
