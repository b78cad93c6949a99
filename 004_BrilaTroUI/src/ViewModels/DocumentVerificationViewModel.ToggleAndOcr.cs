/*
 * Turns a shape drawn or tapped on the document canvas into field text. It does this either by
 * merging the values of existing fields that intersect a training field, or by running Tesseract
 * OCR on the page image under the shape. ToggleIntersectingFieldsAsync gathers intersecting fields
 * and detaches non-anchored children whose layout is among the intersecting layouts. It then
 * clones and locks new matches under the training field and sets the field's value from GetValue.
 * HandleNewFieldTapAsync and SetFieldTextAsync use TesseractOCRFromImageAsync, which keeps the
 * engine and the last loaded page image in shared fields across calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.Models;
using System.Text;
using Tesseract;

namespace BrilaTro.UI.ViewModels
{
	public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentDataViewModel, VerificationNavigation>
	{
		/// <summary>
		/// A candidate matches when its parameter definition is missing or not Locked, and its
		/// record has a parameter Id above zero; a null field, record or parameter makes the Id
		/// test false.
		/// </summary>
		public bool IsToggleIntersectingMatch(BasicPoly shape, FieldInfoHierarchy searchfield)
		{
			var p = GetParameterDefinition(searchfield);

			return (p == null || p.Availability != Availability.Locked) && searchfield?.Rec?.Parameter?.Id > 0;
		}

		/// <summary>
		/// Returns null unless Fields exists and the field has a record that is both training and
		/// trained.
		/// </summary>
		public async Task<List<FieldInfoHierarchy>> ToggleIntersectingFieldsAsync(FieldInfoHierarchy field, List<Layout> intersectinglayouts, List<GroupingType> filters)
		{
			if (Fields == null)
				return default;
			if (field == null)
				return default;
			if (field.Rec == null)
				return default;
			if (!field.Rec.IsTraining)
				return default;
			if (!field.Rec.IsTrained)
				return default;

			var intersectingfields = await GetIntersectingFieldsAsync(field, intersectinglayouts, filters, FieldInfoHierarchy.IsSelectableField, IsToggleIntersectingMatch); // use selectable not selected

			if (intersectingfields == null)
				return intersectingfields;

			var retainedfields = await UnToggleIntersectingFieldsAsync(field, intersectingfields);

			// Reset children parents

			var parentfields = new List<FieldInfoHierarchy>();

			foreach (var cf in retainedfields)
			{
				// A retained child is detached only when no trained anchor parent holds it (parent
				// missing, no record, untrained, not Anchor layout or not anchor-flagged) and its
				// layout is among the intersecting layouts; it leaves both the parameter's
				// Children and the hierarchy.
				if ((cf.Parent == null)
					|| (cf.Parent.Rec == null)
					|| !cf.Parent.Rec.IsTrained || cf.Parent.Rec.Layout != Layout.Anchor || !cf.Parent.Rec.IsAnchor)
				{
					if (FieldInfoHierarchy.ContainsLayout(intersectinglayouts, cf.Rec.Layout))
					{
						field.Rec.Parameter.Children.Remove(cf.Rec.Parameter);
						parentfields.Add(cf);
					}
				}
			}

			parentfields.ForEach(cf => field.Remove(cf));

			// Section added so that we can add fields that overlap this field
			switch (field.Rec.Layout)
			{
				// Table and TableRow training fields get no cloned children and no locking; only
				// the value aggregation below applies to them.
				case Layout.Table:
				case Layout.TableRow:
					break;
				default:

					foreach (var f in intersectingfields?.Distinct())
					{
						// A clone is added only if no child already has f's Id or is sourced from
						// f, f's layout passes the filters, and the training field's own layout is
						// not an intersecting layout; the clone is stamped with UserId, or
						// CurrentUserId when that is null.
						if (!IsTrainingFieldUsed(field, f) && !IsTrainingSourceUsed(field, f) && filters.IsFilterMatch(f.Rec.Layout) && !FieldInfoHierarchy.ContainsLayout(intersectinglayouts, field.Rec.Layout))
						{
							var fr = f.Rec.CloneForTraining(field.Rec, FieldDefinitions, UserId ?? CurrentUserId);
							var newf = new FieldInfoHierarchy(fr, field, FieldDefinitions, true);

							field.Add(newf);
						}

						// Every intersecting field, cloned or not, gets Locked OR'd into its
						// latest verification status, and change notification is raised only when
						// the flag was not already set.
						if (!f.Rec.HasFlag(BrilaTro.API.VerificationStatus.Locked))
						{
							f.Rec.Parameter.LastVerification.Status |= BrilaTro.API.VerificationStatus.Locked;
							f?.Rec?.RaiseChanges(true);
						}
					}

					break;
			}

			// The merged value feeds record, parameter and verification training alike; with two
			// matches reading "Acme" and "Ltd" the status becomes "Number of Training values 2"
			// and the value "Acme Ltd".
			if (intersectingfields?.Count > 0)
			{
				field.Rec.Value = GetValue(intersectingfields);
				field.Rec.Parameter.Value = field.Rec.Value;

				field.Rec.TrainedStatus = $"Number of Training values {intersectingfields?.Count}";
				field.Rec.AddVerificationTraining(field.Rec.Value);
				field.Rec.RaiseChanges(true);
			}

			return intersectingfields;
		}

		/// <summary>
		/// Lifted nullable equality treats two missing Ids as equal, so fields that both lack a
		/// parameter also count as a match here.
		/// </summary>
		static bool IsTrainingFieldIncluded(in List<FieldInfoHierarchy> fields, FieldInfoHierarchy f)
		{
			if (fields == null)
				return default;
			if (f == null)

				return default;
			return fields.Any(fi => ((fi.Rec?.Parameter?.Id == f.Rec?.Parameter?.Id) ||
									  (fi.Rec?.Parameter?.Id == f.Rec?.Parameter?.SourceId))
									  && fi.Rec.Parameter.Availability != Availability.Cloned);
		}

		/// <summary>
		/// Enumerates the field's children directly; unlike the Included and SourceUsed checks, a
		/// Cloned child still counts as using f.
		/// </summary>
		static bool IsTrainingFieldUsed(in FieldInfoHierarchy field, FieldInfoHierarchy f)
		{
			if (field == null)
				return default;
			if (f == null)
				return default;
			return field.Any(c => ((c.Rec?.Parameter?.Id == f.Rec?.Parameter?.Id)));
		}

		/// <summary>
		/// Matches only on f's SourceId, ignoring f's own Id, and excludes Cloned entries.
		/// </summary>
		static bool IsTrainingSourceFound(in List<FieldInfoHierarchy> fields, FieldInfoHierarchy f)
		{
			if (fields == null)
				return default;
			if (f == null)
				return default;
			return fields.Any(c => (c.Rec?.Parameter?.Id == f.Rec?.Parameter?.SourceId)
								   && c.Rec.Parameter.Availability != Availability.Cloned);
		}

		/// <summary>
		/// True when a non-cloned child was itself cloned from f, that is, its SourceId equals f's
		/// Id.
		/// </summary>
		static bool IsTrainingSourceUsed(in FieldInfoHierarchy field, FieldInfoHierarchy f)
		{
			if (field == null)
				return default;
			if (f == null)
				return default;
			return field.Any(c => (c.Rec?.Parameter?.SourceId == f.Rec?.Parameter?.Id)
								  && c.Rec.Parameter.Availability != Availability.Cloned);
		}

		/// <summary>
		/// Cuts a value down to a multiple of round toward zero, e.g. Trunc(123.7, 5) = 120; the %
		/// keeps the sign, so -7 becomes -5.
		/// </summary>
		static double Trunc(double value, double round)
			=> value - value % round;

		public string GetValue(in List<FieldInfoHierarchy> fields)
		{
			if (fields == null)
				return string.Empty;

			var sb = new StringBuilder();

			// Only the first field's parent decides the ordering for the whole list.
			var traindtable = fields?.FirstOrDefault()?.Parent?.Rec?.Layout == Layout.TableBody;

			List<FieldInfoHierarchy> fdata;
			// Table cells are ordered by row index, then by column index.
			if (traindtable)
				fdata = fields.OrderBy(r => r.Parent.Index).ThenBy(r => r.Index).ToList();
			else
			{
				// When Height is null the scale is 1; with a height of 2000 the band is 10, so
				// fields whose tops fall in the same 10-unit band count as one line and are
				// ordered left to right.
				double canvasScale = SelectedItem.Height / 1000 ?? 1;
				fdata = fields.OrderBy(r => Trunc(r.GetShape(1).Top, 5 * canvasScale)).ThenBy(r => Trunc(r.GetShape(1).Left, 5 * canvasScale)).ToList();
			}
			foreach (var f in fdata)
			{
				// TableBody values end with a line break and others with a space; the final Trim
				// removes the trailing separator.
				sb.Append(f.Rec.Value);

				if (f.Rec.Layout == Layout.TableBody)
					sb.AppendLine();
				else
					sb.Append(' ');
			}

			return sb.ToString().Trim();
		}

		private async Task SetFieldTextAsync(FieldInfoHierarchy field, BasicPoly shape, int? pageIndex, bool isSimple = false)
		{
			// pageIndex must have a value here; a page height of 1500 gives a scale of 1.5, so the
			// OCR rectangle grows by 7.5 in each direction.
			double realheightscale = (Data[pageIndex.Value].Height ?? 1000) / 1000;

            string txt = await TesseractOCRFromImageAsync(shape.Rect.Grow(5 * realheightscale, 5 * realheightscale), pageIndex, isSimple: isSimple);

            // Blank OCR falls back to the latest verification value, which may itself be null.
            if (!string.IsNullOrWhiteSpace(txt))
			{
				field.Rec.Value = txt;
				field.Rec.Parameter.Value = txt;

				field.Rec.AddVerificationTraining(txt);
			}
			else
			{
				field.Rec.Value = field.Rec.Parameter.LatestVerification?.Value;
				field.Rec.Parameter.Value = field.Rec.Value;

				field.Rec.AddVerificationTraining(field.Rec.Value);
			}
		}

		public async Task HandleNewFieldTapAsync(BasicPoly shape, Action<BasicPoly, string, FieldInfoHierarchy> ShowFieldFlyout)
		{
			try
			{
				// Studio and custom-labelling modes tap against the training-selectable layouts;
				// other modes use the ordinary selectable layouts.
				var layouts = (NavigationParameter?.IsStudio ?? false) || (NavigationParameter?.IsCustomLabelleing ?? false) ? NavigationParameter.SelectableForTrainingLayouts : NavigationParameter.SelectableLayouts;

				var pointer = new Windows.Foundation.Point((float)shape.TopLeft.X, (float)shape.TopLeft.Y);
				AddTouchEvent(new TouchEventArgs() { Point = pointer }, layouts, FilterGroupings.FilterGroupingsCanvas);

				// A second touch pass over intersecting layouts runs only if the first left no
				// selected field with a canvas element.
				if ((SelectedField == null) || (SelectedField.CanvasElement == null))
					AddTouchEvent(new TouchEventArgs() { Point = pointer }, NavigationParameter.SelectableForIntersectingLayouts, FilterGroupings.FilterGroupingsCanvas);

				var selected = GetSelectedFields(pointer, GetCurrentPageIndex(), layouts, FilterGroupings.FilterGroupingsCanvas, FieldInfoHierarchy.IsSelectableField);
				// The last selected field is what the flyout receives, and it may be null.
				var lastfield = selected?.LastOrDefault();

				var intersectingfields = await GetIntersectingFieldsAsync(shape, NavigationParameter.SelectableForIntersectingLayouts, FilterGroupings.FilterGroupingsCanvas, FieldInfoHierarchy.IsSelectableField, IsToggleIntersectingMatch);


                // if no intersection, just Tesseract OCR the text to try if for field value
                string txt = null;
				if (intersectingfields == null || intersectingfields.Count == 0)
				{
					// The page comes from the selected field's block info, then its record, then
					// the currently selected page.
					int pageIndex =  (SelectedField?.Rec?.BlockInfo?.PageIndex ?? SelectedField?.Rec?.PageIndex) ?? SelectedPageIndex; 

                	double realheightscale = (Data[pageIndex].Height ?? 1000) / 1000;
					// Shape Y is measured across all pages stacked vertically, so the heights of
					// earlier pages are subtracted: with pages 1000 and 1200 high, Y 1300 on page
					// 1 becomes 300; missing heights count as 0.
					double yoffset = 0;
					if (pageIndex > 0)
					{
						for (int i = 0; i < pageIndex; i++)
                			yoffset += Data[i].Height ?? 0;
					}

					var ysincescroll = new Windows.Foundation.Rect(shape.Rect.X, shape.Rect.Y - yoffset, shape.Rect.Width, shape.Rect.Height);

		         	txt = await TesseractOCRFromImageAsync(ysincescroll.Grow(5 * realheightscale, 5 * realheightscale), pageIndex);
				}
				else
				{
					// With intersections, the flyout shows their merged text instead of OCR.
					txt = GetValue(intersectingfields);
				}

				ShowFieldFlyout(shape, txt, lastfield);
			}
			catch (Exception ex)
			{
				// On any exception the error is recorded and no flyout is shown.
				AddError(ex);
			}
		}

        public async Task<string> TesseractOCRFromImageAsync(Windows.Foundation.Rect rect, int? pageIndex, int retry = 0, bool isSimple = false)
        {
			// This completes at once, so the method runs synchronously until it awaits
			// OCRFromImageAsync.
			await Task.FromResult(true);

			Debug("Tesseract OCR: Starting", NotificationArea.Notification);

			if (SelectedItem?.Data == null)
				return string.Empty;

            try
            {
               // The engine is built once, from the tessdata folder beside the application, for
               // English with the LSTM engine, and then reused.
               if (_tesseractOcrEngine == null)
                {
                    _tesseractOcrEngine = new TesseractEngine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tessdata"), "eng", EngineMode.LstmOnly);
                    Debug("Tesseract OCR: Engine Loaded", NotificationArea.Notification);
                }

                if (_tesseractOcrEngine == null)
                {
                    Debug("Tesseract OCR: Engine Not Loaded", NotificationArea.Notification);

                    return await OCRFromImageAsync(rect);
                }

                // The decoded page image is cached and reloaded only when a different page is
                // requested; a null pageIndex means SelectedPageIndex.
                if (_pagePix == null || (_tesPageIndex != (pageIndex ?? SelectedPageIndex)))
                {
                    _tesPageIndex = pageIndex ?? SelectedPageIndex;

                    _pagePix = Pix.LoadFromMemory(Data[_tesPageIndex].Data);

                    Debug("Tesseract OCR: Pix Loaded", NotificationArea.Notification);
                }

                if (_pagePix == null)
                {
                    Debug("Tesseract OCR: Pix Not Loaded", NotificationArea.Notification);

                    return await OCRFromImageAsync(rect);
                }

                try
                {
                    string s = string.Empty;
                    float bestconfidence = 0;

                    // SingleBlock is tried first and returned at once if its mean confidence
                    // exceeds 0.75 and its text is not blank; otherwise its text and confidence
                    // become the baseline.
                    using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.SingleBlock))
                    {
                        s = p.GetText();

                        bestconfidence = p.GetMeanConfidence();

                        if ((bestconfidence > 0.75) && !string.IsNullOrWhiteSpace(s))
                        {
                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);

                            return s?.Trim();
                        }
                    }

					// In simple mode the SingleBlock text is returned even when confidence is low
					// or the text is blank.
					if (isSimple)
                         	return s?.Trim();

                    // The remaining modes run in a fixed order, and a result replaces the best
                    // only with strictly higher confidence and non-blank text: with SingleBlock
                    // 0.6, Auto 0.8 and SingleLine 0.8, the Auto text is kept.
                    using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.Auto))
                    {
                        string t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }

                    using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.AutoOsd))
                    {
                        var t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }

                    using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.SingleLine))
                    {
                        var t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }

                    using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.SingleWord))
                    {
                        var t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }

                   using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.SparseTextOsd))
                    {
                        var t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }
                   using (Page p = _tesseractOcrEngine.Process(_pagePix, rect.ToTesseractRect(), PageSegMode.RawLine))
                    {
                        var t = p.GetText();
                        var tc = p.GetMeanConfidence();

                        if (tc > bestconfidence && !string.IsNullOrWhiteSpace(t))
                        {
                            bestconfidence = tc;
                            s = t;

                            Debug("Tesseract OCR: Result: " + s, NotificationArea.Notification);
                        }
                    }

                    // When every mode gives blank text, the non-Tesseract OCR path is used
                    // instead.
                    if (string.IsNullOrWhiteSpace(s))
						{
                        s = await OCRFromImageAsync(rect);

						Debug("Tesseract OCR: No result", NotificationArea.Notification);
						}


                    return s?.Trim();
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Engine or image load errors are logged and routed to OCRFromImageAsync.
                Debug($"Tesseract OCR: Exception - {ex}", NotificationArea.Notification);

                return await OCRFromImageAsync(rect);
            }
        }
    }
}
