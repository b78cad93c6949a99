/*
 * Returns a teaching-tip name beginning with "TipHelp" for a documents view, wizard type or
 * project view model. It follows the same branching as TeachingTipKeyConverter. Wizard-hosted
 * documents views, unlisted usages or wizard types, and a missing navigation parameter all give
 * null. It has no cases for the service parameter definitions or project categories views, so
 * those return null here.
 */
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Data;
using System;
using ProjectViewModel = BrilaTro.UI.ViewModels.ProjectViewModel;

namespace BrilaTro.UI.Converters
{
    public partial class TeachingTipNameConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            if (value == null)
                return value;

            if (value is DocumentsView docview)
            {
                if (docview.IsWizard)
                    return null;

                // The null-conditional chain turns a missing VM or NavigationParameter into a null
                // filter, which returns null just as the key converter's explicit guard does.
                var filter = docview.VM?.NavigationParameter?.FilterUsage;
                if (filter != null)
                {
                    // Only these four usages have names, and any other value returns null after
                    // the switch.
                    switch (filter)
                    {
                        case UsageType.Training:
                            return "TipHelpDocsTraining";

                        case UsageType.Inbox:
                            return "TipHelpDocsInbox";

                        case UsageType.Outbox:
                            return "TipHelpDocsOutbox";

                        case UsageType.Definition:
                            return "TipHelpDocsDefinition";

                    }
                }
                return null;
            }

            if (value is WizardType wiztype)
            {
                // A WizardType not listed here returns null after the switch.
                switch (wiztype)
                {
                    case WizardType.Analyzer:
                        return "TipHelpWizardAnalysis";

                    case WizardType.BusinessUnits:
                        return "TipHelpWizardBusinessUnits";

                    case WizardType.Categories:
                        return "TipHelpWizardCategories";

                    case WizardType.Class:
                        return "TipHelpWizardClass";

                    case WizardType.Definition:
                        return "TipHelpWizardDefinition";

                    case WizardType.Dependency:
                        return "TipHelpWizardDependency";

                    case WizardType.GlCodes:
                        return "TipHelpWizardGlCodes";

                    case WizardType.Labelling:
                        return "TipHelpWizardLabelling";

                    case WizardType.PurchaseOrder:
                        return "TipHelpWizardPurchaseOrders";

                    case WizardType.PurchaseOrderItem:
                        return "TipHelpWizardPurchaseOrderItems";

                    case WizardType.Service:
                        return "TipHelpWizardService";

                    case WizardType.Training:
                        return "TipHelpWizardTraining";

                    case WizardType.Vendor:
                        return "TipHelpWizardVendors";

                    case WizardType.Verification:
                        return "TipHelpWizardVerification";

                }
                return null;
            }

            if (value is ProjectViewModel projectvm)
            {
                // New and existing projects get different names. A null navigation parameter gives
                // none.
                if (projectvm.NavigationParameter != null)
                {
                    if (projectvm.NavigationParameter.IsNew)
                        return "TipHelpNewProject";
                    else
                        return "TipHelpExistingProject";
                }
                return null;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
