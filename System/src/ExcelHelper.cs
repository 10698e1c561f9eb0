/*
 * Writes and reads legacy .xls workbooks through NPOI's HSSF classes. The export overloads build a
 * sheet from a DataView, a DataGridView or a template file, and write it to a temporary path that
 * is returned to the caller or to a path the caller gives. The template exports fill `{$name}`
 * parameter markers in place and expand one `{#...}` placeholder row per table into as many rows
 * as the data holds. They then shift the rows below it and recalculate formulas before saving. The
 * cell helpers turn A1-style names into zero-based indexes, create missing rows and cells on
 * demand, and convert cell contents to .NET values. Excel_GetData reads the first sheet back into
 * a string-valued DataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using System.Text.RegularExpressions;
using System.Data;

public sealed class ExcelHelper
{

	/// <summary>
	/// Row 0 holds bold headers in list order, and row i+1 holds DataView row i. Each cell's type
	/// comes from the DataTable column type: DateTime columns get date values, other value types
	/// get numbers, and reference types get text. DBNull leaves a date or text cell blank.
	/// </summary>
	public static string Excel_Export(DataView data, List<ExcelColumn> columns)
	{
		string fileName = FormGlobals.App_TempFile("xls");
		HSSFWorkbook workbook = new HSSFWorkbook();
		ISheet worksheet = workbook.CreateSheet("Sheet1");

		Excel_PageSetup(worksheet);

		// Holds one style per distinct DataFormat string. Columns that share a format share one
		// style instead of creating a style per cell.
		Dictionary<string, ICellStyle> dateFormats = new Dictionary<string, ICellStyle>();
		IRow row = worksheet.CreateRow((0));
		ICellStyle headerStyle = workbook.CreateCellStyle();
		IFont headerFont = workbook.CreateFont();
		headerFont.Boldweight = (short)(FontBoldWeight.Bold);
		headerStyle.SetFont(headerFont);

		int colIdx = 0;

		foreach (ExcelColumn col in columns) {
			ICell headerCell = row.CreateCell(colIdx, CellType.String);
			headerCell.SetCellValue(col.HeaderText);
			headerCell.CellStyle = headerStyle;

			// Width is scaled by 45 into the sheet's 1/256-character units, so Width 100 gives
			// 4500, about 17.5 characters. AutoSizeColumn measures the cells present at the time
			// of the call, which here is only the header cell.
			if (col.Width > 0) {
				worksheet.SetColumnWidth(colIdx, Globals.Object_GetValue<int>(col.Width * 45f));
			} else {
				worksheet.AutoSizeColumn(colIdx);
			}
			if ((!string.IsNullOrEmpty(col.DataFormat)) && !dateFormats.ContainsKey(col.DataFormat)) {
				ICellStyle dateStyle = workbook.CreateCellStyle();
				dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat(col.DataFormat);
				dateFormats.Add(col.DataFormat, dateStyle);
			}

			colIdx = colIdx + 1;
		}

		for (int i = 0; i <= (data.Count) - 1; i++) {
			row = worksheet.CreateRow(i + 1);

			colIdx = 0;
			while (colIdx <= (columns.Count) - 1) {
				ExcelColumn col = columns[colIdx];
				ICell cell = null;
				object dataValue = data[i][col.FieldName];

				switch (data.Table.Columns[col.FieldName].DataType.Name) {
					case "DateTime":
						cell = row.CreateCell(colIdx);
						// Dates are stored as serial numbers and display as dates only through a
						// date format; DBNull leaves the cell blank.
						if (!ReferenceEquals(dataValue, System.DBNull.Value)) cell.SetCellValue(Convert.ToDateTime(dataValue));
						break;
					default:
						if (data.Table.Columns[col.FieldName].DataType.IsValueType) {
							cell = row.CreateCell(colIdx, CellType.Numeric);
							cell.SetCellValue(Globals.Object_GetValue<double>(dataValue));
						} else {
							cell = row.CreateCell(colIdx);
							if (!ReferenceEquals(dataValue, System.DBNull.Value)) {
								cell.SetCellValue(dataValue.ToString());
							}
						}
						break;
				}

				// Any non-empty DataFormat is applied here, whatever the column type. The style
				// was registered while writing the headers.
				if (!string.IsNullOrEmpty(col.DataFormat) && dateFormats.ContainsKey(col.DataFormat)) {
					cell.CellStyle = dateFormats[col.DataFormat];
				}

				colIdx = colIdx + 1;
			}
		}

		//Write the workbook to the file
		FileStream file2 = new FileStream(fileName, FileMode.Create);
		workbook.Write(file2);
		file2.Close();

		return fileName;
	}

	/// <summary>
	/// Exports to a fresh temporary .xls path using the grid's own column widths, and returns that
	/// path.
	/// </summary>
	public static string Excel_Export(DataGridView dgv)
	{
		string fileName = FormGlobals.App_TempFile("xls");
		Excel_Export(dgv, fileName);
		return fileName;
	}
	public static void Excel_Export(DataGridView dgv, string fileName)
	{
		Excel_Export(dgv, fileName, false);
	}

	/// <summary>
	/// Only the first character of colName picks the column, so 'A' gives 0 and 'C' (code 67) gives
	/// 2. The row argument is already a zero-based index. The call throws if that row does not
	/// exist.
	/// </summary>
	public static ICell Excel_CellGet(ISheet sheet, int row, string colName)
	{
		int col = 0;
		col = Convert.ToInt32(Math.Floor((decimal)colName.Substring(0, 1).ToCharArray()[0]));
		col -= 65;

		return sheet.GetRow(row).GetCell(col);
	}
	public static string Excel_CellGetValue(ISheet sheet, string cellName)
	{
		int row = 0, col = 0;
		Excel_CellNameParse(cellName, ref row, ref col);

		return Excel_CellGetValue(sheet, row, col);
	}
	/// <summary>
	/// Expects one letter followed by a one-based row number. For example "b12" becomes "B12",
	/// giving row 11 and column 1. A second column letter makes the row text non-numeric, so
	/// int.Parse throws.
	/// </summary>
	private static void Excel_CellNameParse(string cellName, ref int row, ref int col)
	{
		cellName = cellName.ToUpper();
		row = int.Parse(cellName.Substring(1)) - 1;
		col = Convert.ToInt32(Math.Floor((decimal)cellName.Substring(0, 1).ToCharArray()[0]));
		col -= 65;
	}
	/// <summary>
	/// Returns the decimal text of the character code rather than a letter, so index 0 yields "65"
	/// and index 24 yields "89".
	/// </summary>
	private static string Excel_ColumnName(int colIndex)
	{
		return (colIndex + 65).ToString();
	}

	public static string Excel_CellGetValue(ISheet sheet, int row, int col)
	{
		return Excel_CellGetValue(sheet.GetRow(row), col);
	}
	/// <summary>
	/// A missing row yields null. A missing cell yields whatever Excel_CellGetValue(ICell) returns
	/// for null.
	/// </summary>
	public static string Excel_CellGetValue(IRow row, int col)
	{
		if ((row != null)) {
			return Excel_CellGetValue(row.GetCell(col));
		}
		return null;
	}
	public static string Excel_CellGetValue(ICell cell)
	{
		string result = Globals.Object_GetValue<string>(Excel_CellValue(cell));
		return result;
	}

	/// <summary>
	/// Converts a cell to a .NET value: a double or DateTime for numeric cells, a string, a bool,
	/// or the evaluated result of a formula. Blank and error cells, and formulas with boolean or
	/// error results, give null.
	/// </summary>
	public static object Excel_CellValue(ICell cell)
	{
		if (cell == null) {
			return null;
		}
		object result = null;
		switch (cell.CellType) {
			case CellType.Numeric:

				try {
					// A date-formatted cell prints differently from its raw number, so a mismatch
					// between the two texts is taken to mean a date. If reading the date throws,
					// the plain number is kept.
					if ((cell.NumericCellValue.ToString() != (cell.ToString()))) {
						result = cell.DateCellValue;
					} else {
						result = cell.NumericCellValue;
					}
				} catch (Exception) {
					result = cell.NumericCellValue;
				}

				break;
			case CellType.String:
				result = cell.StringCellValue;
				break;
			case CellType.Boolean:
				result = cell.BooleanCellValue;
				break;
			case CellType.Formula:

				// A new evaluator is created for each formula cell. It computes the current result
				// rather than relying on a cached value.
				IFormulaEvaluator formulaEvaluator = cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();

				CellValue cValue = null;
				cValue = formulaEvaluator.Evaluate(cell);

				if ((cValue != null)) {
					switch (cValue.CellType) {
						case CellType.Numeric:
							result = cValue.NumberValue;
							break;
						case CellType.String:
							result = cValue.StringValue;
							break;
					}
				}

				break;
		}

		return result;
	}
	/// <summary>
	/// Creates the row when it is missing, so styling can target rows beyond the sheet's current
	/// content.
	/// </summary>
	public static void Excel_CellSetStyle(ISheet sheet, int row, int col, ICellStyle style)
	{
		IRow dataRow = sheet.GetRow(row);
		if ((dataRow != null)) {
			Excel_CellSetStyle(dataRow, col, style);
		} else {
			Excel_CellSetStyle(sheet.CreateRow(row), col, style);
		}
	}
	/// <summary>
	/// LastCellNum is one past the last cell index. Columns below it reuse the existing cell, or
	/// create a blank one in a gap, and others create a new one.
	/// </summary>
	public static void Excel_CellSetStyle(IRow row, int col, ICellStyle style)
	{
		if (col < row.LastCellNum) {
			Excel_CellSetStyle(row.GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK), style);
		} else {
			Excel_CellSetStyle(row.CreateCell(col), style);
		}
	}
	public static void Excel_CellSetStyle(ICell cell, ICellStyle style)
	{
		cell.CellStyle = style;
	}

	/// <summary>
	/// Parses the name as Excel_CellNameParse does. Returns null for a missing cell, but throws
	/// when the row is missing.
	/// </summary>
	public static ICell Excel_GetCell(ISheet sheet, string cellName)
	{
		int row = 0, col = 0;
		Excel_CellNameParse(cellName, ref row, ref col);

		return sheet.GetRow(row).GetCell(col);
	}

	public static void Excel_CellSetValue(ISheet sheet, string cellName, object value)
	{
		Excel_CellSetValue(sheet, cellName, value, "");
	}
	public static void Excel_CellSetValue(ISheet sheet, string cellName, object value, string format)
	{
		int row = 0, col = 0;
		Excel_CellNameParse(cellName, ref row, ref col);
		Excel_CellSetValue(sheet, row, col, value, format);
	}

	public static void Excel_CellSetValue(ISheet sheet, int row, int col, object value)
	{
		Excel_CellSetValue(sheet, row, col, value, "");
	}
	/// <summary>
	/// Creates the row when it is missing, then delegates to the row overload. That overload reuses
	/// the cell or creates it.
	/// </summary>
	public static void Excel_CellSetValue(ISheet sheet, int row, int col, object value, string format)
	{
		IRow dataRow = sheet.GetRow(row);
		if ((dataRow != null)) {
			Excel_CellSetValue(dataRow, col, value, format);
		} else {
			Excel_CellSetValue(sheet.CreateRow(row), col, value, format);
		}
	}
	public static void Excel_CellSetValue(IRow row, int col, object value, string format)
	{
		if (col < row.LastCellNum) {
			Excel_CellSetValue(row.GetCell(col, MissingCellPolicy.CREATE_NULL_AS_BLANK), value, format);
		} else {
			Excel_CellSetValue(row.CreateCell(col), value, format);
		}
	}
	/// <summary>
	/// value must not be null, because its runtime type picks the branch. A DateTime is stored as a
	/// date serial number and shows as a date only if the cell's style or the format argument has a
	/// date format.
	/// </summary>
	public static void Excel_CellSetValue(ICell cell, object value, string format)
	{
		Type colType = value.GetType();
		switch (colType.Name) {
			case "DateTime":
				cell.SetCellValue(Convert.ToDateTime(value));
				break;
			default:
				if (colType.IsValueType) {
					cell.SetCellType(CellType.Numeric);
					cell.SetCellValue(Globals.Object_GetValue<double>(value));
				} else {
					cell.SetCellType(CellType.String);
					cell.SetCellValue(value.ToString());
				}
				break;
		}
		// The existing style is cloned before its format changes, so other cells sharing the old
		// style are unaffected. Each call with a format adds one new style to the workbook.
		if (!string.IsNullOrEmpty(format)) {
			ICellStyle style = cell.Sheet.Workbook.CreateCellStyle();
			style.CloneStyleFrom(cell.CellStyle);
			style.DataFormat = cell.Sheet.Workbook.CreateDataFormat().GetFormat(format);
			cell.CellStyle = style;
		}
	}

	/// <summary>
	/// Only visible columns are written. Each is placed at its DisplayIndex so the sheet follows
	/// the on-screen column order, and grid row k lands on sheet row k+1 under the header. With
	/// autoSize, the widths are measured after all data is written. Otherwise the grid width is
	/// scaled by 45, as in the DataView export.
	/// </summary>
	public static void Excel_Export(DataGridView dgv, string fileName, bool autoSize)
	{
		HSSFWorkbook workbook = new HSSFWorkbook();
		ISheet worksheet = workbook.CreateSheet("Sheet1");

		Excel_PageSetup(worksheet);
		List<string> headerTexts = new List<string>();

		IRow row = worksheet.CreateRow((0));
		ICellStyle headerStyle = workbook.CreateCellStyle();
		IFont headerFont = workbook.CreateFont();
		headerFont.Boldweight = (short)(FontBoldWeight.Bold);
		headerStyle.SetFont(headerFont);

		foreach (DataGridViewColumn col in dgv.Columns) {
			if (col.Visible == true) {
				ICell headerCell = row.CreateCell(col.DisplayIndex, CellType.String);
				headerCell.SetCellValue(col.HeaderText);
				headerCell.CellStyle = headerStyle;

				if (!autoSize) {
					worksheet.SetColumnWidth(Globals.Object_GetValue<int>(col.DisplayIndex), Globals.Object_GetValue<int>(col.Width * 45));
				} else {
					headerTexts.Add(col.HeaderText);
				}
			}
		}

		// A single date style and a single number style are shared by every data cell of their
		// kind. Their formats come from the application-wide display constants.
		ICellStyle dateStyle = workbook.CreateCellStyle();
		dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat(Globals.CS_DISPLAY_DATE_FORMAT);

		ICellStyle numStyle = workbook.CreateCellStyle();
		numStyle.DataFormat = workbook.CreateDataFormat().GetFormat(Globals.CS_DISPLAY_NUMBER_FORMAT);

		foreach (DataGridViewRow dgvRow in dgv.Rows) {
			// The grid's placeholder row for new entries has no data and is skipped.
			if (dgvRow.IsNewRow == false) {
				row = worksheet.CreateRow(dgvRow.Index + 1);

				ICell dataCell;
				string tmpVal;

				foreach (DataGridViewCell cell in dgvRow.Cells) {
					if (cell.OwningColumn.Visible == true) {
						dataCell = null;
						tmpVal = null;

						switch (cell.ValueType.Name) {
							case "DateTime":
								dataCell = row.CreateCell(cell.OwningColumn.DisplayIndex);
								dataCell.CellStyle = dateStyle;
								// An empty date leaves the cell blank.
								if (cell.Value != null && !Globals.IsDBNull(cell.Value)) {
									dataCell.SetCellValue(Convert.ToDateTime(cell.Value));
									tmpVal = Convert.ToDateTime(cell.Value).ToString(Globals.CS_DISPLAY_DATE_FORMAT);
								}
								break;
							default:
								if (cell.ValueType.IsValueType) {
									dataCell = row.CreateCell(cell.OwningColumn.DisplayIndex, CellType.Numeric);
									dataCell.CellStyle = numStyle;
									tmpVal = Globals.Object_GetValue<string>(cell.Value);
									// An empty or null numeric value puts an empty string into the
									// numeric cell, which leaves it blank rather than writing
									// zero.
									if (!string.IsNullOrEmpty(tmpVal)) {
										dataCell.SetCellValue(Globals.Object_GetValue<double>(cell.Value));
										if (tmpVal.EndsWith(".00")) {
											tmpVal = tmpVal.Substring(0, tmpVal.Length - 3);
										}
									} else {
										dataCell.SetCellValue("");
									}
								} else {
									if (ReferenceEquals(cell.Value, System.DBNull.Value)) {
										dataCell = row.CreateCell(cell.OwningColumn.DisplayIndex);
									} else {
										row.CreateCell(cell.OwningColumn.DisplayIndex).SetCellValue(Globals.Object_GetValue<string>(cell.Value));
									}

									tmpVal = Globals.Object_GetValue<string>(cell.Value);
								}
								break;
						}
					}
				}
			}
		}
		if (autoSize) {
			for (int i = 0; i < headerTexts.Count; i++) {
				worksheet.AutoSizeColumn(i);
			}
		}
		//Write the workbook to the file
		FileStream file2 = new FileStream(fileName, FileMode.Create);
		workbook.Write(file2);
		file2.Close();
	}

	private static void Excel_PageSetup(ISheet worksheet)
	{
		Excel_PageSetup(worksheet, PaperSize.A5);
	}
	private static void Excel_PageSetup(ISheet worksheet, PaperSize iPaperSize)
	{
		Excel_PageSetup(worksheet, iPaperSize, false);
	}
	/// <summary>
	/// FitWidth 1 with FitHeight 0 fits printing to one page wide and as many pages tall as needed.
	/// FitToPage must be on for these fit values to apply. The shorter overloads default to A5
	/// portrait.
	/// </summary>
	private static void Excel_PageSetup(ISheet worksheet, PaperSize iPaperSize, bool bLandScape)
	{
		IPrintSetup ps = worksheet.PrintSetup;

		ps.FitHeight = ((short)(0));
		ps.FitWidth = ((short)(1));
		ps.Scale = ((short)(1));
		ps.PaperSize = ((short)iPaperSize);
		ps.Landscape = bLandScape;

		worksheet.Autobreaks = true;
		worksheet.FitToPage = true;
	}

	/// <summary>
	/// The template's first sheet is used. When no template path is given, an empty sheet is used
	/// instead. The table placeholder row is the first row containing a cell whose whole text is
	/// `{#Column}` or `{#Column|format}`. Each cell in that row maps, by position from column 0, to
	/// a DataTable column, and its style and the row height are copied to every data row. Without
	/// such a row only the parameters are filled. The result is saved to a new temporary file,
	/// whose path is returned.
	/// </summary>
	public static string Excel_ExportWithTemplate(DataTable data, string template_file, Dictionary<string, object> parameters)
	{
		int rowCount = 0;
		if ((data != null)) {
			rowCount = data.Rows.Count;
		}
		int firstCol = 0;

		int startRow = 0, endTableRow = 0;
		List<string> colNames = new List<string>();
		List<ICellStyle> colStyles = new List<ICellStyle>();

		Stream wbFs = null;
		HSSFWorkbook workbook = null;
		HSSFSheet worksheet = null;
		if (!((template_file == null) | string.IsNullOrEmpty(template_file))) {
			wbFs = System.IO.File.Open(template_file, FileMode.Open);
			workbook = new HSSFWorkbook(wbFs);
			worksheet = (HSSFSheet)workbook.GetSheetAt(0);
		} else {
			workbook = new HSSFWorkbook();
			worksheet = (HSSFSheet)workbook.CreateSheet();
		}
		worksheet.SetActive(true);

		// Group 1 is the column name and group 4 the optional format after '|'. For example,
		// `{#Price|0.00}` gives "Price" and "0.00". The anchors require the marker to be the
		// cell's entire text.
		Regex r = new Regex("^{#([\\w]+)(([|](.+))|)}$", RegexOptions.Singleline);

		int firstRowHeight = 0;
		int lastCol = 0;
		lastCol = Int32.MaxValue;
		bool headerEndMatched = false;

		for (int i = 0; i <= worksheet.LastRowNum; i++) {

			IRow firstDataRow = worksheet.GetRow(i);

			if ((firstDataRow != null)) {
				if (firstDataRow.LastCellNum - 1 >= 0) {
					for (int j = 0; j <= firstDataRow.LastCellNum - 1; j++) {
						ICell tmpCell = firstDataRow.GetCell(j);
						string dataFormat = null;
						string colName = null;
						// A missing template cell adds a null style, the default when the data is filled.
						ICellStyle colStyle = tmpCell == null ? null : tmpCell.CellStyle;

						if (tmpCell != null && tmpCell.CellType == CellType.String) {
							if ((!string.IsNullOrEmpty(tmpCell.StringCellValue) && r.IsMatch(tmpCell.StringCellValue))) {
								if (!headerEndMatched) {
									headerEndMatched = true; //Header found
									// On the first marker in the row, the scan restarts at column
									// 0. Every cell of the row, markers or not, is then collected
									// in column order. Non-marker cells add a null name, so they
									// keep their position and style but receive no data.
									j = -1;
									continue;
								}

								lastCol = Math.Min(lastCol, j);

								//Get header column name and optional format
								Match tmpMatch = r.Match(tmpCell.StringCellValue);
								colName = tmpMatch.Groups[1].Value;

								if ((tmpMatch.Groups.Count >= 5) && !string.IsNullOrEmpty(tmpMatch.Groups[4].Value)) {
									dataFormat = tmpMatch.Groups[4].Value;
								}
							}
						}
						if (headerEndMatched) {
							colNames.Add(colName);
							if (!string.IsNullOrEmpty(dataFormat)) {
								// The format is set on the template cell's own style object, so
								// every cell already using that style shows it too.
								colStyle.DataFormat = workbook.CreateDataFormat().GetFormat(dataFormat);
							}
							colStyles.Add(colStyle);
						}
					}

					if (headerEndMatched) {
						firstRowHeight = firstDataRow.Height;
						//Detect start and end row
						startRow = i;
						endTableRow = i;
						break;
					}
				}
			}
		}

		//Find any other params in the template
		if ((parameters != null)) {
			// Matches `{$name}` or `{$name|format}` anywhere inside text, several per cell. With
			// sum = 1234.5, "Total: {$sum|N2}" becomes "Total: 1,234.50" under a culture that uses
			// those separators. Names missing from parameters stay as written, and null or DBNull
			// values become empty text.
			r = new Regex("{[$]([\\w]+)(([|](.+?))|)}");

			for (int i = 0; i <= worksheet.LastRowNum; i++) {
				IRow fRow = worksheet.GetRow(i);
				if ((fRow != null)) {
					for (int j = 0; j <= fRow.LastCellNum - 1; j++) {
						ICell tmpCell = fRow.GetCell(j);
						if (tmpCell != null && tmpCell.CellType == CellType.String
							&& !string.IsNullOrEmpty(tmpCell.StringCellValue)) {
							string value = tmpCell.StringCellValue;
							if (r.IsMatch(tmpCell.StringCellValue)) {
								MatchCollection ms = r.Matches(tmpCell.StringCellValue);
								foreach (Match m in ms) {
									string pName = m.Groups[1].Value;
									string format = string.Empty;
									string newValue = string.Empty;

									if ((m.Groups.Count >= 5) && !string.IsNullOrEmpty(m.Groups[4].Value)) {
										format = m.Groups[4].Value;
									}

									if (parameters.ContainsKey(pName)) {
										object paramData = parameters[pName];
										if (Globals.IsDBNull(paramData) || paramData == null) {
											newValue = string.Empty;
										} else if (!string.IsNullOrEmpty(format)) {
											newValue = string.Format("{0:" + format + "}", paramData);
										} else {
											newValue = paramData.ToString();
										}
										value = value.Replace(m.Value, newValue);
									}
								}

							}
							// Every non-empty string cell is rewritten, even when nothing in it
							// was replaced.
							tmpCell.SetCellValue(value);
						}

					}
				}
			}
		}

		// A template without a table placeholder row keeps its rows as they are.
		if (headerEndMatched) {
			//Shift rows
			int lastRowIndex = worksheet.LastRowNum;
			// With n data rows, the placeholder row holds the first row, so the rows below move
			// down by n-1. For example, with the placeholder at row 5, last row 8 and n = 3, rows
			// 6–8 move to 8–10 and the data fills rows 5–7. With n = 0 the placeholder row is
			// removed and the rows below move up by one.
			int shiftStartRow = (endTableRow + 1);
			if (rowCount == 0) {
				worksheet.RemoveRow(worksheet.GetRow(endTableRow));
			}
			// A placeholder on the last row has no rows below it to shift.
			if (shiftStartRow <= lastRowIndex) {
				worksheet.ShiftRows(shiftStartRow, lastRowIndex, rowCount - 1);
			}

			//Shift style of shifted rows
			if (rowCount > 0) {
				// Copies height and hidden state from each pre-shift index to index+n-1. The walk
				// goes bottom-up when moving down and top-down when moving up, so each source row
				// is read before anything is written onto it.
				for (int idx = lastRowIndex; idx >= shiftStartRow; idx += -1) {
					IRow destRow = worksheet.GetRow(idx + rowCount - 1);
					IRow srcRow = worksheet.GetRow(idx);
					if ((srcRow != null) && (destRow != null)) {
						destRow.Height = srcRow.Height;
						destRow.ZeroHeight = srcRow.ZeroHeight;
					}
				}
			} else {
				for (int idx = shiftStartRow; idx <= lastRowIndex; idx++) {
					IRow destRow = worksheet.GetRow(idx + rowCount - 1);
					IRow srcRow = worksheet.GetRow(idx);
					if ((srcRow != null) && (destRow != null)) {
						destRow.Height = srcRow.Height;
						destRow.ZeroHeight = srcRow.ZeroHeight;
					}
				}
			}

			//Fill table with data
			if ((data != null)) {
				IRow newRow = null;
				//Create first row, set style
				for (int rowIdx = 0; rowIdx <= rowCount - 1; rowIdx++) {
					//Create destination row with formatting
					newRow = worksheet.CreateRow(startRow + rowIdx);
					newRow.Height = (short)firstRowHeight;

					//Fill data row by row
					for (int colIdx = 0; colIdx <= colNames.Count - 1; colIdx++) {
						int absColIdx = firstCol + colIdx;
						ICell destCell = newRow.CreateCell(absColIdx);
						destCell.CellStyle = colStyles[colIdx];

						//Write data
						if (!string.IsNullOrEmpty(colNames[colIdx]) && data.Columns.Contains(colNames[colIdx])) {
							object dataValue = data.Rows[rowIdx][colNames[colIdx]];
							if (!((dataValue == null) | Globals.IsDBNull(dataValue))) {
								switch (dataValue.GetType().Name) {
									case "DateTime":
										destCell.SetCellValue(Globals.Object_GetValue<DateTime>(dataValue));
										break;
									default:
										if (data.Columns[colNames[colIdx]].DataType.IsValueType) {
											destCell.SetCellType(CellType.Numeric);
											destCell.SetCellValue(Globals.Object_GetValue<double>(dataValue));
										} else {
											destCell.SetCellType(CellType.String);
											destCell.SetCellValue(dataValue.ToString());
										}
										break;
								}
							}
						}
					}
				}
			}
		}

		//Write the workbook to the file
		string fileName = FormGlobals.App_TempFile("xls");

		// Formulas are evaluated so the saved file carries current cached results, and
		// recalculation is also forced for when the file is opened. An evaluation failure is
		// swallowed so the file is still written.
		worksheet.ForceFormulaRecalculation = true;
		try {
			HSSFFormulaEvaluator.EvaluateAllFormulaCells(workbook);
		} catch (Exception) {

		}

		FileStream file2 = System.IO.File.Open(fileName, FileMode.Create);
		workbook.Write(file2);
		file2.Close();

		// The template stream stays open until the workbook has been written and is closed only
		// then.
		if ((wbFs != null)) {
			wbFs.Close();
		}

		return fileName;
	}

	public static string Excel_ExportWithTemplate(DataSet data, string template_file, Dictionary<string, object> parameters)
	{
		return Excel_ExportWithTemplate(data, template_file, parameters, null);
	}

	/// <summary>
	/// Like the DataTable version, but applied to every sheet whose index is not in ignoreSheet.
	/// Each table matches markers of the form `{#TableName.Column|format}`. Tables are processed in
	/// DataSet order, each rescanning the sheet after earlier tables have shifted its rows, and
	/// only the first placeholder row per table and sheet is expanded. Ignored sheets are removed
	/// from the output.
	/// </summary>
	public static string Excel_ExportWithTemplate(DataSet data, string template_file, Dictionary<string, object> parameters, int[] ignoreSheet)
	{
		if (ignoreSheet == null) {
			ignoreSheet = new int[0];
		}

		Stream wbFs = null;
		HSSFWorkbook workbook = null;
		HSSFSheet worksheet = null;
		if (!((template_file == null) | string.IsNullOrEmpty(template_file))) {
			wbFs = System.IO.File.Open(template_file, FileMode.Open);
			workbook = new HSSFWorkbook(wbFs);
			worksheet = (HSSFSheet)workbook.GetSheetAt(0);
		} else {
			workbook = new HSSFWorkbook();
			worksheet = (HSSFSheet)workbook.CreateSheet();
		}
		Regex r = null;

		//Find any other params in the template
		if ((parameters != null)) {
			r = new Regex("{[$]([\\w]+)(([|](.+?))|)}");

			for (int sheetIdx = 0; sheetIdx <= workbook.NumberOfSheets - 1; sheetIdx++) {
				// Parameters are replaced on every sheet that is not ignored before any table is
				// expanded.
				if (!ignoreSheet.Contains(sheetIdx)) {
					worksheet = (HSSFSheet)workbook.GetSheetAt(sheetIdx);
					worksheet.SetActive(true);
					for (int i = 0; i <= worksheet.LastRowNum; i++) {
						IRow fRow = worksheet.GetRow(i);
						if ((fRow != null)) {
							for (int j = 0; j <= fRow.LastCellNum - 1; j++) {
								ICell tmpCell = fRow.GetCell(j);
								if (tmpCell != null && tmpCell.CellType == CellType.String
									&& !string.IsNullOrEmpty(tmpCell.StringCellValue)) {
									string value = tmpCell.StringCellValue;
									if (r.IsMatch(tmpCell.StringCellValue)) {
										MatchCollection ms = r.Matches(tmpCell.StringCellValue);
										foreach (Match m in ms) {
											string pName = m.Groups[1].Value;
											string format = string.Empty;
											string newValue = string.Empty;

											if ((m.Groups.Count >= 5) && !string.IsNullOrEmpty(m.Groups[4].Value)) {
												format = m.Groups[4].Value;
											}

											if (parameters.ContainsKey(pName)) {
												object paramData = parameters[pName];
												if (Globals.IsDBNull(paramData) || paramData == null) {
													newValue = string.Empty;
												} else if (!string.IsNullOrEmpty(format)) {
													newValue = string.Format("{0:" + format + "}", paramData);
												} else {
													newValue = paramData.ToString();
												}
												value = value.Replace(m.Value, newValue);
											}
										}

									}
									tmpCell.SetCellValue(value);
								}

							}
						}
					}
				}
			}
		}

		for (int sheetIdx = 0; sheetIdx <= workbook.NumberOfSheets - 1; sheetIdx++) {
			if (!ignoreSheet.Contains(sheetIdx)) {
				worksheet = (HSSFSheet)workbook.GetSheetAt(sheetIdx);
				worksheet.SetActive(true);
				for (int tableIdx = 0; tableIdx <= data.Tables.Count - 1; tableIdx++) {
					DataTable table = data.Tables[tableIdx];
					int rowCount = 0;
					if ((data != null)) {
						rowCount = table.Rows.Count;
					}
					int firstCol = 0;

					int startRow = 0, endTableRow = 0;
					startRow = 0;
					endTableRow = 0;
					List<string> colNames = new List<string>();
					List<ICellStyle> colStyles = new List<ICellStyle>();

					// The table name is inserted into the pattern, so a placeholder such as
					// `{#Orders.Total}` binds only to the table named Orders.
					r = new Regex("^{#" + table.TableName + "[\\.]([\\w]+)(([|](.+))|)}$", RegexOptions.Singleline);

					int firstRowHeight = 0;
					int lastCol = 0;
					lastCol = Int32.MaxValue;
					bool headerEndMatched = false;

					for (int i = 0; i <= worksheet.LastRowNum; i++) {

						IRow firstDataRow = worksheet.GetRow(i);

						if ((firstDataRow != null)) {
							for (int j = 0; j <= firstDataRow.LastCellNum - 1; j++) {
								ICell tmpCell = firstDataRow.GetCell(j);
								string dataFormat = null;
								string colName = null;
								ICellStyle colStyle = null;
								if ((tmpCell != null)) {
									colStyle = tmpCell.CellStyle;
									if (tmpCell.CellType == CellType.String) {
										if ((!string.IsNullOrEmpty(tmpCell.StringCellValue) && r.IsMatch(tmpCell.StringCellValue))) {
											if (!headerEndMatched) {
												headerEndMatched = true; //Header found
												j = -1;
												continue;
											}

											lastCol = Math.Min(lastCol, j);

											//Get header column name and optional format
											Match tmpMatch = r.Match(tmpCell.StringCellValue);
											colName = tmpMatch.Groups[1].Value;

											if ((tmpMatch.Groups.Count >= 5) && !string.IsNullOrEmpty(tmpMatch.Groups[4].Value)) {
												dataFormat = tmpMatch.Groups[4].Value;
											}
										}
									}
								}
								if (headerEndMatched) {
									colNames.Add(colName);
									if (!string.IsNullOrEmpty(dataFormat)) {
										colStyle.DataFormat = workbook.CreateDataFormat().GetFormat(dataFormat);
									}
									colStyles.Add(colStyle);
								}
							}

							if (headerEndMatched) {
								firstRowHeight = firstDataRow.Height;
								//Detect start and end row
								startRow = i;
								endTableRow = i;
								break;
							}
						}
					}

					if (headerEndMatched) {
						//Shift rows
						int lastRowIndex = worksheet.LastRowNum;
						int shiftStartRow = (endTableRow + 1);
						if (rowCount == 0) {
							worksheet.RemoveRow(worksheet.GetRow(endTableRow));
						}
						// With exactly one row, the data replaces the placeholder row in place, so
						// no shift is needed; nor is one when the placeholder is the last row.
						if (rowCount != 1 && shiftStartRow <= lastRowIndex) {
							worksheet.ShiftRows(shiftStartRow, lastRowIndex, rowCount - 1);
						}

						//Shift style of shifted rows
						if (rowCount > 0) {
							for (int idx = lastRowIndex; idx >= shiftStartRow; idx += -1) {
								IRow destRow = worksheet.GetRow(idx + rowCount - 1);
								IRow srcRow = worksheet.GetRow(idx);
								if ((srcRow != null) && (destRow != null)) {
									destRow.Height = srcRow.Height;
									destRow.ZeroHeight = srcRow.ZeroHeight;
								}
							}
						} else {
							for (int idx = shiftStartRow; idx <= lastRowIndex; idx++) {
								IRow destRow = worksheet.GetRow(idx + rowCount - 1);
								IRow srcRow = worksheet.GetRow(idx);
								if ((srcRow != null) && (destRow != null)) {
									destRow.Height = srcRow.Height;
									destRow.ZeroHeight = srcRow.ZeroHeight;
								}
							}
						}

						//Fill table with data
						IRow newRow = null;
						//Create first row, set style
						for (int rowIdx = 0; rowIdx <= rowCount - 1; rowIdx++) {
							//Create destination row with formatting
							newRow = worksheet.CreateRow(startRow + rowIdx);
							newRow.Height = (short)firstRowHeight;

							//Fill data row by row
							for (int colIdx = 0; colIdx <= colNames.Count - 1; colIdx++) {
								int absColIdx = firstCol + colIdx;
								ICell destCell = newRow.CreateCell(absColIdx);
								// A placeholder-row position with no template cell gets a new
								// default style. Each such cell creates its own style.
								if (colStyles[colIdx] == null) {
									destCell.CellStyle = workbook.CreateCellStyle();
								} else {
									destCell.CellStyle = colStyles[colIdx];
								}

								//Write data
								if (!string.IsNullOrEmpty(colNames[colIdx]) && table.Columns.Contains(colNames[colIdx])) {
									object dataValue = table.Rows[rowIdx][colNames[colIdx]];
									if (!((dataValue == null) | Globals.IsDBNull(dataValue))) {
										switch (dataValue.GetType().Name) {
											case "DateTime":
												destCell.SetCellValue(Globals.Object_GetValue<DateTime>(dataValue));
												break;
											default:
												if (table.Columns[colNames[colIdx]].DataType.IsValueType) {
													destCell.SetCellType(CellType.Numeric);
													destCell.SetCellValue(Globals.Object_GetValue<double>(dataValue));
												} else {
													destCell.SetCellType(CellType.String);
													destCell.SetCellValue(dataValue.ToString());
												}
												break;
										}
									}
								}
							}
						}
					}
				}
			}
		}
		List<int> ignore = new List<int>();
		ignore.AddRange(ignoreSheet);
		ignore.Sort();
		// Indexes are removed from highest to lowest, so each removal leaves the lower indexes
		// valid. For example, ignore {2, 0} removes sheet 2 and then sheet 0.
		for (int sheetIdx = ignore.Count - 1; sheetIdx >= 0; sheetIdx += -1) {
			workbook.RemoveSheetAt(ignore[sheetIdx]);
		}

		string fileName = FormGlobals.App_TempFile("xls");

		worksheet.ForceFormulaRecalculation = true;
		try {
			HSSFFormulaEvaluator.EvaluateAllFormulaCells(workbook);
		} catch (Exception) {

		}
		//Write the workbook to the file
		FileStream file2 = System.IO.File.Open(fileName, FileMode.Create);
		workbook.Write(file2);
		file2.Close();

		if ((wbFs != null)) {
			wbFs.Close();
		}

		return fileName;
	}

	/// <summary>
	/// Reads the first sheet of an .xls file into a DataTable of string columns, starting
	/// startTableIdx rows below the first used row. Returns null when the sheet has no rows, and
	/// also when the workbook has no sheets. The file is closed whether reading succeeds or throws.
	/// </summary>
	public static DataTable Excel_GetData(string fileName, bool firstHeader, int startTableIdx = 0, bool ignoreEmptyRow = false)
	{
		DataTable dataTable = null;

		FileStream file1 = null;
		try {
			file1 = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			HSSFWorkbook hssfworkbook = new HSSFWorkbook(file1);

			if ((hssfworkbook.NumberOfSheets > 0)) {
				ISheet sheet = hssfworkbook.GetSheetAt(0);

				if ((sheet.LastRowNum < 0)) {
					return null;
				}
				int firstRow = sheet.FirstRowNum + startTableIdx;
				IRow row = null;

				//Create datatable
				dataTable = new DataTable();
				// The header row's text names the columns. A duplicate name makes Columns.Add
				// throw, and a missing or empty header cell gets the DataTable's default column
				// name.
				if ((firstHeader)) {
					row = sheet.GetRow(firstRow);
					for (int j = 0; j <= row.LastCellNum - 1; j++) {
						string tmpVal = ExcelHelper.Excel_CellGetValue(row, j);
						dataTable.Columns.Add(new DataColumn(tmpVal));
					}
					firstRow = firstRow + 1;
				} else {
					// Without a header row, 25 columns are created, named by Excel_ColumnName,
					// from "65" to "89".
					for (int j = 0; j <= 24; j++) {
						string colName = Excel_ColumnName(j);
						dataTable.Columns.Add(new DataColumn(colName));
					}
				}
				for (int i = firstRow; i <= sheet.LastRowNum; i++) {
					row = sheet.GetRow(i);
					DataRow dataRow = dataTable.NewRow();

					// A missing sheet row still adds an empty DataRow, so row positions follow the
					// sheet.
					if ((row != null)) {
						// Cells are read by column index up to the last column of the table.
						for (int j = 0; j <= Math.Min(row.LastCellNum, dataTable.Columns.Count) - 1; j++) {
							dataRow[j] = ExcelHelper.Excel_CellGetValue(row, j);
						}
					}

					dataTable.Rows.Add(dataRow);
				}
				// Marks every loaded row as unchanged, so the table starts with no pending
				// changes.
				dataTable.AcceptChanges();
			}
			hssfworkbook.Dispose();
		} finally {
			if (file1 != null) {
				file1.Close();
			}
		}

		return dataTable;
	}
}
