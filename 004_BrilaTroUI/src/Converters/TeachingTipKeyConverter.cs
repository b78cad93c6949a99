/*
 * Maps the bound view, wizard type or project view model to a teaching-tip key string, and returns
 * null wherever no tip applies. The value's runtime type picks the branch. A documents view is
 * keyed by its navigation filter usage, and each WizardType maps to its own key. A project view
 * model is keyed by whether it is new. The service parameter definitions and project categories
 * views have fixed keys. Any view hosted as a wizard, and any unmatched type, gives null.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Data;
using System;
using ProjectViewModel = BrilaTro.UI.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.Converters
{
    public partial class TeachingTipKeyConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            // Returning the value itself yields null.
            if (value == null)
                return value;

            if (value is DocumentsView docview)
            {
                // A wizard-hosted documents view gets no key here. Wizard keys come only from a
                // bound WizardType value.
                if (docview.IsWizard)
                    return null;

                // This guard lets the next line read FilterUsage without null checks.
                if (docview.VM?.NavigationParameter == null)
                    return null;

                var filter = docview.VM.NavigationParameter.FilterUsage;
                // Usages other than the four listed cases fall through to null.
                if (filter != null)
                {
                    switch (filter) 
                    {
                        case UsageType.Training:
                            return "docstraining";

                        case UsageType.Inbox:
                            return "docsinbox";

                        case UsageType.Outbox:
                            return "docsoutbox";

                        case UsageType.Definition:
                            return "docsdefinition";

                    }
                }
                return null;
            }

            if (value is WizardType wiztype)
            {
                // Each listed WizardType has its own key, and a member not listed returns null
                // below.
                switch (wiztype)
                {
                    case WizardType.Analyzer:
                        return "wizardanalysis";

                    case WizardType.BusinessUnits:
                        return "wizardbusinessunits";

                    case WizardType.Categories:
                        return "wizardcategories";

                    case WizardType.Class:
                        return "wizardclass";

                    case WizardType.Definition:
                        return "wizarddefinition";

                    case WizardType.Dependency:
                        return "wizarddependency";

                    case WizardType.GlCodes:
                        return "wizardglcodes";

                    case WizardType.Labelling:
                        return "wizardlabelling";

                    case WizardType.PurchaseOrder:
                        return "wizardpurchaseorders";

                    case WizardType.PurchaseOrderItem:
                        return "wizardpurchaseorderitems";

                    case WizardType.Service:
                        return "wizardservice";

                    case WizardType.Training:
                        return "wizardtraining";

                    case WizardType.Vendor:
                        return "wizardvendors";

                    case WizardType.Verification:
                        return "wizardverification";
                }
                return null;
            }

            if (value is ProjectViewModel projectvm)
            {
                // A project view model without a navigation parameter gets no key.
                if (projectvm.NavigationParameter != null)  
                { 
                    if (projectvm.NavigationParameter.IsNew)
                        return "newprojectcontainer";
                    else
                        return "projectcontainer";
                }
                return null;
            }

            // The service parameter definitions and project categories views are matched only
            // here. TeachingTipNameConverter returns null for them.
            if (value is ServiceParamDefsView svcview)
            {
                if (svcview.IsWizard)
                    return null;
                return "serviceparamdefs";
            }

            if (value is ProjectCategoriesView projectcatview)
            {
                if (projectcatview.IsWizard)
                    return null;
                return "categories";
            }
            // Every other value type has no teaching tip.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
