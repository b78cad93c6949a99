/*
 * Decides whether an action control should be enabled for the bound item, and returns the answer
 * as a boxed bool. It branches on the runtime type of the value. Project, document and
 * parameter-definition view models defer to shared permission checks, with a context fetched on
 * each call. A ProjectActionType value is matched against a fixed table of action names. The
 * action name is the string parameter, or a Button parameter's CommandParameter. Null and any
 * other value type give false.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Common.Tools;
    public partial class ActionTypeEnabledConverter : IValueConverter
    {
        /// <summary>
        /// Virtual so a subclass can reuse the same decision and reshape the result, as the
        /// visibility converter does.
        /// </summary>
        public virtual object Convert(object value, Type targetType, object parameter, string language)
        {
            bool result = false;
            if (value == null)
                return result;

            if (value is ProjectViewModel project)
            {
                // A string parameter is taken as is, a Button parameter is replaced by its
                // CommandParameter, and any other parameter leaves actionType null, which is still
                // passed to the check.
                string actionType = parameter as string;
                if (parameter is Button parameterButton)
                    actionType = parameterButton.CommandParameter as string;

                IContext context = BrilaTro.Helpers.Tools.GetContext();
                return Tools.CanDoProject(context, project, actionType);
            }
            else
            if (value is DocumentViewModel document)
            {
                string actionType = parameter as string;
                if (parameter is Button parameterButton)
                    actionType = parameterButton.CommandParameter as string;

                IContext context = BrilaTro.Helpers.Tools.GetContext();
                return Tools.CanDoDocument(context, document, actionType);
            }
            else
            if (value is ParameterDefViewModel pd)
            {
                string actionType = parameter as string;
                if (parameter is Button parameterButton)
                    actionType = parameterButton.CommandParameter as string;

                IContext context = BrilaTro.Helpers.Tools.GetContext();
                // The owning project is found by ProjectId; if none matches, projectVM is null and
                // is still handed to CanDoService.
                var projectVM = context.Projects.FirstOrDefault(prj => prj.Id == pd.ProjectId);
                var serviceType = context.GetServiceType(pd.ServiceTypeId);
                return Tools.CanDoService(context, projectVM, pd, serviceType, actionType);
            }
            else
            if (value is ProjectActionType action)
            {
                // Only a string parameter is read here; a Button or other parameter yields null,
                // the switch is skipped and the result stays false.
                string actionType = parameter as string;
                if (actionType != null)
                switch(actionType)
                {
                    // These names are allowed only when the current action is None; for example
                    // "Add" while the action is Process gives false.
                    case "Add":
                    case "New":
                    case "Delete":
                    case "Remove":
                    case "Update":
                    case "Modify":
                    case "Docs":
                    case "Temp":
                    {
                        result = action == ProjectActionType.None;
                        break;
                    }
                    // These names remain allowed during Process, ClassDocs, ClassifyDoc or None;
                    // for example "Classes" during ClassDocs gives true, but during Buying gives
                    // false.
                    case "Classes":
                    case "DefDocs":
                    case "Process":
                    case "ParamDefs":
                    case "ClassDocs":
                    case "ClassifyDoc":
                    {
                        result = action == ProjectActionType.Process || action == ProjectActionType.ClassDocs ||
                                 action == ProjectActionType.ClassifyDoc || action == ProjectActionType.None;
                        break;
                    }
                    // TrainingDocs is allowed only during DefDocs, so it is false when the action
                    // is None.
                    case "TrainingDocs":
                    {
                        result = action == ProjectActionType.DefDocs;
                        break;
                    }
                    case "ViewRatings":
                    {
                        result = action == ProjectActionType.None;
                        break;
                    }
                    case "Purchase":
                    {
                        result = action == ProjectActionType.Buying;
                        break;
                    }
                    case "Bundles":
                    {
                        result = action == ProjectActionType.Bundle || action == ProjectActionType.None;
                        break;
                    }
                    case "Services":
                    {
                        result = action == ProjectActionType.Service || action == ProjectActionType.None;
                        break;
                    }
                }
            }

            // Names not listed in the case-sensitive switch, such as "add", fall through to false.
            return result;
        }

        /// <summary>
        /// Only one-way bindings are supported; converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
   }
}
