/*
 * Builds a page-count report as an Excel XML Spreadsheet workbook from the folder typed in
 * countFolderBox, with one row for each immediate subfolder, sorted by name. PDF files whose names
 * contain "gcn" in any case are listed and counted apart from all other PDFs, and the two numbers
 * from getNumberPage add to separate A4 and A3 page counts. The method writes, in order, the
 * workbook header, the style table, the title and column-header rows, one data row per folder, a
 * totals row and summary lines, and then a second sheet of fixed text. Per-folder counters are
 * zeroed after each row, while the running totals feed the totals row, the summary lines and
 * StatusLabel. exportProgress moves once per file and goes back to 0 at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LisImages
{
    public partial class frmImages : Form
    {

        /// <summary>
        /// Everything happens in one pass: each subfolder is read, counted and written as a row
        /// before the next one is touched. Only files that sit directly in each subfolder are
        /// counted. Files in the chosen folder itself, and files in deeper subfolders, are not
        /// read. The chosen folder must exist before anything is written.
        /// </summary>
        private void ExportPageCountReport()
        {
            // The folder is read from countFolderBox with surrounding spaces trimmed.
            string getFolderPath = countFolderBox.Text.Trim();
            // With no search option, GetDirectories returns only the immediate subfolders, as full
            // paths. An empty box or a missing folder makes it throw here, before the output file
            // is opened, so no report is written in that case.
            string[] arrPathFolder = Directory.GetDirectories(getFolderPath);
            // The sort fixes the row order and the numbering in the first column. The comparison
            // is character by character and ignores case, so "b", "A10", "A2" sort to "A10", "A2",
            // "b", because '1' comes before '2' and 'A' comes before 'B'.
            Array.Sort(arrPathFolder, StringComparer.OrdinalIgnoreCase);
            // These hold the A3 page counts of the current folder only. They are zeroed after each
            // folder's row is written, not at the top of the loop, so they must start at 0 here.
            int numberCNpageA3 = 0, numberGTpageA3 = 0;
            // Set only after the loop, as the number of PDF files across all folders, for the
            // totals row and the first summary line.
            int sumOfSheet = 0;
            // Counts folders and also serves as the row number in the first column: it becomes 1
            // before the first folder's row is written, 2 before the second, and so on.
            int sumOfLandId = 0;
            int slash = 0;
            // The report always goes to an Export folder under the application's startup folder,
            // whatever folder was scanned.
            string path = System.Windows.Forms.Application.StartupPath + @"\Export";
            // StreamWriter does not create missing folders, so the Export folder has to exist
            // before the file is opened below.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // This constructor replaces any earlier report of the same name and writes UTF-8 text.
            // UTF-8 is also the XML default when the declaration names no encoding, so the
            // Vietnamese text in the rows reads back correctly. The file carries an .xls name, but
            // its content is SpreadsheetML text.
            StreamWriter writer = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Export\\SoTrangHoSoPDF.xls");
            // The declaration has to be the first thing in the file. The mso-application
            // instruction that follows marks the file as an Excel workbook, so Office opens it in
            // Excel.
            writer.WriteLine("<?xml version='1.0'?>");
            writer.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            // The default namespace is the spreadsheet one, so the unprefixed elements below, such
            // as Row, Cell and Data, belong to it. The ss, x and o prefixes used in the attributes
            // are bound here.
            writer.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            writer.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            writer.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            writer.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            writer.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Fixed document properties, written the same on every run and not taken from the
            // scan.
            writer.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            writer.WriteLine("  <Author>Tran Thi Binh</Author>");
            writer.WriteLine("  <LastAuthor>Tran Thi Binh</LastAuthor>");
            writer.WriteLine("  <Created>2014-08-19T07:40:06Z</Created>");
            writer.WriteLine("  <LastSaved>2014-08-19T08:43:59Z</LastSaved>");
            writer.WriteLine("  <Version>15.00</Version>");
            writer.WriteLine(" </DocumentProperties>");
            writer.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            writer.WriteLine("  <AllowPNG/>");
            writer.WriteLine(" </OfficeDocumentSettings>");
            // ActiveSheet 0 makes the first worksheet, the report, the one shown when the file is
            // opened.
            writer.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            writer.WriteLine("  <WindowHeight>7755</WindowHeight>");
            writer.WriteLine("  <WindowWidth>20490</WindowWidth>");
            writer.WriteLine("  <WindowTopX>0</WindowTopX>");
            writer.WriteLine("  <WindowTopY>0</WindowTopY>");
            writer.WriteLine("  <ActiveSheet>0</ActiveSheet>");
            writer.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            writer.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            writer.WriteLine(" </ExcelWorkbook>");
            // Cells below refer to these styles by ss:StyleID, so renaming or removing an ID here
            // means changing every cell that names it.
            writer.WriteLine(" <Styles> ");
            // The Default style applies to any cell that names no StyleID.
            writer.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'> ");
            writer.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Borders/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat/> ");
            writer.WriteLine(" <Protection/> ");
            writer.WriteLine(" </Style> ");
            // s62 is a named style. Further down, s64 names it as its parent, inherits from it and
            // overrides its alignment and font.
            writer.WriteLine(" <Style ss:ID='s62' ss:Name='Normal 2'> ");
            writer.WriteLine(" <Alignment ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Borders/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat/> ");
            writer.WriteLine(" <Protection/> ");
            writer.WriteLine(" </Style> ");
            // The styles whose IDs start with m are used only by the first header row. This one
            // and m196234508 have no bottom border because they sit over the A4 and A3 cells of
            // the next row, and those cells draw full borders of their own.
            writer.WriteLine(" <Style ss:ID='m240912064'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            // The "\n" inside the string breaks the Font tag across two lines, and XML reads that
            // break as whitespace between attributes.
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196234328'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196234368'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196234508'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196233180'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // Same as the other header styles, with wrapping added. It is used for the folder-name
            // heading.
            writer.WriteLine(" <Style ss:ID='m196233200'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196233220'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='m196233240'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // Bold 12-point centered text, inherited from s62, for the first two title rows and
            // the blank row after them.
            writer.WriteLine(" <Style ss:ID='s64' ss:Parent='s62'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom' ss:WrapText='1'/> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // 18-point bold, used only by the main title row.
            writer.WriteLine(" <Style ss:ID='s68'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Size='18' ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // s70 wraps long text, as in the second title row. s72 below has the same font without
            // wrapping.
            writer.WriteLine(" <Style ss:ID='s70'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s72'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Size='12' ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // Font only, with no borders or alignment, for the blank spacer row above the table
            // header.
            writer.WriteLine(" <Style ss:ID='s73'> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // Bold, bordered and wrapped, for the label and number cells of the totals row.
            writer.WriteLine(" <Style ss:ID='s80'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            // NumberFormat '@' is Excel's Text format, so the counts in the data rows, which are
            // written as strings, show as entered. s88 does not wrap, and s89 below is the same
            // style with wrapping.
            writer.WriteLine(" <Style ss:ID='s88'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat ss:Format='@'/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s89'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat ss:Format='@'/> ");
            writer.WriteLine(" </Style> ");
            // Left-aligned and wrapping. The data rows use it for the file-name lists, which are
            // joined with "&#10;" so that each name shows on its own line.
            writer.WriteLine(" <Style ss:ID='s90'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat ss:Format='@'/> ");
            writer.WriteLine(" </Style> ");
            // Left-aligned and not wrapping. It is used for the last column, which is always
            // written empty.
            writer.WriteLine(" <Style ss:ID='s91'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" <NumberFormat ss:Format='@'/> ");
            writer.WriteLine(" </Style> ");
            // s92 and s93 are used only by the empty spacer row after the totals.
            writer.WriteLine(" <Style ss:ID='s92'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s93'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/> ");
            writer.WriteLine(" </Style> ");
            // s95 is bold and centered for the summary lines, and s97 is italic for the date line.
            // s99 and s101 are used only on the second sheet.
            writer.WriteLine(" <Style ss:ID='s95'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000' \n   ss:Bold='1'/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s97'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000' \n   ss:Italic='1'/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s99'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='18' ss:Color='#000000' \n   ss:Bold='1'/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s101'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/> ");
            writer.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='18' ss:Color='#0066CC' \n   ss:Underline='Single'/> ");
            writer.WriteLine(" </Style> ");
            // s121 and s122 style the A4 and A3 subheadings under the two merged page-count
            // headings.
            writer.WriteLine(" <Style ss:ID='s121'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" <Style ss:ID='s122'> ");
            writer.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/> ");
            writer.WriteLine(" <Borders> ");
            writer.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            writer.WriteLine(" </Borders> ");
            writer.WriteLine(" <Font ss:FontName='Times New Roman' x:CharSet='163' x:Family='Roman' \n   ss:Color='#000000' ss:Bold='1'/> ");
            writer.WriteLine(" <Interior/> ");
            writer.WriteLine(" </Style> ");
            writer.WriteLine(" </Styles> ");
            // The first worksheet holds the whole report. Its Table must be closed before
            // WorksheetOptions is written.
            writer.WriteLine(" <Worksheet ss:Name='LandDocument-SoLuongTrangPDF'>");
            // No row here reaches past column 10: a cell with MergeAcross='9' that starts in
            // column 1 ends at column 10. The row count is a fixed large bound rather than the
            // number of rows actually written.
            writer.WriteLine(" <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='99999' x:FullColumns='1'\n   x:FullRows='1' ss:DefaultRowHeight='15'>");
            // Span='1' repeats a column setting for one more column, so widths run: 1 is 31.5, 2
            // is 99.75, 3 is 33, 4 is 122.25, 5 and 6 are 42, 7 is 159.75 (through Index='7'), 8
            // and 9 are 41.25, and 10 is 73.5. These match the data row layout: number, folder,
            // file count, gcn names, A4, A3, other names, A4, A3, note.
            writer.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='31.5'/> \n"+
                             " <Column ss:AutoFitWidth='0' ss:Width='99.75'/> \n"+
                             " <Column ss:AutoFitWidth='0' ss:Width='33'/> \n"+
                             " <Column ss:AutoFitWidth='0' ss:Width='122.25'/> \n"+
                             " <Column ss:AutoFitWidth='0' ss:Width='42' ss:Span='1'/> \n"+
                             " <Column ss:Index='7' ss:AutoFitWidth='0' ss:Width='159.75'/> \n"+
                             " <Column ss:AutoFitWidth='0' ss:Width='41.25' ss:Span='1'/> \n"+
                             " <Column ss:Index='10' ss:AutoFitWidth='0' ss:Width='73.5'/> ");
            // MergeAcross='9' joins the cell with the nine cells to its right, so each title spans
            // all ten columns.
            writer.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75'> \n"+
                             " <Cell ss:MergeAcross='9' ss:StyleID='s64'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell> \n"+
                             " </Row> ");
            writer.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75'> \n"+
                             " <Cell ss:MergeAcross='9' ss:StyleID='s64'><Data ss:Type='String'>Độc lập-Tự do-Hạnh phúc</Data></Cell> \n"+
                             " </Row> ");
            // A blank row of ten empty cells that keep the title style.
            writer.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75'> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " <Cell ss:StyleID='s64'/> \n"+
                             " </Row> ");
            writer.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='24.75'> \n"+
                             " <Cell ss:MergeAcross='9' ss:StyleID='s68'><Data ss:Type='String'>SỐ LƯỢNG HỒ SƠ QUÉT (CHỤP)</Data></Cell> \n"+
                             " </Row> ");
            writer.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='20.25'> \n"+
                             " <Cell ss:MergeAcross='9' ss:StyleID='s70'><Data ss:Type='String'"+">GIẤY TỜ PHÁP LÝ VỀ QUYỀN SỬ DỤNG ĐẤT, QUYỀN SỞ HỮU NHÀ Ở VÀ TÀI SẢN KHÁC GẮN LIỀN VỚI ĐẤT</Data></Cell> \n"+              
                             " </Row> ");
            // The dotted gaps are written as literal text and are never filled from any value in
            // this method.
            writer.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='15.75'> \n"+
                             " <Cell ss:MergeAcross='9' ss:StyleID='s72'><Data ss:Type='String'"+">TẠI XÃ  . . . . . , HUYỆN . . . . . , TỈNH . . . . .</Data></Cell> \n"+
                             " </Row> ");
            // A blank spacer row just above the column headings.
            writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " <Cell ss:StyleID='s73'/> \n"+
                             " </Row> ");
            // MergeDown='1' makes a cell cover this row and the next. The two page-count headings
            // use MergeAcross='1' instead, so each spans two columns and leaves room under it for
            // the A4 and A3 cells. "&#10;" breaks each of those headings onto two lines.
            writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196233180'><Data ss:Type='String'>STT</Data></Cell> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196233200'><Data ss:Type='String'>Tên thư mục</Data></Cell> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196233220'><Data ss:Type='String'>Số file</Data></Cell> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196233240'><Data ss:Type='String'"+">Tên file GCN</Data></Cell> \n"+
                             " <Cell ss:MergeAcross='1' ss:StyleID='m196234508'><Data ss:Type='String'>Số trang&#10; GCN</Data></Cell> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196234328'><Data ss:Type='String'>Tên file GT</Data></Cell> \n"+
                             " <Cell ss:MergeAcross='1' ss:StyleID='m240912064'><Data ss:Type='String'>Số trang&#10; GT</Data></Cell> \n"+
                             " <Cell ss:MergeDown='1' ss:StyleID='m196234368'><Data ss:Type='String'>Ghi chú</Data></Cell> \n"+
                             " </Row> ");
            // This row fills only the cells left open by the merges above. ss:Index='5' skips
            // columns 1 to 4, which are covered by cells merged down. Index='8' skips column 7,
            // and column 10 is covered too. Without Index these cells would land in columns 1 to
            // 4.
            writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n"+
                             " <Cell ss:Index='5' ss:StyleID='s121'><Data ss:Type='String'>A4</Data></Cell> \n"+
                             " <Cell ss:StyleID='s122'><Data ss:Type='String'>A3</Data></Cell> \n"+
                             " <Cell ss:Index='8' ss:StyleID='s121'><Data ss:Type='String'>A4</Data></Cell> \n"+
                             " <Cell ss:StyleID='s122'><Data ss:Type='String'>A3</Data></Cell> \n"+
                             " </Row> ");
            // Numbers the ten columns (1) to (10) under the two header rows.
            writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(1)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(2)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(3)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(4)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(5)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(6)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s88'><Data ss:Type='String'>(7)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s89'><Data ss:Type='String'>(8)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s89'><Data ss:Type='String'>(9)</Data></Cell> \n"+
                             " <Cell ss:StyleID='s89'><Data ss:Type='String'>(10)</Data></Cell> \n"+
                             " </Row> ");

            // The A4 counters of the current folder, paired with the A3 counters declared earlier.
            // The tong variables keep running totals across all folders: file counts for each
            // group and page counts for each group and paper size.
            int numberCNpageA4 = 0; int numberGTpageA4 = 0;
            int tongCN_page_A3 = 0, tongCN_page_A4 = 0, tongGT_page_A3 = 0, tongGT_page_A4 = 0,
                tongCN = 0, tongGT = 0;

            // Each subfolder gets exactly one row, even when it holds no PDF: that row shows zero
            // counts and empty name cells. With no subfolders, no data rows are written and every
            // total stays 0.
            foreach (string dir in arrPathFolder)
            {
                // GetDirectories returns full paths, so the text after the last \ or / is the
                // folder name. For example, "D:\Scan\Thua01" gives index 7, plus 1 is 8, which
                // yields "Thua01". With no separator, -1 + 1 = 0 keeps the whole string.
                slash = dir.LastIndexOfAny(new char[] { '\\', '/' });
                slash++;
                // The name is escaped for the XML cell, so "A & B" is written "A &amp; B".
                string dirName = System.Security.SecurityElement.Escape(dir.Substring(slash));
                string CNpdf = "";
                string GTpdf = "";
                // Without a search option, GetFiles returns only files directly in this folder, in
                // no guaranteed order. That order is the order of the names inside the list cells.
                string[] fileArray = Directory.GetFiles(dir);
                int numberCN = 0;
                int numberGT = 0;
                int subNumberfileTotal = 0;
                // The folder number goes up before the row is written, so numbering starts at 1.
                sumOfLandId++;
                CNpdf = ""; GTpdf = ""; numberCN = 0; numberGT = 0; subNumberfileTotal = 0;
                foreach (string file in fileArray)
                {
                    // Extension includes the dot. The test matches ".PDF" or ".pdf" only in those
                    // two casings, so a file ending in ".Pdf" is treated as a non-PDF and is
                    // neither counted nor listed.
                    FileInfo fileInfo = new FileInfo(file);
                    bool isPdf = fileInfo.Extension.Contains(".PDF") || fileInfo.Extension.Contains(".pdf");
                    if (isPdf)
                    {
                        // Escaped for the XML cells, like the folder name.
                        string filename = System.Security.SecurityElement.Escape(Path.GetFileNameWithoutExtension(file));

                        // The test is on the escaped name, lowercased, so "GCN_01", "gcn" and
                        // "Ban_Gcn" all go to this group. Any other PDF goes to the other group.
                        if (filename.ToLower().Contains("gcn"))
                        {
                            // Element 1 of getNumberPage's result adds to the A3 count and element
                            // 0 to the A4 count, matching the A4-then-A3 columns. For example, a
                            // result of {3, 1} adds 3 A4 pages and 1 A3 page.
                            numberCNpageA3 = numberCNpageA3 + getNumberPage(file)[1]; 
                            numberCNpageA4 = numberCNpageA4 + getNumberPage(file)[0];
                            if (CNpdf != "")
                            {
                                // "&#10;" is the XML character reference for a line break. Each
                                // file name lands on its own line inside one cell, which style s90
                                // wraps.
                                CNpdf = CNpdf + "&#10;" + filename;
                            }
                            else
                            {
                                CNpdf = filename;
                            }
                            // This counts files, not pages: a file adds 1 here however many pages
                            // it has.
                            numberCN = numberCN + 1;
                        }
                        else
                        {
                            // Same as the gcn branch: element 1 goes to A3 and element 0 to A4,
                            // here for the non-gcn group.
                            numberGTpageA3 = numberGTpageA3 + getNumberPage(file)[1];
                            numberGTpageA4 = numberGTpageA4 + getNumberPage(file)[0];
                            if (GTpdf != "")
                            {
                                GTpdf = GTpdf + "&#10;" + filename;
                            }
                            else
                            {
                                GTpdf = filename;
                            }

                            numberGT = numberGT + 1;
                        }
                    }
                    // The bar moves one step per file, PDF or not, and drops back to 0 once it
                    // reaches 100. Its position therefore shows activity rather than the share of
                    // work done.
                    if (exportProgress.Value < 100)
                    {
                        exportProgress.Value = exportProgress.Value + 1;
                    }
                    else
                    {
                        exportProgress.Value = 0;
                    }

                }

                // Only PDF files are counted: 2 gcn files plus 3 others give 5, whatever other
                // files the folder holds.
                subNumberfileTotal = numberCN + numberGT;
                tongCN = tongCN + numberCN;
                tongGT = tongGT + numberGT;
                // This folder's page counts are added to the grand totals here, before they are
                // zeroed for the next folder.
                tongCN_page_A3 = tongCN_page_A3 + numberCNpageA3;
                tongCN_page_A4 = tongCN_page_A4 + numberCNpageA4;
                tongGT_page_A3 = tongGT_page_A3 + numberGTpageA3;
                tongGT_page_A4 = tongGT_page_A4 + numberGTpageA4;

                // The cells follow the header layout: number, folder name, file count, gcn names,
                // A4, A3, other names, A4, A3, and an empty note. Only the row number is typed
                // Number. The counts are typed String and shown through the Text format of s88 and
                // s89.
                writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n" +
                                 "<Cell ss:StyleID='s88'><Data ss:Type='Number'>" + sumOfLandId + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s88'><Data ss:Type='String'>" + dirName + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s88'><Data ss:Type='String'>" + subNumberfileTotal + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s90'><Data ss:Type='String'>" + CNpdf + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s88'><Data ss:Type='String'>" + numberCNpageA4 + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s88'><Data ss:Type='String'>" + numberCNpageA3 + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s90'><Data ss:Type='String'>" + GTpdf + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s89'><Data ss:Type='String'>" + numberGTpageA4 + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s89'><Data ss:Type='String'>" + numberGTpageA3 + "</Data></Cell> \n" +
                                 "<Cell ss:StyleID='s91'><Data ss:Type='String'></Data></Cell> \n" +
                                 " </Row> ");

                // Zeroing here keeps the next row's page counts to its own folder. Without it, if
                // folder 1 has 4 pages and folder 2 has 3, row 2 would show 7 and the grand total
                // would be 11 instead of 7.
                numberCNpageA3 = 0; numberCNpageA4 = 0; numberGTpageA3 = 0; numberGTpageA4 = 0;
                
            }
            // Total PDF files is the gcn file count plus the other file count. For example, 5 plus
            // 7 gives 12.
            sumOfSheet = tongCN + tongGT;
            // Shows the four page totals in the form's status bar as soon as the folders have been
            // counted, while the rest of the file is still being written.
            StatusLabel.Text = "Tổng cộng: " + tongCN_page_A3 + " trang GCN A3, " + tongCN_page_A4 + " trang GCN A4 và "
                + tongGT_page_A3 + " trang giấy tờ còn lại A3, " + tongGT_page_A4 + " trang giấy tờ còn lại A4.";
            // The totals row uses the same ten-column layout as the data rows. Its number,
            // name-list and note cells stay empty, and the two name columns keep style s90, so
            // their borders line up.
            writer.WriteLine(" <Row ss:AutoFitHeight='0'> \n"+                                      
                              " <Cell ss:StyleID='s88'><Data ss:Type='String'></Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>TỔNG CỘNG</Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>"+ sumOfSheet + "</Data></Cell> \n"+
                              " <Cell ss:StyleID='s90'><Data ss:Type='String'></Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>"+ tongCN_page_A4 +"</Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>"+ tongCN_page_A3 +"</Data></Cell> \n" +
                              " <Cell ss:StyleID='s90'><Data ss:Type='String'></Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>"+ tongGT_page_A4 + "</Data></Cell> \n"+
                              " <Cell ss:StyleID='s80'><Data ss:Type='String'>"+ tongGT_page_A3 + "</Data></Cell> \n"+
                              " <Cell ss:StyleID='s91'><Data ss:Type='String'></Data></Cell> \n"+
                              " </Row> ");
            // An empty spacer row between the totals and the summary lines.
            writer.WriteLine("<Row> \n"+
                              "<Cell ss:StyleID='s92'/> \n"+
                              "<Cell ss:StyleID='s93'/> \n"+
                              "</Row> \n");
            // For example, 3 folders holding 12 PDF files give a line with 3 and 12, centered
            // across all ten columns.
            writer.WriteLine("<Row> \n"+
                              "<Cell ss:MergeAcross='9' ss:StyleID='s95'><Data ss:Type='String'>Tổng cộng có: " + sumOfLandId + " hồ sơ lưu trữ " + sumOfSheet + " file.</Data></Cell> \n"+
                              "</Row> \n");
            // Breaks the file total down: gcn files with their A3 and A4 page totals here, and the
            // other files on the next line.
            writer.WriteLine("<Row> \n"+
                              "<Cell ss:MergeAcross='9' ss:StyleID='s95'><Data ss:Type='String'>Trong đó có: " + tongCN + " file GCN bao gồm " + tongCN_page_A3 + " trang A3,  "
                              + tongCN_page_A4 + " trang A4.</Data></Cell> \n"+
                              "</Row> \n");
            // The run of spaces before the number is literal text inside the merged cell and
            // indents this line relative to the one above.
            writer.WriteLine("<Row> \n"+
                              "<Cell ss:MergeAcross='9' ss:StyleID='s95'><Data ss:Type='String'>                       " + tongGT + " file GT bao gồm " + tongGT_page_A3 + " trang A3,  "
                              + tongGT_page_A4 + " trang A4.</Data></Cell> \n"+
                              "</Row> \n");
            // Index='7' starts the cell at column 7, and MergeAcross='2' spans it through column
            // 9. The day, month and year come from the local clock without zero padding, so 5
            // March shows as 5 and 3.
            writer.WriteLine(" <Row>" +                            
                             "<Cell ss:Index='7' ss:MergeAcross='2' ss:StyleID='s97'><Data ss:Type='String'>Xã (phường, thị trấn) ... , ngày "+DateTime.Now.Day+" tháng "+DateTime.Now.Month+" năm "+DateTime.Now.Year+"</Data></Cell> \n" +
                             "</Row> \n");
            // Ends the report table. WorksheetOptions must come after it inside the same
            // Worksheet.
            writer.WriteLine("  </Table>");
            // Fixed page-setup, print and pane settings, including landscape layout. They are the
            // same for every run and do not change with the number of rows written.
            writer.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> \n"+
                              " <PageSetup> \n"+
                              "   <Layout x:Orientation='Landscape'/> \n"+
                              "   <Header x:Margin='0.3'/> \n"+
                              "  <Footer x:Margin='0.3'/> \n"+
                              "   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> \n"+
                              "   </PageSetup> \n"+
                              "  <Print> \n"+
                              "  <ValidPrinterInfo/> \n"+
                              "  <PaperSizeIndex>9</PaperSizeIndex> \n"+
                              "  <HorizontalResolution>600</HorizontalResolution> \n"+
                              "  <VerticalResolution>600</VerticalResolution> \n"+
                              " </Print> \n"+
                              "  <Selected/> \n"+
                              "  <TopRowVisible>6</TopRowVisible> \n"+
                              " <Panes> \n"+
                              "  <Pane> \n"+
                              "  <Number>3</Number> \n"+
                              "   <ActiveRow>20</ActiveRow> \n"+
                              "    <ActiveCol>5</ActiveCol> \n"+
                              "    <RangeSelection>R21C6:R21C8</RangeSelection> \n"+
                              "  </Pane> \n"+
                              " </Panes> \n"+
                              " <ProtectObjects>False</ProtectObjects> \n"+
                              "   <ProtectScenarios>False</ProtectScenarios> \n"+
                              "  </WorksheetOptions> \n"+
                              " </Worksheet> ");
            // The second worksheet holds only fixed text: a title cell and two hyperlink cells,
            // none of it taken from the scan.
            writer.WriteLine("<Worksheet ss:Name='About software'>");
            // The row count of 4 covers rows 2 to 4, because the first row written uses Index='2'.
            // The column count of 7 covers the cells merged across seven columns with
            // MergeAcross='6'.
            writer.WriteLine("  <Table ss:ExpandedColumnCount='7' ss:ExpandedRowCount='4' x:FullColumns='1'\n   x:FullRows='1' ss:DefaultRowHeight='15'>");
            // Index='5' sets widths only for columns 5 to 7. Columns 1 to 4 keep the default
            // width.
            writer.WriteLine("   <Column ss:Index='5' ss:AutoFitWidth='0' ss:Width='92.25'/> \n" +
                             "   <Column ss:AutoFitWidth='0' ss:Width='98.25'/> \n" +
                             "   <Column ss:AutoFitWidth='0' ss:Width='116.25'/> ");
            // ss:Index='2' leaves row 1 empty above the title.
            writer.WriteLine("   <Row ss:Index='2' ss:AutoFitHeight='0' ss:Height='22.5'> \n" +
                             "    <Cell ss:MergeAcross='6' ss:StyleID='s99'><Data ss:Type='String'>Thông tin được kết xuất ra từ phần mềm " +
                             " MellazaImages</Data></Cell> \n" +
                             "   </Row> ");
            // ss:HRef makes the cell a clickable link, and style s101 gives it the blue underlined
            // look.
            writer.WriteLine("   <Row ss:Height='23.25'> \n" +
                             "    <Cell ss:MergeAcross='6' ss:StyleID='s101' ss:HRef='https://author.example/profile'><Data\n      ss:Type='String'>" +
                             "https://author.example/profile</Data></Cell> \n" +
                             "   </Row> ");
            writer.WriteLine("   <Row ss:Height='23.25'> \n" +
                             "    <Cell ss:MergeAcross='6' ss:StyleID='s101' ss:HRef='https://registry.example/page'><Data\n      ss:Type='String'>" +
                             "https://registry.example/page</Data></Cell> \n" +
                             "   </Row> ");
            writer.WriteLine("  </Table>");
            writer.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> \n" +
                             "   <PageSetup> \n" +
                             "   <Header x:Margin='0.3'/> \n" +
                             "    <Footer x:Margin='0.3'/> \n" +
                             "   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> \n" +
                             "   </PageSetup> \n" +
                             "   <ProtectObjects>False</ProtectObjects> \n" +
                             "   <ProtectScenarios>False</ProtectScenarios> \n" +
                             " </WorksheetOptions> \n" +
                             " </Worksheet> ");
            
            // Closes the root element. The file is valid XML only once this line and all earlier
            // closing tags have been written.
            writer.WriteLine("</Workbook> ");
            // Close flushes the buffered text to disk and releases the file. Until then the report
            // on disk may be incomplete and still open.
            writer.Close();
            // Resets the progress bar once the whole file has been written, whatever position the
            // per-file steps left it at.
            exportProgress.Value = 0;
        }
    }
}
