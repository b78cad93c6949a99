/*
 * Code-behind that opens a popup listing image key names for the current classification. A relay
 * command wraps the async method, which fills the view model's key-name list, hands the view model
 * to the popup's view, then awaits the popup.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using DorsaFen;

namespace BrilaTro.UI.Views
{
	public sealed partial class ClassificationImageComparisonOptionsControl
			: ClassificationImageComparisonOptionsControlX
	{
		private AsyncRelayCommand ShowImageKeysCommand;

		public ClassificationImageComparisonOptionsControl()
		{
			this.Initialize(InitializeComponent);
			// The command is created only after the component is initialized.
			ShowImageKeysCommand = new AsyncRelayCommand(ShowImageKeysAsync);
		}

		public async Task ShowImageKeysAsync()
		{
			ClassificationImageKeysPopup classificationImageKeyMapping = new ClassificationImageKeysPopup("Image Keys", "Close", new BaseParamDefNavigation());
			var classification = VM.Option.Classification;
			// Checkmark gets three fixed key names. Any other classification gets a new empty
			// list, so names from an earlier call do not carry over.
			if (classification == PictureClassification.Checkmark)
			{
				VM.ImageKeyNames = new ObservableCollection<string> { "Tick", "Cross", "None" };
			}
			else { VM.ImageKeyNames = new(); }
			// Done before ShowAsync so the popup reads the key names just set.
			classificationImageKeyMapping.VW.SetVM(VM);
			await classificationImageKeyMapping.ShowAsync();
		}
	}
}
