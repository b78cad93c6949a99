/*
 * Decides whether a wizard-related element applies to the bound Wizard, using keyword tokens in
 * the parameter. The project and service type are first looked up in the shared context from the
 * wizard's DependencyPD or STPD ids. Each recognised keyword then ORs in a test of the wizard's
 * type, the service type's options or Tools.CanDoService, so any passing test gives true. A '!'
 * anywhere in the parameter inverts the final result.
 */
namespace BrilaTro.Common.Converters
{
	using BrilaTro.API;
	using Tools = BrilaTro.Common.Tools;
	using BrilaTro.Helpers;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Data;

	public class WizardTypeVisibleConverter : IValueConverter
	{
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			// Null and non-Wizard values return false before the parameter is read, so '!' cannot
			// invert them.
			if (value == null)
			{
				return false;
			}

			WizardType wt = WizardType.ServiceConfig;
			Wizard? w = value as Wizard;

			if (w == null)
			{
				return false;
			}

			wt = w.Type;

			string? _Wizard = null;

			if (parameter is string _Parameter)
			{
				_Wizard  = _Parameter;
			}
			else if (parameter is Button _Button)
			{
				// A Button contributes its CommandParameter when that is a string; any other
				// parameter leaves the default below.
				_Wizard = _Button.CommandParameter as string;
			}

			if (string.IsNullOrEmpty(_Wizard))
			{
				// With no tokens, the name of ServiceConfig becomes the only token, which only the
				// final type-name check can match.
				_Wizard = $"{WizardType.ServiceConfig}";
			}

			// Every '!' is removed wherever it sits, and one inversion is applied at the end.
			bool _Invert = _Wizard.Contains('!');

			if (_Invert)
			{
				_Wizard = _Wizard.Replace("!",string.Empty);
			}

			// Tokens are split on '|', ';', ',' and ':'. The keyword checks use List.Contains, so
			// they need exact, case-sensitive spelling.
			List<string> _Wizards = Tools.SplitSpan(_Wizard, [.. "|;,:"]);

			IContext _Context = Tools.GetContext();
			// Each lookup yields null when no entry matches either id, and the checks below then
			// receive null.
			ProjectViewModel? _Project = _Context.Projects.FirstOrDefault(p => p.Id == w.DependencyPD?.ProjectId || p.Id == w.STPD?.ProjectId);
			ServiceTypeViewModel? _Service = _Context.ServiceTypes.FirstOrDefault(r => r.Id == w.DependencyPD?.ServiceTypeId || r.Id == w.STPD?.ServiceTypeId);

			bool _Result = false;

			// SimpleView in simple-view mode returns false at once, skipping every other keyword
			// and the inversion.
			if ((_Wizards.Contains("SimpleView")) &&
				(Tools.IsSimpleView))
			{
				return false;
			}

			// From here through AddDataset, CanDoService receives the whole '!'-free parameter
			// string rather than one token; later checks pass fixed names.
			if (_Wizards.Contains("Dependency"))
			{
				_Result |= w.DependencyPD != null && Tools.CanDoService(_Context, _Project, w.DependencyPD, _Service, _Wizard);
			}

			if (_Wizards.Contains("DependencySwap"))
			{
				_Result |= w.DependencyPD != null && (wt == WizardType.CommonOutputMap || w.DependencyPD.Category == ParameterDefinitionCategory.DeliveryMap) &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, _Wizard);
			}

			if (_Wizards.Contains("DependencySet"))
			{
				_Result |= (wt == WizardType.CommonOutputMap &&
					(w.DependencyPD == null && Tools.CanDoService(_Context, _Project, w.STPD, _Service, _Wizard)));
			}

