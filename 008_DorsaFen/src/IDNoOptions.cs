using System.Collections.Generic;

namespace DorsaFen
{
    /// <summary>
    /// ID Number Options
    /// </summary>
    public class IDNoOptions : BaseNumericOptions
    {
        #region properties
        /// <summary>
        /// Digit0 to Digit20 give 21 index positions. Each DepentantValue is named from its
        /// property with nameof, so renaming a property also renames its stored name.
        /// </summary>
        private DepentantValue digit0 = new DepentantValue(nameof(Digit0), "", "Digit at index 0");
        /// <summary>
        /// Value of the digit at index 0
        /// </summary>
        public DepentantValue Digit0
        {
            get => digit0;
            // Replacing a digit's DepentantValue raises a change here; changing its Value raises
            // the change on that DepentantValue only.
            set => SetProperty(ref digit0, value);
        }
        private DepentantValue digit1 = new DepentantValue(nameof(Digit1), "", "Digit at index 1");
        /// <summary>
        /// Value of the digit at index 1
        /// </summary>
        public DepentantValue Digit1
        {
            get => digit1;
            set => SetProperty(ref digit1, value);
        }
        private DepentantValue digit2 = new DepentantValue(nameof(Digit2), "", "Digit at index 2");
        /// <summary>
        /// Value of the digit at index 2
        /// </summary>
        public DepentantValue Digit2
        {
            get => digit2;
            set => SetProperty(ref digit2, value);
        }
        private DepentantValue digit3 = new DepentantValue(nameof(Digit3), "", "Digit at index 3");
        /// <summary>
        /// Value of the digit at index 3
        /// </summary>
        public DepentantValue Digit3
        {
            get => digit3;
            set => SetProperty(ref digit3, value);
        }
        private DepentantValue digit4 = new DepentantValue(nameof(Digit4), "", "Digit at index 4");
        /// <summary>
        /// Value of the digit at index 4
        /// </summary>
        public DepentantValue Digit4
        {
            get => digit4;
            set => SetProperty(ref digit4, value);
        }
        private DepentantValue digit5 = new DepentantValue(nameof(Digit5), "", "Digit at index 5");
        /// <summary>
        /// Value of the digit at index 5
        /// </summary>
        public DepentantValue Digit5
        {
            get => digit5;
            set => SetProperty(ref digit5, value);
        }
        private DepentantValue digit6 = new DepentantValue(nameof(Digit6), "", "Digit at index 6");
        /// <summary>
        /// Value of the digit at index 6
        /// </summary>
        public DepentantValue Digit6
        {
            get => digit6;
            set => SetProperty(ref digit6, value);
        }
        private DepentantValue digit7 = new DepentantValue(nameof(Digit7), "", "Digit at index 7");
        /// <summary>
        /// Value of the digit at index 7
        /// </summary>
        public DepentantValue Digit7
        {
            get => digit7;
            set => SetProperty(ref digit7, value);
        }
        private DepentantValue digit8 = new DepentantValue(nameof(Digit8), "", "Digit at index 8");
        /// <summary>
        /// Value of the digit at index 8
        /// </summary>
        public DepentantValue Digit8
        {
            get => digit8;
            set => SetProperty(ref digit8, value);
        }
        private DepentantValue digit9 = new DepentantValue(nameof(Digit9), "", "Digit at index 9");
        /// <summary>
        /// Value of the digit at index 9
        /// </summary>
        public DepentantValue Digit9
        {
            get => digit9;
            set => SetProperty(ref digit9, value);
        }
        private DepentantValue digit10 = new DepentantValue(nameof(Digit10), "", "Digit at index 10");
        /// <summary>
        /// Value of the digit at index 10
        /// </summary>
        public DepentantValue Digit10
        {
            get => digit10;
            set => SetProperty(ref digit10, value);
        }
        private DepentantValue digit11 = new DepentantValue(nameof(Digit11), "", "Digit at index 11");
        /// <summary>
        /// Value of the digit at index 11
        /// </summary>
        public DepentantValue Digit11
        {
            get => digit11;
            set => SetProperty(ref digit11, value);
        }
        private DepentantValue digit12 = new DepentantValue(nameof(Digit12), "", "Digit at index 12");
        /// <summary>
        /// Value of the digit at index 12
        /// </summary>
        public DepentantValue Digit12
        {
            get => digit12;
            set => SetProperty(ref digit12, value);
        }
        private DepentantValue digit13 = new DepentantValue(nameof(Digit13), "", "Digit at index 13");
        /// <summary>
        /// Value of the digit at index 13
        /// </summary>
        public DepentantValue Digit13
        {
            get => digit13;
            set => SetProperty(ref digit13, value);
        }
        private DepentantValue digit14 = new DepentantValue(nameof(Digit14), "", "Digit at index 14");
        /// <summary>
        /// Value of the digit at index 14
        /// </summary>
        public DepentantValue Digit14
        {
            get => digit14;
            set => SetProperty(ref digit14, value);
        }
        private DepentantValue digit15 = new DepentantValue(nameof(Digit15), "", "Digit at index 15");
        /// <summary>
        /// Value of the digit at index 15
        /// </summary>
        public DepentantValue Digit15
        {
            get => digit15;
            set => SetProperty(ref digit15, value);
        }
        private DepentantValue digit16 = new DepentantValue(nameof(Digit16), "", "Digit at index 16");
        /// <summary>
        /// Value of the digit at index 16
        /// </summary>
        public DepentantValue Digit16
        {
            get => digit16;
            set => SetProperty(ref digit16, value);
        }
        private DepentantValue digit17 = new DepentantValue(nameof(Digit17), "", "Digit at index 17");
        /// <summary>
        /// Value of the digit at index 17
        /// </summary>
        public DepentantValue Digit17
        {
            get => digit17;
            set => SetProperty(ref digit17, value);
        }
        private DepentantValue digit18 = new DepentantValue(nameof(Digit18), "", "Digit at index 18");
        /// <summary>
        /// Value of the digit at index 18
        /// </summary>
        public DepentantValue Digit18
        {
            get => digit18;
            set => SetProperty(ref digit18, value);
        }
        private DepentantValue digit19 = new DepentantValue(nameof(Digit19), "", "Digit at index 19");
        /// <summary>
        /// Value of the digit at index 19
        /// </summary>
        public DepentantValue Digit19
        {
            get => digit19;
            set => SetProperty(ref digit19, value);
        }
        /// <summary>
        /// Index 20 is the last position with its own DepentantValue.
        /// </summary>
        private DepentantValue digit20 = new DepentantValue(nameof(Digit20), "", "Digit at index 20");
        /// <summary>
        /// Digit value at index 20
        /// </summary>
        public DepentantValue Digit20
        {
            get => digit20;
            set => SetProperty(ref digit20, value);
        }
        #endregion
        #region functions
        public override void Init()
        {
            var hadSubstitution = Substitution != null;
            base.Init();
            // A table the options already held is kept. Otherwise brackets, braces and hyphens are
            // deleted on top of the numeric defaults the base step merged, so "(123)-456" becomes
            // "123456".
            if(!hadSubstitution)
                TryMergeSubstitution(new Dictionary<string, string>()
                {
                    {"(","" },
                    {")","" },
                    {"-","" },
                    {"[","" },
                    {"]","" },
                    {"{","" },
                    {"}","" }
                });
        }
        public override List<DepentantValue> GetDependencies()
        {
            // The order is the base entries, then the inherited Country, then the digits in index
            // order from 0 to 20.
            var dep = base.GetDependencies();
            CheckAddDep(dep, Country);
            CheckAddDep(dep, Digit0);
            CheckAddDep(dep, Digit1);
            CheckAddDep(dep, Digit2);
            CheckAddDep(dep, Digit3);
            CheckAddDep(dep, Digit4);
            CheckAddDep(dep, Digit5);
            CheckAddDep(dep, Digit6);
            CheckAddDep(dep, Digit7);
            CheckAddDep(dep, Digit8);
            CheckAddDep(dep, Digit9);
            CheckAddDep(dep, Digit10);
            CheckAddDep(dep, Digit11);
            CheckAddDep(dep, Digit12);
            CheckAddDep(dep, Digit13);
            CheckAddDep(dep, Digit14);
            CheckAddDep(dep, Digit15);
            CheckAddDep(dep, Digit16);
            CheckAddDep(dep, Digit17);
            CheckAddDep(dep, Digit18);
            CheckAddDep(dep, Digit19);
            CheckAddDep(dep, Digit20);

            return dep;
        }
    }
    #endregion
}
