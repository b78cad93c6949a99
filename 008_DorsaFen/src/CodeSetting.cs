/*
 * Holds a code language, import namespaces, assembly references and a code text for a script or
 * workflow setting. Init supplies the default import list when Imports is null. The Merge methods
 * add missing entries and then call Cleanup, which replaces both collections with de-duplicated
 * ones.
 */
using BrilaTro.API;
using DorsaFen;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DorsaFen
{
    public class CodeSetting : BindableBase
    {
        private CodeLanguage _language;

        public CodeLanguage Language
        {
            get { return _language; }
            set { SetProperty(ref _language, value); }
        }

        private ObservableCollection<string> imports;

        public ObservableCollection<string> Imports
        {
            get { return imports; }
            set { SetProperty(ref imports, value); }
        }

        private ObservableCollection<string> assemblies = new();

        public ObservableCollection<string> Assemblies
        {
            get { return assemblies; }
            set { SetProperty(ref assemblies, value); }
        }



        /// <summary>
        /// Init copies this list into a new ObservableCollection, so later edits to Imports do not
        /// change the shared static defaults.
        /// </summary>
        internal static List<string> defaultimports = new List<string>()
        {
            "System",
            "System.IO",
            "System.Collections.Generic",
            "System.Linq",
            "System.Threading.Tasks",
            "System.Text",
            "System.Text.RegularExpressions",
            "System.Net",
            "System.Net.Http"
        };



        public void Init()
        {
            if (Imports == null)
            {
                Imports = new ObservableCollection<string>(defaultimports);
            }
        }

        public virtual void Cleanup()
        {
            Imports = Imports?.Distinct().ToObservableCollection();
            Assemblies = Assemblies?.Distinct().ToObservableCollection();
        }

        /// <summary>
        /// Does nothing while Imports is null, so Init must run first for a merge to take effect. A
        /// null imports argument throws when enumerated. The trailing Cleanup also rebuilds
        /// Assemblies, not just Imports.
        /// </summary>
        public virtual void MergeImports(IEnumerable<string> imports)
        {
            if (Imports == null)
            {
                return;
            }

            foreach (var item in imports)
            {
                if (!Imports.Contains(item))
                {
                    Imports.Add(item);
                }
            }
            Cleanup();
        }

        /// <summary>
        /// Unlike Imports, Assemblies starts as an empty collection, so this merge works without
        /// Init. It ends with the same Cleanup of both collections.
        /// </summary>
        public virtual void MergeAssemblies(IEnumerable<string> assemblies)
        {
            if (Assemblies == null)
            {
                return;
            }

            foreach (var item in assemblies)
            {
                if (!Assemblies.Contains(item))
                {
                    Assemblies.Add(item);
                }
            }
            Cleanup();
        }
        /// <summary>
        /// The default text is a sample wrapped in a block comment, so it contains no active
        /// statements until edited.
        /// </summary>
        private string code = "\r\n/*\r\n    //Fibonacci in recursive C# 9.0 with relational pattern matching\r\n    int Fibonacci(int n) => n switch\r\n    {\r\n        <= 0 => 0,\r\n        <= 1 => 1,\r\n        _ => Fibonacci(n - 1) + Fibonacci(n - 2)\r\n    };\r\n    return Fibonacci(5);\r\n*/\r\n";

        public string Code
        {
            get { return code; }
            set { SetProperty(ref code, value); }
        }

    }
}
