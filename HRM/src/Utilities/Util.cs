using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;

namespace HRM.Utilities
{
    public static class Util
    {
        /// <summary>
        /// Fills an .xls template with the tables of ds and the parameters (ExcelHelper's template
        /// rules: "{$Name}" cells take a parameter, a row of "{#Table.Column}" cells repeats for
        /// every row of that table, on every sheet), names the first sheet sheetName and writes
        /// fileName. A parameter key may be written with a leading "@".
        /// </summary>
        public static void ExportExcelMultiSheet(DataSet ds, Dictionary<string, object> parameters, string templateFile, string fileName, string sheetName)
        {
            Dictionary<string, object> values = parameters.ToDictionary(p => p.Key.TrimStart('@'), p => p.Value);
            string filled = ExcelHelper.Excel_ExportWithTemplate(ds, templateFile, values);
            HSSFWorkbook workbook;
            using (FileStream input = File.OpenRead(filled))
                workbook = new HSSFWorkbook(input);
            workbook.SetSheetName(0, sheetName);
            using (FileStream output = File.Create(fileName))
                workbook.Write(output);
            File.Delete(filled);
        }

        /// <summary>
        /// The default folder for the files the program writes (Documents\HRM\yyyyMMdd), made if
        /// absent; "" when it can't be made.
        /// </summary>
        public static string CreateFolderTemplate()
        {
            try
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "HRM", DateTime.Now.ToString("yyyyMMdd"));
                Directory.CreateDirectory(folder);
                return folder;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
