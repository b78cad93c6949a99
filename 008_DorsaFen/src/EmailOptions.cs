/*
 * Email value settings with a Domain entry, empty by default, and a default substitution table
 * merged only when the base step left Substitution null.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;

namespace DorsaFen
{
    /// <summary>
    /// Email Options
    /// </summary>
    public class EmailOptions : BaseOption
    {
        /// <summary>
        /// used when probing the email address to set the domain
        /// </summary>
        private DepentantValue domain = new DepentantValue(nameof(Domain), "","Email address domain");
        public DepentantValue Domain
        {
            get => domain;
            set => SetProperty(ref domain, value);
        }
        /// <summary>
        /// add default substitutions
        /// </summary>
        public override void InitSubstitution()
        {
            base.InitSubstitution();
            if (Substitution != null)
                return;
            TryMergeSubstitution(new Dictionary<string, string>() 
            { 
                // remove
                {"(", string.Empty}, 
                {")",string.Empty}, 
                {"[",string.Empty}, 
                {"]",string.Empty},
                {"{",string.Empty},
                {"}",string.Empty},
                {"%",string.Empty},
                {"^",string.Empty},
                {"?",string.Empty},
                {"<",string.Empty},
                {">",string.Empty},
                {"'",string.Empty},
                {"\"",string.Empty},
                {"+",string.Empty},
                {"=",string.Empty},
                // fix typing errors
                {"/","l"},
                { "\\","l"},
                { "|","l"},
                { "!","l"},
                { ":","."},
                { ";","."},
                { ",","."},
                { "$","S"},
                { "#","@"},
                { "&","@"},
                { "*","@"}
            });
        }
    }
}
