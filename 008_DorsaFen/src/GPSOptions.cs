/*
 * GPS coordinate settings on top of the culture settings, whose InitSubstitution merges a shared
 * table of look-alike characters only when the base step left Substitution null.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;

namespace DorsaFen
{
    /// <summary>
    /// GPS Options
    /// </summary>
    public class GPSOptions : CultureBasedOptions
    {
        #region properties
        /// <summary>
        /// Replacement for numbers used to standardize a region
        /// </summary>
        public static Dictionary<string, string> DefaultNumericReplacements = new Dictionary<string, string> {
                            { "°","º"},
                            { "o","º"},
                            { "''","\" "},
                            { "'","' "},
                            { "\"","\" "},
                            { "O","0"},
                            { "D","0"},
                            { "I","1"},
                            { "i","1"},
                            { "\\","1"},
                            { "|","1"},
                            { "!","1"},
                            { "l","1"},
                            { "L","1"},
                            { "Z","2"},
                            { "z","2"},
                            { "b","6"},
                            { "e","6"},
                            { "G","6"},
                            { "T","7"},
                            { "P","8"},
                            { "g","8"},
                            { "B","8"},
                            { "R","8"},
                            { "r","8"},
                            { "?","9"},
                            { "q","9"},
                            { "/","7"}
                        };

        #endregion
        #region functions
        public override void InitSubstitution()
        {
            base.InitSubstitution();
            if (Substitution != null)
                return;
            // DefaultNumericReplacements is a public static dictionary, so a change to it affects
            // what every later instance merges. Its pairs turn degree marks and 'o' into 'º', pad
            // quote marks with a trailing space, and map letters and symbols that resemble digits,
            // such as 'O' and 'D' to '0', 'l' and '|' to '1', and 'B' and 'g' to '8'.
            TryMergeSubstitution(DefaultNumericReplacements);
        }
        #endregion
    }
}
