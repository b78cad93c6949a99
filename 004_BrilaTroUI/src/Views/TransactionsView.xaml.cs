/*
 * Code-behind for a transactions statement page that searches statement lines, shows project rows
 * in a Syncfusion grid, and exports or prints them. Navigation hands its parameter to the view
 * model to load the data, and the grid, search box and export all read that view model. Export
 * copies the grid into a workbook of values, styles cells through a callback, then writes wallet
 * and statement headings into "Sheet 1". Selecting a grid row passes the row on to the view
 * model's project command.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Export;
using Syncfusion.UI.Xaml.DataGrid.Print;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Graphics.Printing;
using Windows.Storage.Pickers;
using Windows.UI.ViewManagement;
using WinRT.Interop;
using Colors = Microsoft.UI.Colors;

namespace BrilaTro.UI.Views;

public sealed partial class TransactionsView : TransactionsViewX
{
	public TransactionsView()
	{
		Initialize(InitializeComponent);
		// Search matches only the Service, Project and Info properties of each line.
		searchStatement.SearchFields = [nameof(AccountBalanceItem.Service), nameof(AccountBalanceItem.Project), nameof(AccountBalanceItem.Info)];
	}

	protected override void OnInitialize()
	{
		base.OnInitialize();

		// A default icon is set only when none was given, so a preset icon is kept.
		Icon ??= new FontIconSource() { Glyph = BrilaTro.Common.Tools.Glyph(0xe9f2) };
	}

	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	/// <summary>
	/// Flattens each group's Items into one sequence; null input gives null rather than an empty
	/// sequence.
	/// </summary>
	private IEnumerable<AccountBalanceItem> StatementLines(IEnumerable<AccountBalanceGroup> data) => data?.SelectMany(g => g.Items);

	private void SearchStatement_SearchSelected(AccountBalanceItem selectedItem)
	{
		VM.SelectedItem = selectedItem;
		// Adds one to the selected record index to get the grid row to scroll to, so SelectedIndex
		// 0 scrolls to row 1.
		grdStatement.ScrollInView(new RowColumnIndex(grdStatement.SelectedIndex + 1, 0));
	}

	public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, TransactionsNavigation n)
	{
		// The navigation parameter drives the load, and the export reads its filter dates later.
		await VM.LoadAsync(n);
	}

	public override async Task VM_OnExportToExcelAsync(object sender, EventArgs args)
	{
		await ExportStatementToExcelAsync();
	}

	private async Task ExportStatementToExcelAsync()
	{
		try
		{
			this.SetBusy("Exporting to Excel...");
			// The busy message is shown for half a second before the export starts.
			await Task.Delay(500);

			// The Id column is left out, and each exported cell goes through
			// CellsExportValuesHandler for styling.
			var excelFile = await Common.Tools.ExportBrilaTroDataGridToExcelAsValuesAsync(grdStatement, new List<string> { "Id" }, false, CellsExportValuesHandler);

			// A null file means nothing was written, so the busy state is cleared and nothing else
			// runs.
			if (excelFile == null)
			{
				HideBusy();
				return;
			}

			// Rows 1 to 7 of "Sheet 1" get, in order, the wallet heading, wallet totals, a blank
			// row, the statement heading, period, balances and another blank row.
			await Common.Tools.AddHeadingToExcelWorkbookAsync($"Wallets & Billing", excelFile, 1, 1, "Sheet 1");

			await Common.Tools.AddSubheadingToExcelWorkbookAsync($"Wallet Name: {VM.CurrentWallet.Name} | Balance: {VM.CurrentWallet.Balance} | Credits In: {VM.CurrentWallet.CreditsIn} | Credits Out: {VM.CurrentWallet.CreditsOut} | Credits Used: {VM.CurrentWallet.CreditsUsed}", excelFile, 2, 1, "Sheet 1");
			await Common.Tools.AddTextToExcelWorkbookAsync($"", excelFile, 3, 1, "Sheet 1");

			await Common.Tools.AddHeadingToExcelWorkbookAsync($"Transaction Statement", excelFile, 4, 1, "Sheet 1");

			await Common.Tools.AddSubheadingToExcelWorkbookAsync($"Statement Period: {VM.NavigationParameter.FilterStart} - {VM.NavigationParameter.FilterEnd}", excelFile, 5, 1, "Sheet 1");

			await Common.Tools.AddSubheadingToExcelWorkbookAsync($"Opening Balance: {VM.OpeningBalance} | Closing Balance: {VM.ClosingBalance}", excelFile, 6, 1, "Sheet 1");

			await Common.Tools.AddTextToExcelWorkbookAsync($"", excelFile, 7, 1, "Sheet 1");

			bool open = await DisplayAlertAsync("Open", $"Do you want to open the exported document in Excel?", "Yes", "No");

			if (open)
			{
				await Helpers.Tools.OsOpenFileAsync(excelFile);
			}
		}
		catch (Exception ex) 
		{
			// Any failure is recorded, and the busy state is still cleared below.
			AddError(ex);
		}

		HideBusy();
	}

	/// <summary>
	/// Header cells are bold and left-aligned, 14pt for the top-level grid and 12pt when they come
	/// from a nested view definition.
	/// </summary>
	private static void CellsExportValuesHandler(object sender, DataGridCellExcelExportOptions e)
	{
		if (e.CellType == ExportCellType.HeaderCell)
		{
			var accent = Microsoft.UI.Xaml.Application.Current.Resources["SystemAccentColor"];

			if (e.GridViewDefinition == null)
			{
				e.Range.CellStyle.Font.Size = 14;
			}
			else
			{
				e.Range.CellStyle.Font.Size = 12;
			}

			e.Range.CellStyle.Font.Bold = true;
			e.Range.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;

			// The accent colour is applied only when the resource exists and is a Windows colour.
			if (accent is Windows.UI.Color c)
				e.Range.CellStyle.Font.RGBColor = Syncfusion.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
		}

		if (e.CellType == ExportCellType.SummaryCell)
		{
			e.Range.CellStyle.Font.Size = 12;
			e.Range.CellStyle.Font.Bold = true;
			e.Range.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
			e.Range.CellStyle.Font.Color = ExcelKnownColors.Grey_80_percent;
		}

		// Record cells are 10pt; opening and closing balance lines are bold, matched by Info for
		// statement items and by column name for any other record.
		if (e.CellType == ExportCellType.RecordCell)
		{
			if (e.NodeEntry is AccountBalanceItem item)
			{
				if (item.Info.Equals("opening balance", StringComparison.OrdinalIgnoreCase) ||
					item.Info.Equals("closing balance", StringComparison.OrdinalIgnoreCase)
				)
				{
					e.Range.CellStyle.Font.Bold = true;
				}
			}
			else
			{
				if (e.ColumnName.Equals("openingbalance", StringComparison.OrdinalIgnoreCase) ||
					e.ColumnName.Equals("closingbalance", StringComparison.OrdinalIgnoreCase)
				)
				{
					e.Range.CellStyle.Font.Bold = true;
				}
			}

			e.Range.CellStyle.Font.Size = 10;
		}
	}

	private void PrintButton_Click(object sender, RoutedEventArgs e)
	{
		// Print settings are rebuilt on every click: landscape, with stacked headers included.
		grdStatement.PrintSettings = new DataGridPrintSettings()
		{
			CanPrintStackedHeaders = true,
			Orientation = PrintOrientation.Landscape
		};
		grdStatement.Print();
	}

	/// <summary>
	/// A statement row is a project: picking it loads the project's lines, and its line becomes the selected item that
	/// Transaction Details and Transaction Service act on.
	/// </summary>
	private async void grdStatement_SelectionChanged(object sender, Syncfusion.UI.Xaml.Grids.GridSelectionChangedEventArgs e)
	{
		// Only group rows trigger the command; other selections and cleared selections are
		// ignored.
		if (grdStatement.SelectedItem is AccountBalanceGroup row)
			await VM.ProjectDetailsCommand.ExecuteAsync(row);
	}

	private void grdStatement_QueryDetailsViewExpanderState(object sender, Syncfusion.UI.Xaml.DataGrid.QueryDetailsViewExpanderStateEventArgs e)
	{

	}

	private void grdStatement_DetailsViewLoading(object sender, Syncfusion.UI.Xaml.DataGrid.DetailsViewLoadingAndUnloadingEventArgs e)
	{

	}
}
