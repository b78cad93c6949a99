/*
 * Turns tables in a field hierarchy into virtual overlay nodes for display. For each table found
 * under a table-row grouping, it builds a TABLE_ROW wrapper that takes the table's place under its
 * parent, with one CELL node per column holding cloned or placeholder entries for each row on the
 * grouping's page. Bounding boxes are built as the union of the real cells' boxes, then padded
 * outward. Columns that are tables themselves go back through the same method with the current
 * wrapper as parent. IsSequential chooses whether row entries are matched by index value or by
 * position within groups of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;
using Newtonsoft.Json;
using Windows.Foundation;
using Windows.Graphics;

namespace BrilaTro.UI.Models
{
	public partial class FieldInfoHierarchy : Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
	{
        #region Methods

        /// <summary>
        /// Changes the tree in place and returns the same field reference. The method only acts
        /// when a grouping has more than one entry in its first item and at least one table in its
        /// third. The page argument is overwritten for each table with the parent that was
        /// resolved.
        /// </summary>
        public static FieldInfoHierarchy GenerateTableVirtualOverlays(FieldInfoHierarchy field, Func<FieldInfoRec, int?, bool> fnMatchPage, IList<ParameterDefViewModel> paramDefs, int? depth = null, bool unionCols = true, FieldInfoHierarchy page = null, FieldInfoHierarchy parent = null, int? index = null, bool isRoot = false)
        {
			if (field == null)
			{
				return field;

			}

			// This is a lifted comparison, so a null depth compares false and processing goes on.
			if (depth > field.Depth)
			{
				return field;
			}

			var pageChildGroupings = GetChildPdGrouping(field, Layout.TABLE_ROW);
			foreach (var map in pageChildGroupings)
			{
				var fieldDef = paramDefs.FirstOrDefault(f => f.Id == map.Item3.FirstOrDefault()?.Rec?.Parameter.ParamDefId);

				if (map.Item1.Count() > 1 && map.Item3.Count() > 0)
				{
					foreach (var table in map.Item3)
					{
						// The verification with the lowest Id decides the case. If its provider
						// matches "trainer", ignoring case, the table is left as it is.
						var verification = table.Rec?.Parameter?.Verifications?.OrderBy(v => v.Id).FirstOrDefault();
						if (verification?.Provider.Equals("trainer", StringComparison.OrdinalIgnoreCase) == true)
						{
							continue;
						}

						List<FieldInfoHierarchy> fields = new List<FieldInfoHierarchy>();
						// Each row tuple carries the row index in Item1 and a Rect in Item4. A
						// table with no rows on this page gets no overlay.
						var tableRows = GetRowPageIndexes(table, map.Item2);
						if (tableRows == null || tableRows.Count == 0)
						{
							continue;
						}

						// The first row's rectangle seeds the wrapper's box, and a later fallback
						// box reuses it, so an empty rectangle skips the table.
						var unionBoundingBox = tableRows.FirstOrDefault();

						if (unionBoundingBox.Item4 == Rect.Empty)
						{
							continue;
						}
						FieldInfoHierarchy tableWrapper = null;
						FieldInfoRec tableRec = null;
						// The parent is picked in this order: the parent passed in, then
						// GetFieldParent for this page, then the table's own parent.
						FieldInfoHierarchy tableParent = parent ?? GetFieldParent(field, null, null, map.Item2, Tools.GetParameterDefinition, paramDefs) ?? table.Parent;
						page = tableParent;
						if (table.Rec != null)
						{
							tableRec = table.Rec?.Clone(paramDefs, Layout.TABLE_ROW);
							tableRec.BlockInfo = new BlockInfo(map.Item2, new BasicPoly(unionBoundingBox.Item4));
							tableRec.Confidence = 1;
							tableRec.PageIndex = map.Item2;
						}
						else
						{
							tableRec = new FieldInfoRec
							{
								BlockInfo = new BlockInfo(map.Item2, new BasicPoly(unionBoundingBox.Item4)),
								Confidence = 1,
								EditableValueState = EditableState.Fixed,
								Layout = Layout.TABLE_ROW,
								PageIndex = map.Item2,
								Parameter = new DocumentParameterViewModel
								{
									ParamDef = paramDefs.FirstOrDefault(f => f.Id == table.Rec?.Parameter?.ParamDefId)
								},
								Value = table.Rec?.Value,

							};
						}

						tableWrapper = new FieldInfoHierarchy(tableRec, page, paramDefs, false, null);

						tableWrapper.IsVirtual = true;
						if (index != null)
						{
							tableWrapper.Index = index.Value;
						}

						tableWrapper.TransformParent = table;
						// The wrapper is inserted at the table's position before the table is
						// removed, so sibling order is kept. A table not found under the parent
						// just gets the wrapper appended.
						var pageIndex = page.IndexOf(table);

						if (pageIndex > -1)
						{
							page.Insert(pageIndex, tableWrapper);
							page.Remove(table);
						}
						else
						{
							page.Add(tableWrapper);
						}

						if (tableRows.Count != 0)
						{
							// Collects the row numbers of the column entries on this page, or with
							// no page, preferring RowIndex, then Index, then the node Index. For
							// example, entries with RowIndex 2, 3 and 5 give minCol 2, so rows 0
							// and 1 are skipped below.
							var colNumbers = table.Children.Where(c => c.Count() > 0).SelectMany(c => c.Children.Where(cl => cl.Rec.PageIndex == map.Item2 || cl.Rec.PageIndex == null).Select(cl => cl.Rec?.Parameter?.RowIndex ?? cl.Rec?.Parameter?.Index ?? cl.Index));
							var minCol = 0;
							int maxCol = 0;
							if (colNumbers.Count() > 0)
							{
								minCol = colNumbers.Min();
								maxCol = colNumbers.Max();
							}

							foreach (var col in table.Children)
							{
								FieldInfoHierarchy tableCell = null;
								FieldInfoRec tableCellRec = null;
								// A column that is itself a table is wrapped in a temporary
								// hierarchy and processed recursively with tableWrapper as parent.
								// Its overlay therefore lands under this wrapper instead of
								// becoming a cell.
								if (col.Rec?.Layout == Layout.TABLE_ROW)
								{
									FieldInfoHierarchy tableWrapper3 = new FieldInfoHierarchy();
									tableWrapper3.Add(col);
									GenerateTableVirtualOverlays(tableWrapper3, fnMatchPage, paramDefs, null, true, null, tableWrapper, null);
									continue;
								}
                                
								if (col.Rec != null)
								{
									// The clone's box is cleared so the cell's box comes only from
									// the union of the row entries added below.
									tableCellRec = col.Rec.Clone(paramDefs, Layout.CELL);
									tableCellRec.BlockInfo = null;
									tableCellRec.Confidence = 1;
									tableCellRec.PageIndex = map.Item2;
								}
								else
								{
									tableCellRec = new FieldInfoRec
									{
										BlockInfo = null,
										Confidence = 1,
										EditableValueState = EditableState.Fixed,
										Layout = Layout.CELL,
										PageIndex = map.Item2,
										Parameter = new DocumentParameterViewModel
										{
											ParamDef = paramDefs.FirstOrDefault(f => f.Id == col.Rec?.Parameter?.ParamDefId)
										},
										Value = col.Rec?.Value,

									};
								}


								tableCell = new FieldInfoHierarchy(tableCellRec, tableWrapper, paramDefs, false, null);
								tableCell.TransformParent = table;
								tableCell.IsVirtual = true;
								var pageCells = col.Children.Where(c => (c.Rec.PageIndex == map.Item2 || c.Rec.PageIndex == null));

								// A column with no entries on this page is dropped. It never
								// reaches tableWrapper.
								if (pageCells.Count() == 0)
								{
									continue;
								}

								foreach (var tableRow in tableRows)
								{
                                    var rowIndex = tableRow.Item1;

									if (rowIndex < minCol)
									{
                                        continue;
									}

									// Rows past the column's highest index get an empty fixed
									// placeholder, which takes its parameter definition from the
									// column's first entry. For example, entries indexed 0 to 2
									// and rows up to 4 give placeholders for rows 3 and 4.
									var maxCell = col.Children.Max(c => c.Rec?.Parameter?.RowIndex ?? c.Rec?.Parameter?.Index);
									if (rowIndex > maxCell)
									{
										FieldInfoRec tableCellRec2 = null;

										tableCellRec2 = new FieldInfoRec(new DocumentParameterViewModel
										{
											ParamDef = paramDefs.FirstOrDefault(f => f.Id == col.Children.FirstOrDefault().Rec.Parameter.ParamDefId),
											ParamDefId = col.Children.FirstOrDefault().Rec.Parameter.ParamDefId,
											Index = rowIndex,
											RowIndex = rowIndex,
										}, paramDefs)
										{
											BlockInfo = null,
											Confidence = 1,
											EditableValueState = EditableState.Fixed,
											Layout = Layout.CELL,
											PageIndex = map.Item2,
										};

										FieldInfoHierarchy tableCell2 = new FieldInfoHierarchy(tableCellRec2, tableCell, paramDefs, false, null);
										tableCell2.Index = rowIndex;
										tableCell2.TransformParent = col;
										tableCell.Children.Add(tableCell2);
										continue;
									}

									IEnumerable<FieldInfoHierarchy> rows = null;
									// When there is one entry, or the first two are in ascending
									// Index order, entries are matched by their index value.
									// Otherwise entries are grouped by Name and the rowIndex-th
									// one of each group is taken by position. For example,
									// rowIndex 1 takes the second entry of a three-entry group and
									// skips a one-entry group.
									if (pageCells.Count() == 1 || IsSequential(pageCells))
									{
										rows = pageCells.Where(c => (c.Rec?.Parameter?.RowIndex ?? c.Rec?.Parameter?.Index ?? c.Index) == rowIndex);

									}
									else
									{
										List<FieldInfoHierarchy> fs2 = new List<FieldInfoHierarchy>();

										var colCellGroups2 = pageCells.Where(c => c.Count > 0).GroupBy(c => c.Rec.Name).Select(gc => gc).ToArray();
										foreach (var colCellGroup2 in colCellGroups2)
										{
											var cols = colCellGroup2.ToArray();
											if (cols.Length >= rowIndex + 1)
											{
												fs2.Add(cols[rowIndex]);
											}
										}

										rows = fs2;
									}

									// A row with no matching entry gets a placeholder at the row's
									// position in tableRows. When that position is past the
									// current children, it is appended instead.
									if (rows != null && rows.Count() == 0)
									{
										FieldInfoRec tableCellRec2 = null;
										tableCellRec2 = new FieldInfoRec(new DocumentParameterViewModel
										{
											ParamDef = paramDefs.FirstOrDefault(f => f.Id == col.Rec.Parameter.ParamDefId),
											ParamDefId = col.Rec.Parameter.ParamDefId,
											Index = rowIndex,
											RowIndex = rowIndex,
										}, paramDefs)
										{
											BlockInfo = null,
											Confidence = 1,
											EditableValueState = EditableState.Fixed,
											Layout = Layout.CELL,
											PageIndex = map.Item2,
										};

										FieldInfoHierarchy tableCell2 = new FieldInfoHierarchy(tableCellRec2, tableCell, paramDefs, false, null);
										tableCell2.Index = rowIndex;
										tableCell2.TransformParent = col;
										var insertIndex = tableRows.IndexOf(tableRow);
										if (insertIndex <= tableCell.Children.Count())
										{
											tableCell.Children.Insert(insertIndex, tableCell2);
										}
										else
										{
											tableCell.Children.Add(tableCell2);
										}
									}
									else
									{
										// Matching entries with no children are cloned into the
										// cell. A deleted entry is added only when no node in
										// field already carries the same parameter Id, and it does
										// not widen any box. The continue means grouped handling
										// is skipped for this row.
										if (rows.Any(c => c.Count() == 0))
										{
											foreach (var rowCol in rows.Where(c => c.Count() == 0))
											{
												FieldInfoHierarchy newCell = null;
												FieldInfoRec newCellRec = null;
												if (rowCol.Rec?.Layout == Layout.TABLE_ROW)
												{
													FieldInfoHierarchy tableWrapper3 = new FieldInfoHierarchy();
													tableWrapper3.Add(rowCol);
													GenerateTableVirtualOverlays(tableWrapper3, fnMatchPage, paramDefs, null, true, null, tableCell, rowIndex);
													continue;
												}

												newCellRec = rowCol.Rec.Clone(paramDefs, rowCol.Rec.Layout);
												newCell = new FieldInfoHierarchy(newCellRec, tableCell, paramDefs, false, null);
												newCell.Index = rowCol.Index;
												newCell.TransformParent = col;
												if (rowCol.Rec.IsDeleted)
												{
													if (field.FirstOrDefault((f, i, d) => f?.Rec?.Parameter != null && f.Rec.Parameter.Id == newCell.Rec.Parameter.Id) == null)
													{
														tableCell.Children.Add(newCell);
													}
													
												}
												else
												{
													// The cell's box and the wrapper's box both start
													// from the first live entry's box, then grow by
													// union. The wrapper falls back to the first row's
													// rectangle when the entry has no box.
													if (tableCell.Rec.BlockInfo == null)
													{
														tableCell.Rec.BlockInfo = rowCol.Rec.BlockInfo?.Clone();
													}

													tableCell.Rec.BlockInfo?.Union(rowCol.Rec.BlockInfo);
													if (tableCell.Parent.Rec.BlockInfo == null)
													{
                                                        tableCell.Parent.Rec.BlockInfo = rowCol.Rec.BlockInfo?.Clone() ?? new BlockInfo(map.Item2,new BasicPoly(unionBoundingBox.Item4));
                                                    }
                                                    tableCell.Parent.Rec.BlockInfo.Union(rowCol.Rec.BlockInfo);
                                                    tableCell.Children.Add(newCell);
												}
											}

											continue;
										}


										if (rows.Any(c => c.Count() > 0))
										{
											// Entries that have children are grouped by Name. Each
											// group gets one row node built from the cell's
											// record, and only the first entry of each group is
											// expanded.
											var collection = rows.Where(c => c.Count() > 0).GroupBy(c => c.Rec.Name).Select(gc => gc).ToArray();
											for (int i = 0; i < collection.Length; i++)
											{
												FieldInfoHierarchy tableRow2 = null;
												tableRow2 = new FieldInfoHierarchy(tableCell.Rec, tableCell, paramDefs, false, null);
												tableRow2.Index = rowIndex;
												tableRow2.TransformParent = col;
												var rowGroup = collection[i].FirstOrDefault();
												if (rowGroup.Rec?.Layout == Layout.TABLE_ROW)
												{
													FieldInfoHierarchy tableWrapper3 = new FieldInfoHierarchy();
													tableWrapper3.Add(rowGroup);
													GenerateTableVirtualOverlays(tableWrapper3, fnMatchPage, paramDefs, null, true, null, tableCell, rowIndex);
													continue;
												}
												foreach (var cell in rowGroup)
												{
													// Any child whose parameter Id already appears
													// somewhere in field is skipped, so that parameter
													// is not shown twice.
													if (field.FirstOrDefault((f, i, d) => f?.Rec?.Parameter != null && f.Rec.Parameter.Id == cell.Rec.Parameter.Id) == null)
													{
														FieldInfoHierarchy tableCell3 = null;
														FieldInfoRec cell2 = null;
														cell2 = cell.Rec.Clone(paramDefs, cell.Rec.Layout);
														tableCell3 = new FieldInfoHierarchy(cell2, tableCell, paramDefs, false, null);
														tableCell3.Index = cell.Index;
														tableCell3.TransformParent = cell;
														// Deleted children are kept in the row node but add
														// nothing to the bounding boxes.
														if (cell.Rec.IsDeleted)
														{
															tableRow2.Children.Add(tableCell3);
														}
														else
														{
															if (tableCell.Rec.BlockInfo == null)
															{
																tableCell.Rec.BlockInfo = cell.Rec.BlockInfo?.Clone();
															}

															tableCell.Rec.BlockInfo?.Union(cell.Rec.BlockInfo);
															if (tableCell.Parent.Rec.BlockInfo == null)
															{
                                                                tableCell.Parent.Rec.BlockInfo = cell.Rec.BlockInfo?.Clone() ??  new BlockInfo(map.Item2,new BasicPoly(unionBoundingBox.Item4));
                                                            }
                                                            tableCell.Parent.Rec.BlockInfo.Union(cell.Rec.BlockInfo);
                                                            tableRow2.Children.Add(tableCell3);
														}
													}
												}

												tableCell.Children.Add(tableRow2);
											}



										}
									}
								}

								// The cell box is padded by 10 on each axis only when it was set
								// from at least one live entry.
								if (!tableCell.Rec.IsBlockInfoEmpty)
								{
									tableCell.Rec.BlockInfo.Grow(10, 10);
								}

								// Only cells that received entries or placeholders are attached to
								// the wrapper.
								if (tableCell.Children.Count > 0)
								{
									tableWrapper.Children.Add(tableCell);
								}
							}

							// The wrapper gets wider padding, 25, so its outline surrounds the
							// padded cell boxes.
							if (!tableWrapper.Rec.IsBlockInfoEmpty)
							{
								tableWrapper.Rec.BlockInfo.Grow(25, 25);
							}
						}
					}
				}
			}

			return field;
		}

		/// <summary>
		/// Only the first two items are compared, and fewer than two items count as not sequential.
		/// For example, Index values 0, 1, 0 return true, while 3, 1 return false.
		/// </summary>
		public static bool IsSequential(IEnumerable<FieldInfoHierarchy> fields)
		{
			if (fields == null || fields.Count() < 2)
			{
				return false;
			}

			var ordered = fields.ToArray();
			if (ordered[1].Index > ordered[0].Index)
			{
				return true;
			}

			return false;
		}

		#endregion
    }
}