			if (_Wizards.Contains("AddUtility"))
			{
				_Result |= (wt == WizardType.ServiceConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, _Wizard));
			}

			if (_Wizards.Contains("AddDataset"))
			{
				_Result |= (wt == WizardType.ServiceConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, _Wizard));
			}

			if (_Wizards.Contains("Definition"))
			{
				_Result |= (wt == WizardType.DefinitionConfig &&
					_Service != null &&
					_Service.Options.HasFlag(ServiceOptions.Definition) &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "Definition"));
			}

			if (_Wizards.Contains("Verification"))
			{
				_Result |= (wt == WizardType.CustomLabellingConfig &&
					_Service != null &&
					_Service.Options.HasFlag(ServiceOptions.CubeVerification) &&
					 Tools.CanDoService(_Context, _Project, w.STPD, _Service, "Verification"));
			}

			// ShowDocumentKeys enables this check and the next two together, one for each of the
			// three document-key wizard types.
			if (_Wizards.Contains("LayoutAnalysis") ||
				_Wizards.Contains("ShowDocumentKeys"))
			{
				_Result |= (wt == WizardType.LayoutAnalysisConfig &&
					(_Service != null && _Service.Options.HasFlag(ServiceOptions.LayoutAnalysis)));
			}

			if (_Wizards.Contains("CustomLabelling") ||
				_Wizards.Contains("ShowDocumentKeys"))
			{
				_Result |= (wt == WizardType.LabellingConfig &&
					(_Service != null && _Service.Options.HasFlag(ServiceOptions.CustomLabelling)));
			}

			if (_Wizards.Contains("Training") ||
				_Wizards.Contains("ShowDocumentKeys"))
			{
				_Result |= (wt == WizardType.ClassifierTrainingConfig &&
					(_Service != null && _Service.Options.HasFlag(ServiceOptions.Training)));
			}

			if (_Wizards.Contains("DefinitionDocs"))
			{
				_Result |= (wt == WizardType.DefinitionConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "DefDocs"));
			}

			if (_Wizards.Contains("LayoutAnalysisDocs"))
			{
				_Result |= (wt == WizardType.LayoutAnalysisConfig &&
					 Tools.CanDoService(_Context, _Project, w.STPD, _Service, "LayoutAnalysisDocs"));
			}

			if ((_Wizards.Contains("UploadLayoutAnalysisDocs")))
			{
				_Result |= (wt == WizardType.LayoutAnalysisConfig &&
					 Tools.CanDoService(_Context, _Project, w.STPD, _Service, "UploadLayoutAnalysisDocs"));
			}

			if (_Wizards.Contains("CustomLabellingDocs"))
			{
				_Result |= (wt == WizardType.LabellingConfig &&
					 Tools.CanDoService(_Context, _Project, w.STPD, _Service, "CustomLabellingDocs"));
			}

			if (_Wizards.Contains("TrainingDocs"))
			{
				_Result |= (wt == WizardType.ClassifierTrainingConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "TrainingDocs"));
			}

			if ((_Wizards.Contains("UploadTrainingDocs")))
			{
				_Result |= (wt == WizardType.ClassifierTrainingConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "UploadTrainingDocs"));
			}

			if ((_Wizards.Contains("TrainClassification")))
			{
				_Result |= (wt == WizardType.ClassifierTrainingConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "TrainClassification"));
			}

			if ((_Wizards.Contains("ClassifierTraining")))
			{
				_Result |= (wt == WizardType.ClassifierTrainingConfig &&
					Tools.CanDoService(_Context, _Project, w.STPD, _Service, "ClassifierTraining"));
			}

			if (_Wizards.Contains("Classes"))
			{
				_Result |= (wt == WizardType.ClassesConfig &&
					Tools.IsServiceOption(_Context, w.STPD, _Service, ServiceOptions.ClassifierDataset));
			}

			// Service needs only a ServiceConfig wizard whose STPD has a positive Id; a null STPD
			// makes the lifted comparison false.
			if (_Wizards.Contains("Service"))
			{
				_Result |= (wt == WizardType.ServiceConfig &&
					w.STPD?.Id > 0);
			}

			// DataSet accepts four wizard types, and only the Docs type passes without a
			// service-option check.
			if (_Wizards.Contains("DataSet"))
			{
				_Result |= wt == WizardType.CommonUtility &&
					Tools.IsServiceOption(_Context, w.STPD, _Service, ServiceOptions.UtilityService);

				_Result |= wt == WizardType.CommonDataset &&
					Tools.IsServiceOption(_Context, w.STPD, _Service, ServiceOptions.DataSetService);

				_Result |= wt == WizardType.CommonDatasource &&
					Tools.IsServiceOption(_Context, w.STPD, _Service, ServiceOptions.DataSourceService);

                _Result |= wt == WizardType.Docs;
			}

			if (_Wizards.Contains("LLMPrompt"))
			{
                _Result |= wt == WizardType.CommonLLMPrompt;

            }

			// When any token names the wizard's own type, ignoring case, every token is offered to
			// CanDoService. For example, "LabellingConfig|Extra" on a LabellingConfig wizard calls
			// it with both tokens.
			if (_Wizards.Any(p => string.Equals(p, $"{wt}", StringComparison.InvariantCultureIgnoreCase)))
			{
				foreach (string _StringWizard in _Wizards)
				{
					_Result |= Tools.CanDoService(_Context, _Project, w.STPD, _Service, _StringWizard);
				}
			}

			// This runs after all checks, so '!' flips the combined OR rather than each keyword.
			if (_Invert)
			{
				_Result = !_Result;
			}

			return _Result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
