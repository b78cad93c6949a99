/*
 * Filters the verification document's class pages by page number, template position, element, free
 * text or a slash-wrapped regular expression, and renders only the matching pages. Each search box
 * change and the apply button run ApplySearchAsync, which renumbers and narrows
 * VM.NavigationParameter.Doc.ClassPages inside the filter callback given to
 * ApplyFilterAndDisplayResultsAsync. EndSearchAsync undoes the search and empties the boxes. The
 * same partial class also sizes the window on load, picks the OCR engine, copies labels when a
 * verification document is set, and routes the export buttons to their export routines. The
 * _pauseDocSelectionReload flag stops the search handlers from re-running the search.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Windowing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.Pdf.Parsing;
using Syncfusion.XlsIO;
using Windows.Foundation;
using Windows.Graphics;
using Windows.UI.Text;
using Syncfusion.UI.Xaml.Grid;
using UIEx_Window = WinUIEx.WindowExtensions;
using Polygon = Microsoft.UI.Xaml.Shapes.Polygon;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;
using Path = Microsoft.UI.Xaml.Shapes.Path;

using System.Text.RegularExpressions;

namespace BrilaTro.UI.Views
{
	public sealed partial class DocumentVerificationView : DocumentVerificationViewX
	{
		DocSearcher DocSearcher = new DocSearcher();
		/// <summary>
		/// When true, the search text and click handlers below return before running
		/// ApplySearchAsync.
		/// </summary>
		bool _pauseDocSelectionReload = false;

		public DocumentVerificationView(DocumentVerificationViewModel vm) : base(vm)
		{
			Loading = true;
			ProfileManager.Instance.StartProfiling();
			// InitializeComponent must run before the handlers below are attached, because it
			// assigns the named controls such as manageCameraBtn and the OCR menu items.
			this.InitializeComponent();
			Logger.Log("Entered DocumentVerificationView");
			ProfileManager.Instance.ProfilePoint("InitializeComponents Called");

			ProfileManager.Instance.ProfilePoint("Append Event Complete");
			
			this.Loaded += DocumentVerificationView_Loaded;
			manageCameraBtn.ContextFlyout.Opening += ContextFlyout_Opening;
			// All four OCR menu items share one handler, which tells them apart by comparing the
			// sender.
			this.microsoftOCREngine.Click += SetOCREngine;
			this.tesseractOCREngine.Click += SetOCREngine;
			this.llmOCREngine.Click += SetOCREngine;
			this.hybridOCREngine.Click += SetOCREngine;
		}

		private void ContextFlyout_Opening(object? sender, object e)
		{
			// This is read each time the flyout opens, so the remove button follows whether a
			// verification document is set at that moment.
			bool hasVerificationDoc = VM.NavigationParameter.VerificationDoc != null;
			rmvVerificationBtn.IsEnabled = hasVerificationDoc;
		}

		private void SetOCREngine(object sender, RoutedEventArgs e)
		{
            // The sender must be a MenuFlyoutItem. Mapping: microsoftOCREngine gives MSFT,
            // hybridOCREngine gives Hybrid, llmOCREngine gives Larc, and any other item, such as
            // tesseractOCREngine, stays Tesseract.
            var item = (MenuFlyoutItem)sender;
            OCREngineType type = item == microsoftOCREngine ? OCREngineType.MSFT : OCREngineType.Tesseract;

			if (sender == hybridOCREngine)
				type = OCREngineType.Hybrid;
			else if (sender == llmOCREngine)
				type = OCREngineType.Larc;

            VM.NavigationParameter.OCREngine = type;
        }
		
		private async Task UserPreferences_PropertyChanged(object? sender, string? propertyName)
		{
			try
			{
				// Copy the labels of the previous document when a verification document of the same class is set
				if (propertyName == nameof(VM.NavigationParameter.VerificationDoc) && !VM.Loading)
				{
					var prevDoc = VM.NavigationParameter.PrevDoc;

					// AutoCopyLabels != false is also true when the preferences are null, so a
					// missing setting counts as enabled. Labels are copied only from a previous
					// document that has a nonzero trained parameter count and the same ClassId as
					// the current document.
					if (VM.UserPreferences?.DocumentDesignerPreferences.AutoCopyLabels != false &&
						VM.NavigationParameter.VerificationDoc != null &&
						prevDoc != null &&
						prevDoc.TrainedParametersCount is int trainedCount && trainedCount != 0 &&
						prevDoc.ClassId == VM.NavigationParameter.Doc.ClassId)
					{
						DorsaFen.Utilities.Await(CopyDocumentFieldsToCurrentDocAsync(prevDoc, null));
					}
				}

				// The base handler runs for every property name, whether or not labels were
				// copied.
				await base.UserPreferences_PropertyChanged(sender, propertyName);
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}


		}

		private async Task ShowSelectedDocPageNumberOnViewerAsync(ClassComponentInfo classComponentInfo)
		{
			try
			{
				if (classComponentInfo == null || VM.NavigationParameter.Doc == null)
					return;

				// The label shows the class page number, while the viewer jumps to an offset page.
				// For example, ClassPageNumber 3 with CurrentPageNumber 10 goes to viewer page 12.
				this.currentPageHyperlinkBtn.Content = $"{VM.defaultPageLabel} {classComponentInfo.ClassPageNumber}";

				await VM.PdfViewerSYN.GoToPageAsync(classComponentInfo.ClassPageNumber + VM.CurrentPageNumber - 1);
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private void DocumentVerificationView_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				AppWindow appWindow = MainWindow.Instance.AppWindow;
				// A maximized window keeps its size, so no resize is applied.
				if (appWindow.Presenter is OverlappedPresenter overlappedPresenter &&
					overlappedPresenter.State == OverlappedPresenterState.Maximized)
				{
					return; // Exit early to avoid potential redundant updates
				}

				// Restore minimized state
				(appWindow.Presenter as OverlappedPresenter)?.Restore();

				// Retrieve display scale for DPI-adjustments
				var scale = Win32Interop.GetScaleAdjustment();

				// A zero scale would make the width and height below zero, so the size is left as
				// it is.
				if (scale == 0)
				{
					Logger.Log($"DocumentVerificationView_Loaded Retrieved DPI-Adjusted Scale: {scale}, Leaving View Size Unmodified");
					return;
				}
				
				// Determine view width and height based on pref
				double percentWidth = VM.UserPreferences?.DocumentDesignerPreferences.AutomatedModelerScreenSizePercWidth / 100 ?? default;
				double percentHeight = VM.UserPreferences?.DocumentDesignerPreferences.AutomatedModelerScreenSizePercHeight / 100 ?? default;

                Logger.Log(
                $"DocumentVerificationView_Loaded Retrieved User Preferences For Screen Size Settings, " +
				$"Width Percent Pref: {percentWidth}, " +
				$"Height Percent Pref: {percentHeight}, " +
                $"Auto-Model Only: {VM.UserPreferences.DocumentDesignerPreferences.AutomatedModelerWindowSizePreferenceEnabled}"
                );

                // The size preference applies only when its switch is on. Otherwise the window
                // stays at its restored size.
                if (!VM.UserPreferences.DocumentDesignerPreferences.AutomatedModelerWindowSizePreferenceEnabled)
                    return;
				
                // A zero in either fraction replaces both values, so a set width with an unset
                // height still uses 50% by 80%.
                if (percentWidth == default || percentHeight == default)
                {
                    percentWidth = 50 / 100.0;
                    percentHeight = 80 / 100.0;
                    Logger.Log(
                    "User Pref For Width and Height Percent Are Not Set, Using Default Values Width: 50%, Height: 80%"
                    );
                }

                RectInt32 workArea = DisplayArea.GetFromWindowId(appWindow.Id, DisplayAreaFallback.Nearest).WorkArea;

                // Get work area (available screen space)
                Logger.Log(
                $"Capturing Current Work Area (Rect Int32) Variables: " +
                $"X: {workArea.X}, " +
                $"Y: {workArea.Y}, " +
                $"Width: {workArea.Width}, " +
                $"Height: {workArea.Height}"
                );

                // Calculate new window size as a percentage of the available space
                double newWidth = workArea.Width * percentWidth;
                // Example: a 1920x1040 work area at (0,0) with 0.5 and 0.8 gives 960x832 at
                // position (192,104). A scale of 1.5 then passes 1440x1248 to MoveAndResize, while
                // X and Y are not scaled.
                double newHeight = workArea.Height * percentHeight;

                // Position near the top-left corner (10% inset from left and top)
                int newX = workArea.X + (int)(workArea.Width * 0.10);
                int newY = workArea.Y + (int)(workArea.Height * 0.10);

                Logger.Log(
                $"Calculated Work Area Adjustment Variables: " +
                $"New Width: {newWidth}, " +
                $"New Height: {newHeight}, " +
                $"New X: {newX}, " +
                $"New Y: {newY}"
                );

                // Apply new size and position
                UIEx_Window.MoveAndResize(this, newX, newY, (int)(newWidth * scale), (int)(newHeight * scale));

                Logger.Log(
				"UI_Ex Window MoveAndResize Applied With Scale Adjustment: " + scale
				);
            }
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
			
		}

		/// <summary>
		/// Captures the property value for the selected item (row, column, cell, etc...).
		/// </summary>
		/// <param name="item"></param>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		private object GetPropertyValue(object? item, string propertyName)
		{
			// Returns null for a null item, a blank name, or a name that is not a public instance
			// property of the item's runtime type.
			if (item == null || string.IsNullOrWhiteSpace(propertyName))
				return null;

			Type type = item.GetType();
			var propInfo = type.GetProperty(propertyName);
			return propInfo?.GetValue(item);
		}

		
		private void Row_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
		{
			try
			{
				// The tapped element's DataContext gives the row. The page jump is not awaited,
				// and it reports its own errors.
				if ((e.OriginalSource as FrameworkElement)?.DataContext is ClassComponentInfo selItem)
					_ = ShowSelectedDocPageNumberOnViewerAsync(selItem);
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async void CreateClassBtn_Click(object sender, RoutedEventArgs e)
		{
            // The theme is read before the blank check, and a blank or cancelled class name ends
            // the handler without adding a document.
            var classname = await UserPrompts.UserPrompts.ForClassLabelInputAsync();
			var appTheme = VM.GetApplicationTheme();
            if (string.IsNullOrWhiteSpace(classname))
                return;

            _ = await AddNewDocumentAsync(classname, null, null, appTheme);
		}

		/// <summary>
		/// Landing method for capture images - must send images along for initial processing task here
		/// so a Verification Document can be passed into the proper reload methods.
		/// </summary>
		/// <param name="bitmaps"></param>
		/// <returns></returns>
		private async Task ProcessPrimaryVerificationImagesAsync(IList<BufferedBitmap> bitmaps)
		{
			try
			{
				// Clear All Related Resources
				DorsaFen?.ClearResources();

				await VM.PrepareVerificationDocumentAsync(bitmaps);

				// Clears the caller's list after preparation, so the same list object is empty
				// once this returns.
				bitmaps.Clear();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		/// <summary>
		/// Asynchronously determines value based on changed field (regular ellipse situation) based
		/// on user configured mapping.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private async Task DetermineConvertedRegularValueAsync(DocumentParameterViewModel parameter)
		{
			try
			{
				// Without conversion preferences, the parameter is left unchanged.
				if (VM?.UserPreferences?.DataConversionPreferences is null)
					return;

				var convertedValue = await CoreViewModel.GetConvertedRegularElipseValueAsync(parameter.RegularEllipse, VM.UserPreferences.DataConversionPreferences.AutoCalcNumericParamFromField);

				// Only one conversion is applied, in this order: numeric value, then date, then
				// non-blank alphanumeric text.
				if (convertedValue.HasNumericConversion && convertedValue.NumericValue.HasValue)
					parameter.Value = convertedValue.NumericValue.Value; 
				else if (convertedValue.HasDateConversion)
					parameter.AsDate = convertedValue.AsDate;
				else if (!string.IsNullOrWhiteSpace(convertedValue.AlphaNumValue))
					parameter.AlphaNumValue = convertedValue.AlphaNumValue;
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private void OnWebTooltipOpening(object? sender, Syncfusion.UI.Xaml.Core.Tooltip.TooltipOpeningEventArgs e)
		{
		}

		private void OnRowHoverTooltipOpening(object? sender, Syncfusion.UI.Xaml.Core.Tooltip.TooltipOpeningEventArgs e)
		{
		}

		

		private async void OnAutoFillBtnClick(object sender, RoutedEventArgs e)
		{
			try
			{
				// The spinner is hidden in finally, so it also goes away when the copy fails.
				ShowDocumentSpinner();
                Logger.Log($"Started OnRelocateElementResultClickAsync. Selected Classification Doc ({VM.NavigationParameter.VerificationDoc.Class}, {VM.NavigationParameter.VerificationDoc.ClassId}) " +
                $"provided a total of {VM.NavigationParameter.VerificationDoc.ParentParams().Count()} parent value(s).");

                await VM.CopyResultToCurrentClassDocumentAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
            finally
            {
                HideDocumentSpinner();
            }
		}


		private void ClearAllSearch()
		{
			Search_Element.Text = string.Empty;
			Search_Page.Text = string.Empty;
			Search_Pattern.Text = string.Empty;
			Search_Position.Text = string.Empty;
			Search_PositionX.Text = string.Empty;
			// The X and Y boxes also carry a Tag that is reset here along with their text.
			Search_PositionX.Tag = null;
			Search_PositionY.Tag = null;
			Search_PositionY.Text = string.Empty;
			Search_Text.Text = string.Empty;

			// The pattern and text boxes have their placeholders reset, not the boxes themselves.
			Search_Page.Background = default;
			Search_Element.Background = default;
			Search_Position.Background = default;
			Search_Pattern_Placeholder.Background = default;
			Search_Text_Placeholder.Background = default;
		}

		private void OnClearAllSearchesClick(object sender, RoutedEventArgs e)
		{
			try
			{
				ClearAllSearch();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async Task ApplySearchAsync(bool setFocus = true)
		{
			try
			{
				// Adjust checkbox
				Search_PositionOptionPreference.IsChecked = VM.UserPreferences.DocumentDesignerPreferences.TreatFindAsRelativeToAnchor;

				// Blank boxes are set to null so that the checks below treat them as empty. A page
				// box that does not parse as an integer is cleared, and pageNumber stays 0.
				if (string.IsNullOrWhiteSpace(Search_Element.Text))
					Search_Element.Text = null;
				if (!int.TryParse(Search_Page.Text, out int pageNumber))
					Search_Page.Text = null;
				if (string.IsNullOrWhiteSpace(Search_Position.Text))
					Search_Position.Text = null;
				if (string.IsNullOrWhiteSpace(Search_Pattern.Text))
					Search_Pattern.Text = null;
				if (string.IsNullOrWhiteSpace(Search_Text.Text))
					Search_Text.Text = null;

                // The viewer Tag holds this string only while the search runs, and finally sets it
                // back to null.
                VM.PdfViewerSYN.Tag = "Allow Render";
                await ApplyFilterAndDisplayResultsAsync(filter =>
				{
					// The first outline that has an element on each page is dimmed to an alpha of
					// 0.1 before the search. The loop at the end of the callback sets these same
					// outlines back to 1.0.
					foreach (int xPageNum in VM.CapturedImageOutlines.Where(x => x.Element != null).Select(q => q.Page).Distinct())
                    {
						var imageOutline = VM.CapturedImageOutlines.FirstOrDefault(x => x.Page == xPageNum && x.Element is not null);
                        var pageOutline = VM.CapturedPageOutlines.FirstOrDefault(x => x.Page == imageOutline.Page);

                        var elIdx = VM.CapturedImageOutlines.IndexOf(imageOutline);
                        RenderDataTag? tag = (RenderDataTag)imageOutline.Tag;
						tag = tag.WithRenderAlpha(0.1);
						imageOutline.Tag = tag;
					}


						// Capture the page number that must now be set since this class was a manual override
						var filterPageNumber = VM.NavigationParameter.Doc.ClassPages.Any(x => x.ClassPageNumber == pageNumber) ? pageNumber : 1;
					// Every class page is rebuilt with the same filterPageNumber passed alongside
					// its own ids and dates. Example: page box "3" with a class page numbered 3
					// gives 3, while "abc" parses to 0 and falls back to 1.
					VM.NavigationParameter.Doc.ClassPages = VM.NavigationParameter.Doc.ClassPages
					.Select(p => new SimpleClassPageInfo(p.ClassId, filterPageNumber, p.PageId, p.PageNumber, p.ExtractClassData, p.DateCreatedUTC, p.DateModifiedUTC)).ToList();



						List<SimpleClassPageInfo> matchedPages;
					List<SimpleClassPageInfo> matchedPagesWithValue;

					// All of the narrowing below runs only when a position is entered. Without
					// one, the callback only renumbers the pages and resets the outline alpha.
					if (!string.IsNullOrWhiteSpace(Search_Position.Text))
					{
						// First pass: a page matches when one of its outlines has a template
						// position whose name equals the search text, ignoring case, and whose
						// bounds have more than 5 points.
						matchedPages = filter.Pages.Where(p => p.ImageOutlines.Any(x => x.ClassTemplatePosition != null && x.Dim?.Bounds is List<Point> coordinates079 && coordinates079.Count > 5 && string.Compare(Search_Position.Text, x.ClassTemplatePosition.PositionName, true) == 0)).ToList();

							if (!matchedPages.Any())
							{
								// Fallback when no position name matches: a page matches when the
								// OCR text of an outline contains the search text. Each such
								// page's ImageOutlines is then cut down to that first hit, which
								// changes the filter's page objects.
								matchedPages = filter.Pages.Where(p => p.ImageOutlines.Any(x => x.Dim?.Bounds is List<Point> coordinates074 && coordinates074.Count > 5 && x.Rotation?.OcrText != null && x.Rotation.OcrText.IndexOf(Search_Position.Text, StringComparison.OrdinalIgnoreCase) > -1)).ToList();

								foreach (var matchedPage in matchedPages)
                                {
                                    var firstElement = matchedPage.ImageOutlines.FirstOrDefault(x => x.Rotation?.OcrText != null && x.Rotation.OcrText.IndexOf(Search_Position.Text, StringComparison.OrdinalIgnoreCase) > -1 && x.Dim?.Bounds is List<Point> coordinates072 && coordinates072.Count > 5);
									matchedPage.ImageOutlines = new List<SimpleImageOutline> { firstElement };
								}
							}

							matchedPagesWithValue = matchedPages.Where(p => p.ImageOutlines.Any(x => x.ValueResult != null && x.ValueResult is not null)).ToList();

							// The first matching page's ClassPageNumber replaces the page box
							// value for the renumbering below.
							if (matchedPages.Any())
								filterPageNumber = matchedPages.FirstOrDefault().ClassPageNumber;

							VM.NavigationParameter.Doc.ClassPages = VM.NavigationParameter.Doc.ClassPages
								.Select(p => new SimpleClassPageInfo(p.ClassId, filterPageNumber, p.PageId, p.PageNumber, p.ExtractClassData, p.DateCreatedUTC, p.DateModifiedUTC)).ToList();

							// No Text or Pattern
							if (string.IsNullOrWhiteSpace(Search_Text.Text) && string.IsNullOrWhiteSpace(Search_Pattern.Text))
							{
								// Since element was entered, ignore pattern or text and focus just on this element
								if (!string.IsNullOrWhiteSpace(Search_Element.Text))
								{
									// Match On PageNum, AND Element 
									matchedPages = matchedPages.Where(p => p.ImageOutlines.Any(x => x.Dim?.Bounds is List<Point> coordinates073 && coordinates073.Count > 5 && (x.Rotation?.OcrText != null && x.Rotation.OcrText.IndexOf(Search_Element.Text, StringComparison.OrdinalIgnoreCase) > -1 || x.ClassTemplateElement != null && string.Equals(Search_Element.Text, x.ClassTemplateElement.ElementName, StringComparison.OrdinalIgnoreCase)))).ToList();
								}
							}
							else
							{
								// Not blank
								if (!string.IsNullOrWhiteSpace(Search_Pattern.Text))
								{
									// Search_Pattern.Text, without its wrapping slashes, is used
									// as the regular expression.
									var patternText = Search_Pattern.Text.Trim();
									// Wrapping slashes are removed only when both are present and
									// the text is longer than one character. For example, "/ab+c/"
									// becomes "ab+c", and "/" alone stays "/".
									if (patternText.Length > 1 && patternText.StartsWith('/') && patternText.EndsWith('/'))
										patternText = patternText.Substring(1, patternText.Length - 2);
									// The pattern takes precedence, so the text box is ignored
									// whenever a pattern is present.
									var regex = new Regex(patternText, RegexOptions.IgnoreCase);
									matchedPages = matchedPages.Where(p => p.ImageOutlines.Any(x => x.Dim?.Bounds is List<Point> coordinates075 && coordinates075.Count > 5 && !string.IsNullOrWhiteSpace(x.Rotation?.OcrText) && regex.IsMatch(x.Rotation.OcrText))).ToList();
								}
								else if (!string.IsNullOrWhiteSpace(Search_Text.Text))
								{
									matchedPages = matchedPages.Where(p => p.ImageOutlines.Any(x => x.Dim?.Bounds is List<Point> coordinates076 && coordinates076.Count > 5 && x.Rotation?.OcrText != null && x.Rotation.OcrText.IndexOf(Search_Text.Text, StringComparison.OrdinalIgnoreCase) > -1)).ToList();
								}
							}

							// Keeps only the class pages whose PageId is among the matched pages.
							// No match leaves the class page list empty.
							VM.NavigationParameter.Doc.ClassPages = VM.NavigationParameter.Doc.ClassPages.Where(p => matchedPages.Any(u => u.PageId == p.PageId)).ToList();

							if (matchedPages.Any() && VM.PdfViewerSYN != null)
							
                            { 
                                // Only the first match is kept, and the viewer is moved to its
                                // class page without waiting for the move to finish.
                                matchedPages = [matchedPages.FirstOrDefault()]; 

                                // ??= assigns only when Tag is null, and the alpha is reapplied
                                // only when Tag already holds a RenderDataTag.
                                VM.PdfViewerSYN.Tag ??= new RenderDataTag(VM.Doc, "Page Scroll Jump VM Data Column Search Results Syncfusion PDF Viewer", renderAlpha: 0.1);
                                if (VM.PdfViewerSYN?.Tag is RenderDataTag rTag)
                                    VM.PdfViewerSYN.Tag = rTag.WithRenderAlpha(0.1);

                                _ = VM.OnPageChangedSynAsync(matchedPages.FirstOrDefault().ClassPageNumber);
							}
						}


					foreach (int xPageNum in VM.CapturedImageOutlines.Where(x => x.Element != null).Select(q => q.Page).Distinct())
                    {
						var imageOutline = VM.CapturedImageOutlines.FirstOrDefault(x => x.Page == xPageNum && x.Element is not null);
                        var pageOutline = VM.CapturedPageOutlines.FirstOrDefault(x => x.Page == imageOutline.Page);
						
						var elIdx = VM.CapturedImageOutlines.IndexOf(imageOutline);

						RenderDataTag? tag = (RenderDataTag)imageOutline.Tag;
						tag = tag.WithRenderAlpha(1.0);
						imageOutline.Tag = tag;
					}

					// The filter is returned after its pages have been changed in place. The last
					// argument passes !setFocus, and the typing handlers call this method with
					// false.
					return filter;
				}, false, pageNumber, !setFocus);
			}
			catch (Exception ex)
			{
                UserFacingError.Show(ex);
			}
			finally
			{
                VM.PdfViewerSYN.Tag = null;
            }
		}

		private async Task EndSearchAsync(int desiredPageNumber = 1)
		{
			try
			{
				// Capture the page number that must now be set since this class was a manual override
				var filterPageNumber = VM.NavigationParameter.Doc.ClassPages.Any(x => x.ClassPageNumber == 1) ? 1 : VM.NavigationParameter.Doc.ClassPages.ElementAtOrDefault(desiredPageNumber - 1)?.ClassPageNumber ?? 1;

				VM.NavigationParameter.Doc.ClassPages = VM.NavigationParameter.Doc.ClassPages
					.Select(p => new SimpleClassPageInfo(p.ClassId, filterPageNumber, p.PageId, p.PageNumber, p.ExtractClassData, p.DateCreatedUTC, p.DateModifiedUTC)).ToList();

				// The identity filter shows all pages again, and the search boxes are cleared only
				// after that.
				await ApplyFilterAndDisplayResultsAsync(x => x);

				ClearAllSearch();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async void OnApplyFilterClick(object sender, RoutedEventArgs e)
		{
			try
			{
				await ApplySearchAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async void OnExportExcelClick(object sender, RoutedEventArgs e)
		{
			try
			{
				await ExportToExcelAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

        private async void ExportToWordBtn_Click(object sender, RoutedEventArgs e)
		{
			// Unlike the other export handlers, this one has no try block.
			pdfExportProcessForm.ShowProcessForm(_workerWordExport);
		}

		private async void ExportToPdfBtn_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				pdfExportProcessForm.ShowProcessForm(_workerPdfExport);
			}
			catch (OperationCanceledException) { } // Silently do nothing on export request cancellations
			finally { pdfExportProcessForm.Result = true; } // Cleans up temp files
        }

		private async void OnExportXmlClick(object sender, RoutedEventArgs e)
		{
			try
			{
				await ExportToWebDataTableXmlAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async void OnExportCsvClick(object sender, RoutedEventArgs e)
		{
			try
			{
				await ExportToCsvAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async void OnExportHtmlClick(object sender, RoutedEventArgs e)
		{
			try
			{
				await ExportToHtmlTableAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private void OnShowHiddenClick(object sender, RoutedEventArgs e)
		{
			// Each click flips IncludeHidden, while ShowEur is set to true on every click.
			VM.IncludeHidden = !VM.IncludeHidden;
		    this.VM.ShowEur = true; 
		}

		private async void OnClearFilterClick(object sender, RoutedEventArgs e)
		{
			try
			{
				// Called without an argument, so the desired page is 1.
				await EndSearchAsync();
			}
			catch (Exception ex)
			{
				UserFacingError.Show(ex);
			}
		}

		private async Task OnPatternOrTextOrPositionTextChangedAsync(object? sender, TextChangedEventArgs e)
		{
			// Skips the search while paused or while braces are unbalanced. For example, "{a" has
			// one opening and zero closing braces, so nothing runs until the brace is closed.
			if (_pauseDocSelectionReload ||
				((TextBox)sender)?.Text?.Count(x => x == '{') != ((TextBox)sender)?.Text?.Count(x => x == '}'))
				return;

			// The text must be wrapped in slashes, with optional whitespace around it, for example
			// " /\d+/ ".
			var regex = new Regex(@"^\s*\/.*\/\s*$", RegexOptions.Singleline);

			// A pattern box without wrapping slashes only resets its placeholder and does not
			// search. Text and position boxes always search.
			if (this.Search_Pattern == (TextBox)sender && !regex.IsMatch(((TextBox)sender)?.Text))
			{
				this.Search_Pattern_Placeholder.Text = "None Set";
				this.Search_Pattern_Placeholder.Foreground = this.DocumentType_Placeholder.Foreground;
			}
			else
			{
				await ApplySearchAsync(false);
			}
		}

		private async void OnSearchPageChanged(object? sender, TextChangedEventArgs e)
		{
			if (_pauseDocSelectionReload)
				return;

			// Passes false because the search is triggered by typing.
			await ApplySearchAsync(false);
		}

		private async void OnSearchElementChanged(object? sender, TextChangedEventArgs e)
		{
			if (_pauseDocSelectionReload)
				return;

			await ApplySearchAsync(false);
		}

		private async void OnSearchPositionPreferenceClick(object? sender, RoutedEventArgs e)
		{
			if (_pauseDocSelectionReload)
				return;

			// The checkbox value is set again from preferences at the start of ApplySearchAsync.
			await ApplySearchAsync(false);
		}

		private async void OnSearchPositionChanged(object? sender, TextChangedEventArgs e)
		{
			if (_pauseDocSelectionReload)
				return;

			await ApplySearchAsync(false);
		}
	}
}
