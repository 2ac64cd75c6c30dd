/*
 * Looks up land parcels in the ThuaDat table by certificate number, by old parcel identifiers or
 * by map sheet and parcel number, and fills the form's gcnBox, sheetBox and parcelBox from what it
 * finds. It also picks folder numbers for scanned records, and converts a single image into a
 * one-page PDF. Every query is built as SQL text: user text goes through SqlText and numbers
 * through SqlNumber. Each query runs through dataProcessor.ConnectDB, and its rows are read from
 * dataProcessor.oDataSet straight after that call, so lookups must run one at a time. Every query
 * except FindParcelByNormalizedIssue's is limited to the Ma_Xa value held in
 * GlobalDefining.strMaXa.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace LisImages
{
	public partial class frmImages : Form
	{
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote, so
        /// "a'b" becomes "a''b". A null value gives "", so the query compares against an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Turns user text into a SQL number literal in invariant form, or into the word NULL when
        /// it does not parse. " 12 " gives "12" and "-3.50" gives "-3.50". "1,5" and "12a" give
        /// NULL, because thousands separators and other characters are not allowed. In the WHERE
        /// clauses below, "SH_BD = NULL" is never true, so unparseable input finds no row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Tries up to four certificate columns in turn: SoPhatHanhGCN, SoPhatHanhCu, SoGCN, then
        /// SoVaoSoGCNCu. It stops at the first query that returns rows. The result holds one
        /// "SH_BD-Ma_Thua" entry per matching row, for example "12-345", or null when no query
        /// matches. As a side effect, sheetBox and parcelBox get the first row's values, or "" when
        /// nothing matched.
        /// </summary>
        private string[] FindParcelsByIssueNumber(string certNum)
        {
            string[] result = null;
            // hasRow only turns false when a query yields no table or zero rows. That is what lets
            // the next fallback query run.
            bool hasRow = true;
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            string sql = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoPhatHanhGCN = '" + SqlText(certNum) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = new string[rowCount];
                    for (int i = 0; i < rowCount; i++)
                    {
                        result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                        // These run on every pass, but they always read row 0, so the boxes show
                        // the first match, not the last.
                        MapNum = dt.Rows[0]["SH_BD"].ToString();
                        LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                    }
                }
                else
                {
                    hasRow = false;
                }
                dt.Dispose();
            }
            else
            {
                hasRow = false;
            }
            // The fallback lookups compare against the trimmed text of gcnBox, not against the
            // certNum argument. The two only agree when the caller passes gcnBox's trimmed text.
            if (!hasRow)
            {
                sql = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoPhatHanhCu = '" + SqlText(gcnBox.Text.Trim()) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(sql);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    rowCount = dt.Rows.Count;

                    if (rowCount > 0)
                    {
                        result = new string[rowCount];
                        for (int i = 0; i < rowCount; i++)
                        {
                            result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                            MapNum = dt.Rows[0]["SH_BD"].ToString();
                            LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                        }
                    }
                    else
                    {
                        hasRow = false;
                    }
                    dt.Dispose();
                }
                else
                {
                    hasRow = false;
                }
            }
            if (!hasRow)
            {
                // Third attempt, reached only when both issue-number columns found nothing.
                sql = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoGCN = '" + SqlText(gcnBox.Text.Trim()) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(sql);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    rowCount = dt.Rows.Count;

                    if (rowCount > 0)
                    {
                        result = new string[rowCount];
                        for (int i = 0; i < rowCount; i++)
                        {
                            result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                            MapNum = dt.Rows[0]["SH_BD"].ToString();
                            LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                        }
                    }
                    else
                    {
                        hasRow = false;
                    }
                    dt.Dispose();
                }
                else
                {
                    hasRow = false;
                }
            }
            if (!hasRow)
            {
                // Last attempt. If it also finds nothing, result stays null.
                sql = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoVaoSoGCNCu = '" + SqlText(gcnBox.Text.Trim()) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(sql);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    rowCount = dt.Rows.Count;
                    if (rowCount > 0)
                    {
                        result = new string[rowCount];
                        for (int i = 0; i < rowCount; i++)
                        {
                            result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                            MapNum = dt.Rows[0]["SH_BD"].ToString();
                            LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                        }
                    }
                    else
                    {
                        hasRow = false;
                    }
                    dt.Dispose();
                }
                else
                {
                    hasRow = false;
                }
            }
            // Runs whether or not anything matched, so a failed search clears both boxes.
            sheetBox.Text = MapNum;
            parcelBox.Text = LandNum;
            return result;
        }

        /// <summary>
        /// Does the same lookup as the second step of FindParcelsByIssueNumber, but only on
        /// SoPhatHanhCu and using certNum itself. The query text is kept in the lastQuery field
        /// before it runs. It returns "SH_BD-Ma_Thua" entries, or null, and sets sheetBox and
        /// parcelBox from the first row.
        /// </summary>
        private string[] FindParcelsByOldIssueNumber(string certNum)
        {
            lastQuery = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoPhatHanhCu = '" + SqlText(certNum) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            string[] result = null;
            bool hasRow = true;
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            dataProcessor.ConnectDB(lastQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = new string[rowCount];
                    for (int i = 0; i < rowCount; i++)
                    {
                        result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                        MapNum = dt.Rows[0]["SH_BD"].ToString();
                        LandNum = dt.Rows[0]["Ma_Thua"].ToString();

                    }
                }
                else
                {
                    hasRow = false;
                }
                dt.Dispose();
            }
            else
            {
                hasRow = false;
            }
            sheetBox.Text = MapNum;
            parcelBox.Text = LandNum;
            return result;
        }

        /// <summary>
        /// Runs only the first step of FindParcelsByIssueNumber (SoPhatHanhGCN with certNum), with
        /// no fallbacks. It has the same result format and the same side effect on sheetBox and
        /// parcelBox.
        /// </summary>
        private string[] FindParcelsByIssueNumberOnly(string certNum)
        {
            string[] result = null;
            bool hasRow = true;
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            string sql = "Select SH_BD, Ma_Thua  From ThuaDat  Where  SoPhatHanhGCN = '" + SqlText(certNum) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = new string[rowCount];
                    for (int i = 0; i < rowCount; i++)
                    {
                        result[i] = dt.Rows[i]["SH_BD"].ToString() + "-" + dt.Rows[i]["Ma_Thua"].ToString();
                        MapNum = dt.Rows[0]["SH_BD"].ToString();
                        LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                    }
                }
                else
                {
                    hasRow = false;
                }
                dt.Dispose();
            }
            else
            {
                hasRow = false;
            }

            sheetBox.Text = MapNum;
            parcelBox.Text = LandNum;
            return result;
        }

        /// <summary>
        /// Matches certNum against SoPhatHanhGCN with spaces ignored. It returns a two-element
        /// array of SH_BD and Ma_Thua from the first matching row. The array is never null, and
        /// both elements are "" when nothing matches. The form's boxes are not touched.
        /// </summary>
        private string[] FindParcelByNormalizedIssue(string certNum)
        {

            string[] result = new string[2];
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            // All spaces are removed from the input, but the SQL below removes only the first
            // space from the column. For example, "AB 123" in the column is compared as "AB123",
            // but "A B 123" is compared as "AB 123".
            string newCertNum = certNum.Replace(" ", "");
            string sql;
            sql = "Select SH_BD, Ma_Thua  From ThuaDat Where ";
            // Access-style SQL expression. When the column has no space (instr < 1) or is null,
            // the value is used as it is. Otherwise the text left of the first space is joined
            // with "&" to the text right of it.
            sql += "   iif(instr(SoPhatHanhGCN, ' ') < 1 or SoPhatHanhGCN is null , SoPhatHanhGCN , ";
            sql += " Left(SoPhatHanhGCN, instr(SoPhatHanhGCN,' ') - 1) & right(SoPhatHanhGCN, len(SoPhatHanhGCN) - instr(SoPhatHanhGCN,' ')) ) ";
            sql = sql + " = '" + SqlText(newCertNum) + "' ";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    MapNum = dt.Rows[0]["SH_BD"].ToString();
                    LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                }
                dt.Dispose();
            }
            result[0] = MapNum;
            result[1] = LandNum;
            return result;
        }
        /// <summary>
        /// Same space-insensitive match as FindParcelByNormalizedIssue, but against SoPhatHanhCu
        /// and limited to the current Ma_Xa. It returns {SH_BD, Ma_Thua} of the first row, or two
        /// empty strings.
        /// </summary>
        private string[] FindParcelByOldIssueNormalized(string certNum)
        {

            string[] result = new string[2];
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            string newCertNum = certNum.Replace(" ", "");
            string sql;
            sql = "Select SH_BD, Ma_Thua  From ThuaDat Where ";
            sql += "   iif(instr(SoPhatHanhCu, ' ') < 1 or SoPhatHanhCu is null , SoPhatHanhCu , ";
            sql += " Left(SoPhatHanhCu, instr(SoPhatHanhCu,' ') - 1) & right(SoPhatHanhCu, len(SoPhatHanhCu) - instr(SoPhatHanhCu,' ')) ) ";
            sql = sql + " = '" + SqlText(newCertNum) + "' ";
            sql = sql + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    MapNum = dt.Rows[0]["SH_BD"].ToString();
                    LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                }
                dt.Dispose();
            }
            result[0] = MapNum;
            result[1] = LandNum;
            return result;
        }
        /// <summary>
        /// Finds the current parcel from its old map sheet (ToCu) and old parcel (ThuaCu). It
        /// returns {SH_BD, Ma_Thua} of the first row, or two empty strings when no row matches.
        /// </summary>
        private string[] FindParcelByOldParcel(string certMapNum, string certLandNum)
        {

            string[] result = new string[2];
            string MapNum = "";
            string LandNum = "";
            int rowCount = 0;
            string sql;
            sql = "Select SH_BD, Ma_Thua  From ThuaDat Where ";
            // The old columns are compared as trimmed text, so stored padding does not stop a
            // match. The arguments themselves are not trimmed here.
            sql = sql + " trim(ToCu) = '" + SqlText(certMapNum) + "' and trim(thuaCu) = '" + SqlText(certLandNum) + "'";
            sql = sql + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    MapNum = dt.Rows[0]["SH_BD"].ToString();
                    LandNum = dt.Rows[0]["Ma_Thua"].ToString();
                }
                dt.Dispose();
            }
            result[0] = MapNum;
            result[1] = LandNum;
            return result;
        }
        /// <summary>
        /// Returns SoPhatHanhGCN of the first row with this sheet and parcel number, or "" when
        /// none matches. Because of SqlNumber, a non-numeric argument also gives "".
        /// </summary>
        private string GetIssueNumberByParcel(string mapNum, string landNum)
        {
            string result = "";
            int rowCount = 0;
            string sql = "Select SoPhatHanhGCN  From ThuaDat  Where  SH_BD = " + SqlNumber(mapNum) + " and Ma_Thua = " + SqlNumber(landNum) + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = dt.Rows[0]["SoPhatHanhGCN"].ToString();
                }
                dt.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Like GetIssueNumberByParcel, but keyed on the old sheet and old parcel, compared as
        /// trimmed text rather than as numbers.
        /// </summary>
        private string GetIssueNumberByOldParcel(string mapNum, string landNum)
        {
            string result = "";
            int rowCount = 0;
            string sql = "Select SoPhatHanhGCN  From ThuaDat  Where  Trim(ToCu) = '" + SqlText(mapNum) + "' and Trim(ThuaCu) = '" + SqlText(landNum) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = dt.Rows[0]["SoPhatHanhGCN"].ToString();
                }
                dt.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Returns the old issue number SoPhatHanhCu for a current sheet and parcel, or "" when
        /// there is no row.
        /// </summary>
        private string GetOldIssueNumberByParcel(string mapNum, string landNum)
        {
            string result = "";
            int rowCount = 0;
            string sql = "Select SoPhatHanhCu  From ThuaDat  Where  SH_BD = " + SqlNumber(mapNum) + " and Ma_Thua = " + SqlNumber(landNum) + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = dt.Rows[0]["SoPhatHanhCu"].ToString();
                }
                dt.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Returns the old issue number SoPhatHanhCu for an old sheet and old parcel, compared as
        /// trimmed text, or "" when there is no row.
        /// </summary>
        private string GetOldIssueNumberByOldParcel(string mapNum, string landNum)
        {
            string result = "";
            int rowCount = 0;
            string sql = "Select SoPhatHanhCu  From ThuaDat  Where  Trim(ToCu) = '" + SqlText(mapNum) + "' and Trim(ThuaCu) = '" + SqlText(landNum) + "' and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                rowCount = dt.Rows.Count;

                if (rowCount > 0)
                {
                    result = dt.Rows[0]["SoPhatHanhCu"].ToString();
                }
                dt.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Puts the parcel's certificate number into gcnBox and returns whether the parcel exists
        /// at all. oldGcnRadio decides the source: SoPhatHanhCu when checked, SoPhatHanhGCN
        /// otherwise. A row with an empty or "0" number still returns true, but gcnBox then shows
        /// "map-land" instead, for example "12-345".
        /// </summary>
        private bool LoadParcelIssueNumber(string mapNum, string landNum)
        {
            bool result = false;
            string certNum = "";
            string sql = "Select SH_BD, Ma_Thua, SoPhatHanhGCN, SoPhatHanhCu, SoGCN, SoVaoSoGCNCu  From ThuaDat  Where  SH_BD = " + SqlNumber(mapNum) + " and Ma_Thua = " + SqlNumber(landNum) + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    result = true;
                    if (!oldGcnRadio.Checked)
                    {
                        // "" and "0" both count as no number. DBNull gives "" through ToString.
                        if (dt.Rows[0]["SoPhatHanhGCN"].ToString() != "" && dt.Rows[0]["SoPhatHanhGCN"].ToString() != "0")
                        {
                            certNum = dt.Rows[0]["SoPhatHanhGCN"].ToString().Trim();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["SoPhatHanhCu"].ToString() != "" && dt.Rows[0]["SoPhatHanhCu"].ToString() != "0")
                        {
                            certNum = dt.Rows[0]["SoPhatHanhCu"].ToString().Trim();
                        }
                    }
                }
                dt.Dispose();
            }
            gcnBox.Text = certNum;
            // The fallback text is built from the arguments as given, not from the row's values.
            if (certNum == "") gcnBox.Text = mapNum + "-" + landNum;
            return result;
        }

        /// <summary>
        /// Like LoadParcelIssueNumber, but takes the first usable number in a fixed order:
        /// SoPhatHanhGCN, SoPhatHanhCu, SoGCN, then SoVaoSoGCNCu. Unlike that method, the chosen
        /// value is not trimmed.
        /// </summary>
        private bool LoadParcelAnyNumber(string mapNum, string landNum)
        {
            bool result = false;
            string certNum = "";
            string sql = "Select SH_BD, Ma_Thua, SoPhatHanhGCN, SoPhatHanhCu, SoGCN, SoVaoSoGCNCu  From ThuaDat  Where  SH_BD = " + SqlNumber(mapNum) + " and Ma_Thua = " + SqlNumber(landNum) + " and Ma_Xa = '" + MellazaImage.Components.GlobalDefining.strMaXa + "'";
            dataProcessor.ConnectDB(sql);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    result = true;
                    // Each level skips values that are "" or "0" and falls through to the next
                    // column.
                    if (dt.Rows[0]["SoPhatHanhGCN"].ToString() != "" && dt.Rows[0]["SoPhatHanhGCN"].ToString() != "0")
                    {
                        certNum = dt.Rows[0]["SoPhatHanhGCN"].ToString();
                    }
                    else
                    {
                        if (dt.Rows[0]["SoPhatHanhCu"].ToString() != "" && dt.Rows[0]["SoPhatHanhCu"].ToString() != "0")
                        {
                            certNum = dt.Rows[0]["SoPhatHanhCu"].ToString();
                        }
                        else
                        {
                            if (dt.Rows[0]["SoGCN"].ToString() != "" && dt.Rows[0]["SoGCN"].ToString() != "0")
                            {
                                certNum = dt.Rows[0]["SoGCN"].ToString();
                            }
                            else
                            {
                                if (dt.Rows[0]["SoVaoSoGCNCu"].ToString() != "" && dt.Rows[0]["SoVaoSoGCNCu"].ToString() != "0")
                                {
                                    certNum = dt.Rows[0]["SoVaoSoGCNCu"].ToString();
                                }
                                else
                                {
                                    certNum = "";
                                }
                            }
                        }
                    }
                }
                dt.Dispose();
            }
            gcnBox.Text = certNum;
            if (certNum == "") gcnBox.Text = mapNum + "-" + landNum;
            return result;
        }

        /// <summary>
        /// Returns the next free folder number under folderNamePath, read from the leading digits
        /// of its subfolder names. A missing folder gives 1. Subfolders "0003 X" and "0012 Y" give
        /// 12 + 1 = 13. A folder with no numbered subfolders gives 0 + 1 = 1.
        /// </summary>
        private int GetNextIssueFolderNumber(string folderNamePath)
        {
            int result = 1;
            if (Directory.Exists(folderNamePath))
            {
                // Reset to 0 so that the max found among the subfolders, not the default 1, sets
                // the base.
                result = 0;
                try
                {
                    foreach (string s in Directory.GetDirectories(folderNamePath))
                    {
                        string tempPath = "";
                        string tempNum = "";
                        // Handles both separators, so the last path segment is the folder's own
                        // name.
                        int fLen = s.LastIndexOfAny(new char[] { '\\', '/' });
                        fLen++;
                        tempNum = s.Substring(fLen);
                        // Only the first four characters are read as the number, so "0012 AB123"
                        // yields "0012".
                        if (tempNum.Length > 4)
                        {
                            tempPath = tempNum.Substring(0, 4);
                        }
                        else
                        {
                            tempPath = tempNum;
                        }
                        fLen = 0;
                        // Names that do not parse leave fLen at 0, and negative values are never
                        // larger than result, so neither raises the maximum.
                        int.TryParse(tempPath, out fLen);
                        if (fLen > result) result = fLen;
                    }
                }
                catch
                {
                }
                // Also runs after the empty catch. If listing the subfolders fails, the number is
                // one past the highest found before the failure.
                result++;
            }
            return result;
        }

        /// <summary>
        /// Returns the path up to, but not including, its last separator, so "C:\scan\0012 AB"
        /// gives "C:\scan".
        /// </summary>
        private string GetParentFolder(string folderNamePath)
        {
            string result = folderNamePath;
            // The path must contain a \ or /. With neither, LastIndexOfAny returns -1 and Substring
            // throws.
            int fLen = folderNamePath.LastIndexOfAny(new char[] { '\\', '/' });
            result = folderNamePath.Substring(0, fLen);
            return result;
        }

        /// <summary>
        /// When checked, it looks in baseFolder for a subfolder whose name, after its first five
        /// characters, equals the certificate number in gcnBox. It then opens that folder as
        /// outputFolder and shows its pages. With an empty gcnBox, or no matching subfolder, it
        /// warns and unchecks itself. Unchecking leads to ClearRecordFolder.
        /// </summary>
        private void OnSearchFolderCheckedChanged(object sender, EventArgs e)
        {
            if (chkSearchFolder.Checked)
            {
                if (gcnBox.Text.Trim() != "")
                {
                    string selectPath = "";
                    foreach (string s in Directory.GetDirectories(baseFolder))
                    {
                        string tempPath = "";
                        string tempNum = "";
                        int fLen = s.LastIndexOfAny(new char[] { '\\', '/' });
                        fLen++;
                        tempNum = s.Substring(fLen);
                        if (tempNum.Length > 5)
                        {
                            // Skips the four-digit number and the one character after it, so "0012
                            // AB123" is compared as "AB123". Names of five characters or fewer
                            // cannot match.
                            tempPath = tempNum.Substring(5).Trim();
                            // There is no break here, so when several folders match, the last one
                            // listed wins.
                            if (tempPath == gcnBox.Text.Trim()) selectPath = s;
                        }

                    }
                    if (selectPath != "")
                    {
                        // outputFolder must be set before ShowRecordPages runs.
                        outputFolder = selectPath;
                        ShowRecordPages();
                    }
                    else
                    {
                        MessageBox.Show("Không tồn tại thư mục Số phát hành: " + gcnBox.Text.Trim(), MellazaImage.Components.GlobalDefining.messCaption);
                        // Unchecking here raises CheckedChanged again, which takes the else branch
                        // and runs ClearRecordFolder.
                        chkSearchFolder.Checked = false;
                    }

                }
                else
                {
                    MessageBox.Show("Vui lòng nhập Số phát hành Giấy chứng nhận: " + gcnBox.Text.Trim(), MellazaImage.Components.GlobalDefining.messCaption);
                    chkSearchFolder.Checked = false;
                }
            }
            else
            {
                ClearRecordFolder();
            }
        }

        /// <summary>
        /// Makes folder mode and direct mode exclusive. Clearing chkDirectMode raises that box's
        /// handler, but it only acts when checked, so the two handlers do not loop. It also enables
        /// the folder-search option, turns off automatic numbering and allows a folder number to be
        /// typed.
        /// </summary>
        private void OnFolderModeChecked(object sender, EventArgs e)
        {
            if (chkFolderMode.Checked)
            {
                chkDirectMode.Checked = false;
                chkSearchFolder.Enabled = true;
                autoNumberCheck.Checked = false;
                txtFolderNumber.Enabled = true;
            }
        }

        /// <summary>
        /// The other half of the exclusive pair. Direct mode disables the folder-search option,
        /// turns off automatic numbering and allows a typed folder number.
        /// </summary>
        private void OnDirectModeChecked(object sender, EventArgs e)
        {
            if (chkDirectMode.Checked)
            {
                chkFolderMode.Checked = false;
                chkSearchFolder.Enabled = false;
                autoNumberCheck.Checked = false;
                txtFolderNumber.Enabled = true;
            }
        }

        private void SaveImageAsPdf(string sourceImage, string destFile)
        {

            // Create a document

            try
            {

                // The new page keeps PDFsharp's default size. The image is fitted to that page
                // below.
                var document = new PdfSharp.Pdf.PdfDocument();
                PdfSharp.Pdf.PdfPage page = document.Pages.Add();

                // Create a graphics object to draw on the page
                PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[0]);

                // Load the source image. What PDFsharp reads itself (baseline JPEG, 8-bit PNG,
                // BMP) is embedded as it is; any other image it refuses (GIF, TIFF, 1- or 16-bit
                // PNG, CMYK JPEG) is read by System.Drawing from the file's bytes and handed on
                // as PNG.
                PdfSharp.Drawing.XImage img;
                try
                {
                    img = PdfSharp.Drawing.XImage.FromFile(sourceImage);
                }
                catch (InvalidOperationException)
                {
                    MemoryStream pngStream = new MemoryStream();
                    using (System.Drawing.Image source = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(sourceImage))))
                    {
                        source.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    // Saving left the stream at its end. Without rewinding it, FromStream would
                    // read nothing.
                    pngStream.Position = 0;
                    img = PdfSharp.Drawing.XImage.FromStream(pngStream);
                }

                // Determine correct size of page
                float pWidth = 0;
                float pHeight = 0;
                // The page size goes through a string round trip into float. A failed parse would
                // leave 0 and make the ratios below infinite.
                float.TryParse(page.Width.Value.ToString(), out pWidth);
                float.TryParse(page.Height.Value.ToString(), out pHeight);

                // Ratio of image size to page size on each axis. A value above 1 means that side
                // is larger than the page.
                float wPercent = (float)(img.Width) / pWidth;
                float hPercent = (float)(img.Height) / pHeight;

                // Dividing both sides by the larger ratio keeps the aspect ratio and makes one
                // side exactly fill the page. For example, a 1190 by 842 image on a 595 by 842
                // page gives ratios 2 and 1, and is drawn at 595 by 421. Smaller images are scaled
                // up the same way.
                float maxPercent = Math.Max(wPercent, hPercent);
                float wNew = (float)(img.Width) / maxPercent;

                float hNew = (float)(img.Height) / maxPercent;

                // The image is placed at the top-left corner, so any unused space is left at the
                // bottom or on the right.
                gfx.DrawImage(img, 0, 0, wNew, hNew);
                document.Save(destFile);
                document.Close();
            }
            catch (Exception ex)
            {
                // The page is left out of the merged files, and the user is told which image.
                MessageBox.Show("Không chuyển được file ảnh " + sourceImage + " sang PDF: " + ex.Message, MellazaImage.Components.GlobalDefining.messCaption);
            }

        }
    }
}
