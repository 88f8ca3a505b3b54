/*
 * Validates budget account codes of 26 characters built from nine fixed-width dimensions, whose
 * segment widths are 1, 2, 3, 4, 3, 3, 4, 3 and 3. The static helpers pull single dimensions out
 * of a code or insert dashes between the segments. EditCheckLine cuts one code into its
 * dimensions, runs the eight per-dimension EditCheck_ routines and joins their messages into one
 * string. For payroll lines it adds further checks, one of which queries the payroll payee tables.
 * EditCheckTable runs the same routines over every row of a DataTable, marks failing rows in
 * place, and sets flags on the instance that record which function, fund and job codes it saw.
 */
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DateTime = System.DateTime;
using STATrends = CYBELIO.Trends.Data.TrendsGlobals;
using STAAf = CYBELIO.Trends.Business;
using Trends = CYBELIO.Trends.Data;
namespace CYBELIO.BoldCode
{
    public partial class BoldCode
    {
        /// <summary>
        /// Dashes are removed first, so dashed and undashed codes both work. Any other length
        /// yields an empty string instead of an exception.
        /// </summary>
        public static string GetDim6FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            // Dimension 6 starts after 1+2+3+4+3 = 13 characters. For example,
            // 1-21-501-2700-110-000-1000-115-050 becomes 26 characters without its dashes, and
            // this returns "000".
            return Strings.Len(OCASCode) != 26 ? "" : OCASCode.Substring(13, 3);
        }

        public static string GetDim7FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            // Dimension 7 is four characters wide and starts at 13+3 = 16, so the example code
            // above gives "1000".
            return Strings.Len(OCASCode) != 26 ? "" : OCASCode.Substring(16, 4);
        }

        public static string GetDim8FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            // Dimension 8 starts at 16+4 = 20, so the example code gives "115".
            return Strings.Len(OCASCode) != 26 ? "" : OCASCode.Substring(20, 3);
        }

        public static string GetDim9FromCode(string OCASCode)
        {
            OCASCode = OCASCode.Replace("-", "");
            // Dimension 9 is the last three characters (23..25), so the example code gives "050".
            return Strings.Len(OCASCode) != 26 ? "" : OCASCode.Substring(23, 3);
        }

        /// <summary>
        /// Unlike the GetDim helpers, this method does not strip existing dashes, so it only
        /// reformats an undashed code of exactly 26 characters.
        /// </summary>
        public static string FormatOCASCodeWithDashes(string OCASCode)
        {
            string returnValue = OCASCode;
            // A code that is already dashed (34 characters) or otherwise the wrong length comes
            // back unchanged.
            if (Strings.Len(OCASCode) != 26)
                return returnValue;
            var arrReturn = new List<string>();
            arrReturn.Add(OCASCode.Substring(0, 1));
            arrReturn.Add(OCASCode.Substring(1, 2));
            arrReturn.Add(OCASCode.Substring(3, 3));
            arrReturn.Add(OCASCode.Substring(6, 4));
            arrReturn.Add(OCASCode.Substring(10, 3));
            arrReturn.Add(OCASCode.Substring(13, 3));
            arrReturn.Add(OCASCode.Substring(16, 4));
            arrReturn.Add(OCASCode.Substring(20, 3));
            arrReturn.Add(OCASCode.Substring(23, 3));
            // Joining the nine segments gives, for example, 1215012700110000100011505 0 (written
            // without spaces) becoming 1-21-501-2700-110-000-1000-115-050.
            returnValue = string.Join("-", arrReturn.ToArray());
            return returnValue;
        }

        // "*********EditCheckLine***********
        public string EditCheckLine(string OCASCode, int FY, bool PayrollCode = false, string LineType = "")
        {
            // Returns an empty string when every check passes. Otherwise each problem is a
            // "\r\n(...)" piece, concatenated in the order fund, project, function, object,
            // program, subject, job class, site, with the payroll additions attached to the job
            // class and site pieces.
            string functionReturnValue;
            string Dim1;
            string Dim2;
            string Dim3;
            string Dim4;
            string Dim5;
            string Dim6;
            string Dim7;
            string Dim8;
            string Dim9;
            string tmpEditCheck;
            string tmpEditCheck2;
            string tmpEditCheck3;
            string tmpEditCheck4;
            string tmpEditCheck5;
            string tmpEditCheck6;
            string tmpEditCheck7;
            string tmpEditCheck8;

            // The code must be undashed here: a dashed code has 34 characters and is rejected with
            // the length message before any dimension check runs.
            if (Strings.Len(OCASCode) < 26 | Strings.Len(OCASCode) > 26)
            {
                functionReturnValue = "\r\nInvalid code length, part of the dimmensions are missing.";
                return functionReturnValue;
            }

            // These offsets are the same segment layout that FormatOCASCodeWithDashes and the
            // GetDim helpers use; they must stay in step with each other.
            Dim1 = OCASCode.Substring(0, 1);
            Dim2 = OCASCode.Substring(1, 2);
            Dim3 = OCASCode.Substring(3, 3);
            Dim4 = OCASCode.Substring(6, 4);
            Dim5 = OCASCode.Substring(10, 3);
            Dim6 = OCASCode.Substring(13, 3);
            Dim7 = OCASCode.Substring(16, 4);
            Dim8 = OCASCode.Substring(20, 3);
            Dim9 = OCASCode.Substring(23, 3);
            // Every check receives all nine dimensions plus the fiscal year, because a rule for
            // one dimension can depend on the others (for example, the fund rules read the
            // function, project, object and subject values).
            tmpEditCheck = EditCheck_Fund(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            // Only non-empty results are wrapped, so a passing check contributes nothing to the
            // joined result.
            if (StringType.StrCmp(tmpEditCheck, "", false) != 0)
                tmpEditCheck = "\r\n(" + tmpEditCheck + ")";
            tmpEditCheck2 = EditCheck_Project(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck2, "", false) != 0)
                tmpEditCheck2 = "\r\n(" + tmpEditCheck2 + ")";
            tmpEditCheck3 = EditCheck_Function(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck3, "", false) != 0)
                tmpEditCheck3 = "\r\n(" + tmpEditCheck3 + ")";
            tmpEditCheck4 = EditCheck_Object(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck4, "", false) != 0)
                tmpEditCheck4 = "\r\n(" + tmpEditCheck4 + ")";
            tmpEditCheck5 = EditCheck_Program(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck5, "", false) != 0)
                tmpEditCheck5 = "\r\n(" + tmpEditCheck5 + ")";
            tmpEditCheck6 = EditCheck_Subject(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck6, "", false) != 0)
                tmpEditCheck6 = "\r\n(" + tmpEditCheck6 + ")";
            tmpEditCheck7 = EditCheck_JobClass(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck7, "", false) != 0)
                tmpEditCheck7 = "\r\n(" + tmpEditCheck7 + ")";
            tmpEditCheck8 = EditCheck_Site(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9, FY);
            if (StringType.StrCmp(tmpEditCheck8, "", false) != 0)
                tmpEditCheck8 = "\r\n(" + tmpEditCheck8 + ")";
            // The payroll rules run only when the caller asks for them, after the eight general
            // checks. Their messages are appended to the job class or site pieces, which may still
            // be empty at this point.
            if (PayrollCode)
            {
                // A value of 7777 in either the function (dim 4) or the subject (dim 7) triggers
                // the temporary-dimension note.
                if (StringType.StrCmp(Dim4, "7777", false) == 0 | StringType.StrCmp(Dim7, "7777", false) == 0)
                    tmpEditCheck8 = tmpEditCheck8 + "\r\n(Temp dims present)";
                // A job class (dim 8) of "000" counts as missing.
                if (StringType.StrCmp(Dim8, "000", false) == 0)
                    tmpEditCheck7 = tmpEditCheck7 + "\r\n(Payroll Codes Must have Job Classes)";
                // Conversion.Val reads only the leading digits, so a non-numeric dim 7 or dim 5
                // counts as its numeric prefix, or zero, in the payroll checks.
                if (Conversion.Val(Dim7) >= 7600d && Conversion.Val(Dim7) <= 7699d)
                    tmpEditCheck8 = tmpEditCheck8 + "\r\n(7600 Subject Invalid)";
                // This makes a database query on every payroll call. A query failure also counts
                // as "not found", so it produces the Invalid Payroll Object message.
                if (!CheckForObjectInPayrollPayees(Dim5))
                    tmpEditCheck8 = tmpEditCheck8 + "\r\n(Invalid Payroll Object)";
                // The outer test narrows the cases to objects 130 and 140. Inside it, LineType "R"
                // produces a blocking error message, LineType "B" produces a warning, and any
                // other LineType adds nothing.
                if (StringType.StrCmp(Dim5, "130", false) == 0 | StringType.StrCmp(Dim5, "140", false) == 0)
                {
                    if (StringType.StrCmp(Dim5, "130", false) == 0 & StringType.StrCmp(LineType, "R", false) == 0)
                        tmpEditCheck8 = tmpEditCheck8 +
                                      "\r\n(Error: Object Code 130 Is No Longer Valid, you must use object 131 with substitutes(214) job class or object 139 for other temporary certified pay lines. This pay line cannot be saved with object 130.)";
                    else if (StringType.StrCmp(Dim5, "140", false) == 0 & StringType.StrCmp(LineType, "R", false) == 0)
                        tmpEditCheck8 = tmpEditCheck8 +
                                      "\r\n(Error: Object Code 140 Is No Longer Valid, you must use object 141/142 with non-cert substitutes(214) job class or object 149 for other temporary non-certified pay lines. This pay line cannot be saved with object 140.)";
                    else if (StringType.StrCmp(Dim5, "130", false) == 0 & StringType.StrCmp(LineType, "B", false) == 0)
                        tmpEditCheck8 = tmpEditCheck8 +
                                      "\r\n(Warning: Object Code 130 Is No Longer Valid, you must use object 131 with substitutes(214) job class or object 139 for other temporary certified pay lines. This Blanket Encumbrance should be correct ASAP to avoid multiple OCAS errors.)";
                    else if (StringType.StrCmp(Dim5, "140", false) == 0 & StringType.StrCmp(LineType, "B", false) == 0)
                        tmpEditCheck8 = tmpEditCheck8 +
                                      "\r\n(Warning: Object Code 140 Is No Longer Valid, you must use object 141/142 with non-cert substitutes(214) job class or object 149 for other temporary non-certified pay lines.This Blanket Encumbrance should be correct ASAP to avoid multiple OCAS errors.)";
                }

                // This is a numeric comparison, so object "211" (211 > 199) adds the benefit-code
                // message, while "199" does not.
                if (Conversion.Val(Dim5) > 199d)
                {
                    tmpEditCheck8 = tmpEditCheck8 +
                                  "\r\n(Invalid Payroll Object) You cannot change a salary line to a benefit code.";
                }
            }

            // Each piece is either empty or starts with "\r\n", so the result has no separator
            // before its first message.
            functionReturnValue = tmpEditCheck + tmpEditCheck2 + tmpEditCheck3 + tmpEditCheck4 +
                                  tmpEditCheck5 + tmpEditCheck6 + tmpEditCheck7 + tmpEditCheck8;
            return functionReturnValue;
        }

        // "*********EditCheckTable***********
        public DataTable EditCheckTable(DataTable Input, ref bool errorsExist)
        {
            // Each row is processed in place, and the same DataTable is returned. errorsExist is
            // only ever set to true here, so a caller must reset it before calling if it reuses
            // the variable.
            string FY;
            string Dim1;
            string Dim2;
            string Dim3;
            string Dim4;
            string Dim5;
            string Dim6;
            string Dim7;
            string Dim8;
            string Dim9;
            string Approp;
            string Encum;
            string Exp;
            string tmpEditCheck;

            // The row must have the FiscalYear, dmv1_number..dmv9_number, appropriated,
            // encumbered, expended, FormattedOCAS, ErrorPresent and DetailedErrorMessage columns.
            // A missing column throws, and the catch below then skips that row.
            foreach (DataRow r in Input.Rows)
            {
                try
                {
                    // FY is converted with Conversions.ToInteger at each check call. A non-numeric
                    // year throws on the first call, and the row is left unmarked.
                    FY = r["FiscalYear"].ToString();
                    Dim1 = r["dmv1_number"].ToString();
                    Dim2 = r["dmv2_number"].ToString();
                    Dim3 = r["dmv3_number"].ToString();
                    Dim4 = r["dmv4_number"].ToString();
                    Dim5 = r["dmv5_number"].ToString();
                    Dim6 = r["dmv6_number"].ToString();
                    Dim7 = r["dmv7_number"].ToString();
                    Dim8 = r["dmv8_number"].ToString();
                    Dim9 = r["dmv9_number"].ToString();
                    Approp = r["appropriated"].ToString();
                    Encum = r["encumbered"].ToString();
                    Exp = r["expended"].ToString();
                    // A FormattedOCAS value that already contains ">" is treated as an error
                    // without running any checks. The row gets "1" and a leading "*", but no
                    // DetailedErrorMessage.
                    if (Strings.InStr(r["FormattedOCAS"].ToString(), ">") != 0)
                    {
                        r["ErrorPresent"] = "1";
                        // Operators.AddObject joins the star and the cell value as text, so
                        // "1-21-..." becomes "*1-21-...".
                        r["FormattedOCAS"] = Operators.AddObject("*", r["FormattedOCAS"]);
                        errorsExist = true;
                        continue; 
                    }

                    // Rows that have an appropriation but no encumbrance or expenditure are
                    // skipped. The comparison is on text, so only the exact string "0.00" counts
                    // as zero; for example, "0" would not.
                    if (StringType.StrCmp(Approp, "0.00", false) != 0 & StringType.StrCmp(Encum, "0.00", false) == 0 &
                        StringType.StrCmp(Exp, "0.00", false) == 0)
                        continue;
                    // Results are wrapped in parentheses without the "\r\n" prefix that
                    // EditCheckLine uses, so the row's message reads as adjacent "(...)(...)"
                    // groups.
                    tmpEditCheck = EditCheck_Fund(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                  Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck, "", false) != 0)
                        tmpEditCheck = "(" + tmpEditCheck + ")";
                    string tmpEditCheck2 = EditCheck_Project(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                             Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck2, "", false) != 0)
                        tmpEditCheck2 = "(" + tmpEditCheck2 + ")";
                    string tmpEditCheck3 = EditCheck_Function(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                              Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck3, "", false) != 0)
                        tmpEditCheck3 = "(" + tmpEditCheck3 + ")";
                    string tmpEditCheck4 = EditCheck_Object(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                            Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck4, "", false) != 0)
                        tmpEditCheck4 = "(" + tmpEditCheck4 + ")";
                    string tmpEditCheck5 = EditCheck_Program(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                             Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck5, "", false) != 0)
                        tmpEditCheck5 = "(" + tmpEditCheck5 + ")";
                    string tmpEditCheck6 = EditCheck_Subject(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                             Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck6, "", false) != 0)
                        tmpEditCheck6 = "(" + tmpEditCheck6 + ")";
                    string tmpEditCheck7 = EditCheck_JobClass(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                              Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck7, "", false) != 0)
                        tmpEditCheck7 = "(" + tmpEditCheck7 + ")";
                    string tmpEditCheck8 = EditCheck_Site(Dim1, Dim2, Dim3, Dim4, Dim5, Dim6, Dim7, Dim8, Dim9,
                                                          Conversions.ToInteger(FY));
                    if (StringType.StrCmp(tmpEditCheck8, "", false) != 0)
                        tmpEditCheck8 = "(" + tmpEditCheck8 + ")";
                    // The non-short-circuit | evaluates every comparison. Any single non-empty
                    // result marks the row.
                    if (StringType.StrCmp(tmpEditCheck, "", false) != 0 | StringType.StrCmp(tmpEditCheck2, "", false) != 0 |
                        StringType.StrCmp(tmpEditCheck3, "", false) != 0 | StringType.StrCmp(tmpEditCheck4, "", false) != 0 |
                        StringType.StrCmp(tmpEditCheck5, "", false) != 0 | StringType.StrCmp(tmpEditCheck6, "", false) != 0 |
                        StringType.StrCmp(tmpEditCheck7, "", false) != 0 | StringType.StrCmp(tmpEditCheck8, "", false) != 0)
                        r["ErrorPresent"] = "1";
                    // These flags live on the instance and are set for every processed row that
                    // has no ">" and is not skipped, whether or not it has errors. This method
                    // only ever sets them to true, so a flag raised by one table stays raised for
                    // later calls.
                    if (StringType.StrCmp(Strings.Left(Dim4, 2), "31", false) == 0)
                        FuncCodeExist3100 = true;
                    if (StringType.StrCmp(Dim4, "2312", false) == 0)
                        FuncCodeExist2312 = true;
                    if (StringType.StrCmp(Dim4, "2313", false) == 0)
                        FuncCodeExist2313 = true;
                    if (StringType.StrCmp(Dim4, "2318", false) == 0)
                        FuncCodeExist2318 = true;
                    if (StringType.StrCmp(Dim4, "2321", false) == 0)
                        FuncCodeExist2321 = true;
                    if (StringType.StrCmp(Dim2, "21", false) == 0)
                        FundCodeExist21 = true;
                    if (StringType.StrCmp(Dim8, "115", false) == 0)
                        JobCodeExist115 = true;
                    if (StringType.StrCmp(Dim8, "301", false) == 0)
                        JobCodeExist301 = true;
                    // ErrorPresent is read back from the row, so a row whose input already held
                    // "1" is also starred and given a (possibly empty) detailed message.
                    if (Operators.ConditionalCompareObjectEqual(r["ErrorPresent"], "1", false))
                    {
                        r["FormattedOCAS"] = Operators.AddObject("*", r["FormattedOCAS"]);
                        r["DetailedErrorMessage"] = tmpEditCheck + tmpEditCheck2 + tmpEditCheck3 + tmpEditCheck4 +
                                                    tmpEditCheck5 + tmpEditCheck6 + tmpEditCheck7 + tmpEditCheck8;
                        errorsExist = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in a row is recorded and cleared immediately, so that row
                    // keeps whatever marks it had and the loop moves on to the next row.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            // The result is the same DataTable instance that was passed in, now with its rows
            // updated.
            return Input;
        }

        // "*********CheckForObjectInPayrollPayees***********
        private bool CheckForObjectInPayrollPayees(string objectCode)
        {
            // Returns true only when at least one credit ('C') payee row of component type 'A' has
            // the given general ledger code. An empty result or any exception gives false.
            bool functionReturnValue;
            try
            {
                // Single quotes are doubled so the value stays inside the SQL string literal. A
                // null objectCode becomes an empty string in string.Format and matches a code of
                // ''.
                string SQL = string.Format(
                                           "select * from pyrl_payees, pyee_comps where pyrl_payees.pycp_autoinc_key = pyee_comps.pycp_autoinc_key and paye_genled_code = '{0}'\r\n                    AND PAYE_dr_or_cr = 'C' AND PYCP_type = 'A' ORDER BY PAYE_Temp_YN, PYCP_rtmt", objectCode?.Replace("'", "''"));
                // Only the row count is used; the selected columns and the ORDER BY do not affect
                // the result.
                if (dal.GetDataTable(SQL, null, 600).Rows.Count > 0)
                {
                    functionReturnValue = true;
                    return functionReturnValue;
                }

                functionReturnValue = false;
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                // The error is cleared and the method falls through to return false, so a query
                // failure looks the same to callers as an unknown object.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            // This return is reached only through the catch block.
            functionReturnValue = false;
            return functionReturnValue;
        }

        // "*********EditCheck - Fund***********
        private string EditCheck_Fund(string dim1, string dim2, string dim3, string dim4, string dim5, string dim6,
                                      string dim7,
                                      string dim8, string dim9, int FYear)
        {
            // Checks the fund (dim 2) against the other dimensions and returns the first failing
            // message, or "" when it passes. A fund that matches none of the branches below, for
            // example a non-numeric value, which Val reads as 0, passes.
            string functionReturnValue;
            // Val turns "21" into 21 and "0x" into 0, so the fund tests below are numeric and
            // leading zeros do not matter.
            double NumVal = Conversion.Val(dim2);
            var mySwitchVar = NumVal;
            // For these funds, a function (dim 4) that reads as zero fails at once. This is why
            // fund 60 can return this message instead of its own fixed one below.
            if (mySwitchVar == 11d | mySwitchVar == 12d | mySwitchVar == 21d | mySwitchVar == 22d | mySwitchVar == 24d |
                mySwitchVar == 25d | mySwitchVar == 26d | (mySwitchVar >= 30d && mySwitchVar <= 39d) | mySwitchVar == 41d |
                mySwitchVar == 50d | mySwitchVar == 60d | mySwitchVar == 80d)
            {
                // For example, fund 11 with function "0000" returns "Fund with Function", while
                // function "1000" continues on to the fund-specific rules.
                if (Conversion.Val(dim4) == 0d)
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }

            // The branches are exclusive by fund value. Each returns on the first rule it breaks;
            // otherwise control reaches the empty-string return at the end.
            if (NumVal == 21d)
            {
                // The project (dim 3) for fund 21 is tested against several ranges. The gaps
                // 558-559 and 580-585 are not listed, so, for example, project 583 passes and 586
                // fails.
                double dblDim3gt579FundCheck = Conversion.Val(dim3);
                if ((dblDim3gt579FundCheck >= 502d && dblDim3gt579FundCheck <= 519d) |
                    (dblDim3gt579FundCheck >= 520d && dblDim3gt579FundCheck <= 529d) |
                    (dblDim3gt579FundCheck >= 530d && dblDim3gt579FundCheck <= 539d) |
                    (dblDim3gt579FundCheck >= 540d && dblDim3gt579FundCheck <= 549d) |
                    (dblDim3gt579FundCheck >= 550d && dblDim3gt579FundCheck <= 557d) |
                    (dblDim3gt579FundCheck >= 560d && dblDim3gt579FundCheck <= 569d) |
                    (dblDim3gt579FundCheck >= 570d && dblDim3gt579FundCheck <= 579d) |
                    (dblDim3gt579FundCheck >= 586d && dblDim3gt579FundCheck <= 588d))
                {
                    functionReturnValue = "Fund with Project";
                    return functionReturnValue;
                }

                // For fund 21, any project in 600..699 also fails.
                if (dblDim3gt579FundCheck >= 600d && dblDim3gt579FundCheck <= 699d)
                {
                    functionReturnValue = "Fund with Project";
                    return functionReturnValue;
                }

                // A function in 2700..2799 with fund 21 fails unless the global SysIdNum is 337.
                // For example, 2750 returns "Fund with Function" on every other system.
                double dblF21FuncCheck = Conversion.Val(dim4);
                if (dblF21FuncCheck >= 2700d && dblF21FuncCheck <= 2799d && (STATrends.GlobalVars.SysIdNum != 337))
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 22d)
            {
                // For fund 22, the function must be in 3100..3199 or 8000..8999, or be one of
                // 4720, 5200, 5300, 5400, 5600, 5700 or 5800.
                double NumVal220 = Conversion.Val(dim4);
                // For example, function 3150 passes this test, while 2100 returns "Fund with
                // Function".
                if (!(NumVal220 >= 3100d && NumVal220 <= 3199d) && NumVal220 != 4720d && NumVal220 != 5200d &&
                    NumVal220 != 5300d && NumVal220 != 5400d && NumVal220 != 5600d && NumVal220 != 5700d &&
                    NumVal220 != 5800d && !(NumVal220 >= 8000d && NumVal220 <= 8999d))
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }

                // After the function passes, fund 22 also requires dim 6 to read as 700. Any other
                // value, including "000", returns the function message rather than a separate one.
                if (Conversion.Val(dim6) == 700d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 23d)
            {
                // Fund 23 always fails, whatever the other dimensions hold.
                functionReturnValue = "Invalid Fund, Riverbend only";
                return functionReturnValue;
            }
            else if (NumVal == 30d)
            {
                // Fund 30 is rejected only for functions in 2500..2599. Any other function passes,
                // although a zero function was already caught by the first list check.
                double NumVal300 = Conversion.Val(dim4);
                if (!(NumVal300 >= 2500d && NumVal300 <= 2599d))
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 41d)
            {
                // Fund 41 allows only functions 5100, 5200, 5600 and 8100, and then also rejects
                // objects (dim 5) 310 and 833.
                double NumVal41 = Conversion.Val(dim4);
                if (NumVal41 != 5100d && NumVal41 != 5200d && NumVal41 != 5600d && NumVal41 != 8100d)
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }

                double NumVal415 = Conversion.Val(dim5);
                // For example, fund 41 with function 5100 and object 310 returns "Fund with
                // Object", while object 311 passes.
                if (NumVal415 != 310d && NumVal415 != 833d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Object";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 60d)
            {
                // Fund 60 never passes. With a zero function it gets "Fund with Function" from the
                // first check; otherwise it gets this message.
                functionReturnValue = "Activity Fund Only";
                return functionReturnValue;
            }
            else if (NumVal >= 72d && NumVal <= 75d)
            {
                // Funds 72 through 75 are rejected unconditionally.
                functionReturnValue = "Invalid Fund";
                return functionReturnValue;
            }
            else if (NumVal == 82d)
            {
                // Fund 82 passes only with function 2317, 2511, 2572, 7600, 7710, 7720 or 7800.
                // The empty branches are the allowed values, and any other function fails.
                double NumVal825 = Conversion.Val(dim4);
                if (NumVal825 == 2317d)
                {
                }
                else if (NumVal825 == 2511d)
                {
                }
                else if (NumVal825 == 2572d)
                {
                }
                else if (NumVal825 == 7600d)
                {
                }
                else if (NumVal825 == 7710d)
                {
                }
                else if (NumVal825 == 7720d)
                {
                }
                else if (NumVal825 == 7800d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 83d)
            {
                // Fund 83 allows only function 7400.
                double NumVal830 = Conversion.Val(dim4);
                if (NumVal830 == 7400d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 84d)
            {
                // Fund 84 allows only function 7500.
                double NumVal840 = Conversion.Val(dim4);
                if (NumVal840 == 7500d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 85d)
            {
                // Fund 85 allows only functions 7710, 7720, 7730 and 7740.
                double NumVal850 = Conversion.Val(dim4);
                if (NumVal850 == 7710d)
                {
                }
                else if (NumVal850 == 7720d)
                {
                }
                else if (NumVal850 == 7730d)
                {
                }
                else if (NumVal850 == 7740d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 87d)
            {
                // Fund 87 allows only function 7400, the same rule as fund 83.
                double NumVal870 = Conversion.Val(dim4);
                if (NumVal870 == 7400d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }
            else if (NumVal == 88d)
            {
                // Fund 88 allows only function 5900.
                double NumVal880 = Conversion.Val(dim4);
                if (NumVal880 == 5900d)
                {
                }
                else
                {
                    functionReturnValue = "Fund with Function";
                    return functionReturnValue;
                }
            }

            // An empty string means the fund raised no objection. Callers test for "" to decide
            // whether to wrap and report the result.
            functionReturnValue = "";
            return functionReturnValue;
        }
    }
}
