/*
 * Cross-checks a record's nine coded dimensions and reports the first pairing that breaks a rule.
 * The messages each check returns show how each field is treated: dim2 as Fund, dim3 as Project,
 * dim4 as Function, dim5 as Object, dim6 as Program, dim7 as Subject, dim8 as Job Class and dim9
 * as Site. Each of the three methods keys on one dimension (object, program or subject), runs its
 * rules in a fixed order and returns a short message at the first failure, or an empty string once
 * every rule passes. So the order of the checks decides which message a caller sees when several
 * rules fail. Most values are compared as numbers parsed by Conversion.Val, but a few rules
 * compare the raw text exactly, so a padded or zero-prefixed code can pass one kind of test and
 * fail the other. The methods keep no state of their own, so they can be called in any order.
 */
using System;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CYBELIO.BoldCode
{
    public partial class BoldCode
    {
        /// <summary>
        /// Applies the object-code rules in stages. It runs a function check for object 630, then a
        /// job-class presence check when dim8 parses to 0, then two rules for the exact text "110",
        /// then allowed job-class lists for two object groups, then a per-object chain over
        /// functions, projects, funds, programs and sites, and last a second chain for codes 820
        /// through 982. A stage that finds nothing wrong falls through to the next one, and
        /// reaching the end means every stage passed.
        /// </summary>
        private string EditCheck_Object(
            string dim1, string dim2, string dim3, string dim4, string dim5,
            string dim6, string dim7, string dim8, string dim9, int FYear)
        {
            string result;

            // Object 630 must carry function 3110, 3150 or 3155. For example, dim5 "630" with dim4
            // "2100" stops here with the function message before any job class rule is looked at.
            if (Conversion.Val(dim5) == 630d)
            {
                var num = Conversion.Val(dim4);
                if (num != 3110.0 && num != 3150.0 && num != 3155.0)
                {
                    result = "Object with Function";
                    return result;
                }
            }
            // A dim8 that parses to 0, such as a literal 0 or text with no leading number, counts
            // as no job class. Object 196 lies outside both ranges, so dim5 "196" with such a dim8
            // is not rejected at this step.
            if (Conversion.Val(dim8) == 0.0)
            {
                var num2 = Conversion.Val(dim5);
                if (num2 >= 100.0 && num2 <= 195.0)
                {
                    result = "Object with Job Class";
                    return result;
                }
                if (num2 >= 197.0 && num2 <= 289.0)
                {
                    result = "Object with Job Class";
                    return result;
                }
                // Objects 200–289 have already returned through the 197–289 test above, so the
                // function exemptions (2213, 2573, 5300, 7400) affect the outcome for objects
                // 290–299, 364 and 365. For example, dim5 "364" with dim4 "5300" passes this
                // stage, while dim4 "1000" returns the job class message.
                if ((num2 >= 200.0 && num2 <= 299.0) || num2 == 364.0 || num2 == 365.0)
                {
                    var num3 = Conversion.Val(dim4);
                    if (num3 != 2213.0 && num3 != 2573.0 && num3 != 5300.0 && num3 != 7400.0)
                    {
                        result = "Object with Job Class";
                        return result;
                    }
                }
            }
            // This stage compares dim5 as text, so it runs only for the exact string "110". "0110"
            // skips it, even though Conversion.Val reads both as 110 and the numeric groups below
            // treat them alike.
            if (Operators.CompareString(dim5, "110", false) == 0)
            {
                // A subject is demanded only for function 2213 or 2573 together with job class
                // 210, 214, 413 or 414, when dim7 parses below 1 and the program does not start
                // with "5". The single | operators evaluate every comparison and combine them as a
                // logical or. Example: dim4 "2213", dim8 "413", dim7 "0", dim6 "400" returns the
                // subject message, while dim6 "510" skips it.
                if ((Operators.CompareString(dim4, "2213", false) == 0 | Operators.CompareString(dim4, "2573", false) == 0) &&
                    (Operators.CompareString(dim8, "210", false) == 0 | Operators.CompareString(dim8, "214", false) == 0 |
                     Operators.CompareString(dim8, "413", false) == 0 | Operators.CompareString(dim8, "414", false) == 0) &&
                    Conversion.Val(dim7) < 1.0 &&
                    Operators.CompareString(Strings.Left(dim6, 1), "5", false) != 0)
                {
                    result = "Object with Subject";
                    return result;
                }
                // This is reached only when the subject rule did not fire. Any program other than
                // the exact text "276" needs a site that parses to at least 50. For example, dim6
                // "400" with dim9 "12" returns the site message, while program "276" is not
                // site-checked here.
                if (Operators.CompareString(dim6, "276", false) != 0 && Conversion.Val(dim9) < 50.0)
                {
                    result = "Object with Site";
                    return result;
                }
            }
            {
                // The objects are split into two groups, each with its own list of allowed job
                // classes in dim8. An object in neither group skips this stage. Object 110 passes
                // through here as well as through the text checks above.
                var num = Conversion.Val(dim5);
                if (num == 110.0 ||
                    (num >= 114.0 && num <= 116.0) ||
                    (num >= 131.0 && num <= 139.0) ||
                    num == 160.0 ||
                    (num >= 170.0 && num <= 172.0) ||
                    num == 192.0 ||
                    (num >= 210.0 && num <= 219.0) ||
                    (num >= 230.0 && num <= 239.0) ||
                    (num >= 250.0 && num <= 259.0) ||
                    (num >= 270.0 && num <= 279.0))
                {
                    var num4 = Conversion.Val(dim8);
                    // Group one accepts dim8 in 100–115, 201–215, 217, 218, 301–348, 350–359 or
                    // the listed singles. For example, dim5 "131" with dim8 "216" falls between
                    // 215 and 217 and returns the job class message.
                    if (!((num4 >= 100.0 && num4 <= 115.0) ||
                        (num4 >= 201.0 && num4 <= 215.0) ||
                        num4 == 217.0 || num4 == 218.0 ||
                        (num4 >= 301.0 && num4 <= 348.0) ||
                        (num4 >= 350.0 && num4 <= 359.0) ||
                        num4 == 409.0 || num4 == 414.0 || num4 == 415.0 ||
                        num4 == 510.0 || num4 == 605.0 || num4 == 616.0 || num4 == 954.0))
                    {
                        result = "Object with Job Class";
                        return result;
                    }
                }
                else if (num == 120.0 || num == 124.0 || num == 125.0 ||
                    (num >= 141.0 && num <= 149.0) || num == 150.0 ||
                    (num >= 180.0 && num <= 182.0) || num == 193.0 ||
                    (num >= 220.0 && num <= 229.0) ||
                    (num >= 240.0 && num <= 249.0) ||
                    (num >= 260.0 && num <= 269.0) ||
                    (num >= 280.0 && num <= 289.0))
                {
                    var num5 = Conversion.Val(dim8);
                    // Group two uses a different allow list that includes the whole 400–999 span.
                    // It rejects 211, which group one allows, so dim5 "141" with dim8 "211"
                    // returns the job class message while dim5 "131" with the same dim8 passes.
                    if (num5 != 102.0 &&
                        !(num5 >= 107.0 && num5 <= 110.0) &&
                        num5 != 112.0 && num5 != 115.0 &&
                        !(num5 >= 201.0 && num5 <= 210.0) &&
                        !(num5 >= 212.0 && num5 <= 218.0) &&
                        !(num5 >= 301.0 && num5 <= 332.0) &&
                        !(num5 >= 334.0 && num5 <= 348.0) &&
                        num5 != 350.0 &&
                        !(num5 >= 352.0 && num5 <= 360.0) &&
                        !(num5 >= 400.0 && num5 <= 999.0))
                    {
                        result = "Object with Job Class";
                        return result;
                    }
                }
            }
            {
                // At most one branch of this chain runs, chosen by the parsed object code. A
                // branch whose tests all pass leaves the chain and goes on to the 800–900 stage
                // below. Objects also covered by the job class stage, such as 114, 124, 172 and
                // 182, reach here only after their job class was accepted.
                var num = Conversion.Val(dim5);
                // Objects 114 and 124 reject projects 500 through 799 and accept every other dim3,
                // including one that parses to 0.
                if (num == 114.0)
                {
                    var num6 = Conversion.Val(dim3);
                    if (num6 >= 500.0 && num6 <= 799.0)
                    {
                        result = "Object with Project";
                        return result;
                    }
                }
                else if (num == 124.0)
                {
                    var num7 = Conversion.Val(dim3);
                    if (num7 >= 500.0 && num7 <= 799.0)
                    {
                        result = "Object with Project";
                        return result;
                    }
                }
                else if (num == 174.0)
                {
                    // Object 174 needs project 725 or 795, and objects 172 and 182 need project
                    // 301. Any other dim3 value, including 0, returns the project message.
                    var num8 = Conversion.Val(dim3);
                    if (num8 != 725.0 && num8 != 795.0)
                    {
                        result = "Object with Project";
                        return result;
                    }
                }
                else if (num == 172.0 || num == 182.0)
                {
                    var num9 = Conversion.Val(dim3);
                    if (num9 != 301.0)
                    {
                        result = "Object with Project";
                        return result;
                    }
                }
                else if (num == 290.0)
                {
                    // Object 290 accepts function 5300 and no other.
                    var num10 = Conversion.Val(dim4);
                    if (num10 != 5300.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 310.0)
                {
                    // Object 310 splits on function. Within 2300–2399, 2541–2544 or 2511 the job
                    // class is checked, and any other function is itself the error, so dim4 "1000"
                    // returns the function message.
                    var num11 = Conversion.Val(dim4);
                    if ((num11 >= 2300.0 && num11 <= 2399.0) ||
                        (num11 >= 2541.0 && num11 <= 2544.0) ||
                        num11 == 2511.0)
                    {
                        var num12 = Conversion.Val(dim8);
                        // Because && binds tighter than ||, this fires when dim8 is 115 or 690 and
                        // dim4 is not the exact text "2321". Examples: dim4 "2330" with dim8 "690"
                        // returns the job class message, dim4 "2321" with dim8 "690" passes, and
                        // dim4 "2330" with dim8 "300" passes.
                        if (!(num12 != 115.0 && num12 != 690.0 ||
                            Operators.CompareString(dim4, "2321", false) == 0))
                        {
                            result = "Object with Job Class";
                            return result;
                        }
                    }
                    else
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 320.0)
                {
                    // Object 320 first requires function 1000, 2100–2299 (two adjacent ranges),
                    // 2330, 2544 or 5500, and only then checks the site. A record wrong in both
                    // reports only the function.
                    var num13 = Conversion.Val(dim4);
                    if (num13 != 1000.0 &&
                        !((num13 >= 2100.0 && num13 <= 2199.0) ||
                          (num13 >= 2200.0 && num13 <= 2299.0) ||
                          num13 == 2330.0 || num13 == 2544.0 || num13 == 5500.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                    // The site must parse to 50–999, so a dim9 that parses to 0 fails. The same
                    // range test recurs in several branches below.
                    var num15 = Conversion.Val(dim9);
                    if (!(num15 >= 50.0 && num15 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num == 331.0)
                {
                    var num16 = Conversion.Val(dim4);
                    if (!(num16 == 2318.0 || num16 == 2319.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 341.0 || num == 342.0)
                {
                    // Objects 341 and 342 name one forbidden function, 1000, and accept every
                    // other dim4.
                    if (Conversion.Val(dim4) == 1000.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 351.0 && num <= 358.0)
                {
                    // Objects 351 through 358 share one rule: the function must be 2317 or 3190.
                    var num17 = Conversion.Val(dim4);
                    if (!(num17 == 2317.0 || num17 == 3190.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 359.0)
                {
                    // Objects 359 and 360 have different function lists. 2199, 2212 and 2317 are
                    // accepted for 359 but not for 360.
                    var num18 = Conversion.Val(dim4);
                    if (!(num18 == 2194.0 || num18 == 2199.0 || num18 == 2213.0 ||
                        num18 == 2212.0 || num18 == 2317.0 || num18 == 2573.0 ||
                        num18 == 3180.0 || num18 == 5500.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 360.0)
                {
                    var num19 = Conversion.Val(dim4);
                    if (!(num19 == 2194.0 || num19 == 2213.0 ||
                        num19 == 2573.0 || num19 == 3180.0 || num19 == 5500.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 361.0 && num <= 398.0)
                {
                    // Every object from 361 to 398 is rejected whatever the other fields hold.
                    // Objects 364 and 365 get here only if the job class stage let them through,
                    // for example with a non-zero dim8 or an exempt function.
                    result = "Invalid Object Code Virtual Charter Only";
                    return result;
                }
                else if (num == 410.0)
                {
                    var num27 = Conversion.Val(dim4);
                    if (!(num27 == 2620.0 || num27 == 3140.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 450.0)
                {
                    var num28 = Conversion.Val(dim4);
                    if (!((num28 >= 2600.0 && num28 <= 2699.0) ||
                        num28 == 3190.0 ||
                        (num28 >= 4000.0 && num28 <= 4999.0)))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 511.0 && num <= 516.0)
                {
                    var num29 = Conversion.Val(dim4);
                    if (!(num29 == 2720.0 || num29 == 3140.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 522.0)
                {
                    var num30 = Conversion.Val(dim4);
                    if (!(num30 == 2319.0 || num30 == 3160.0 || num30 == 3300.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 523.0)
                {
                    var num31 = Conversion.Val(dim4);
                    if (!(num31 == 2620.0 || num31 == 3140.0 ||
                        num31 == 3160.0 || num31 == 5500.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 524.0)
                {
                    // This uses exact text comparison: dim4 must be the string "1000" or "2720".
                    // So "01000" fails here although Conversion.Val would read it as 1000. The
                    // single & evaluates both sides and acts as a logical and.
                    if (Operators.CompareString(dim4, "1000", false) != 0 & Operators.CompareString(dim4, "2720", false) != 0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 525.0)
                {
                    string text = dim3;
                    // Project codes for object 525 are compared as text, so "0" and "000" are not
                    // the same here. dim3 "0" returns the project message while "000" passes.
                    if (!(Operators.CompareString(text, "000", false) == 0 ||
                        Operators.CompareString(text, "769", false) == 0 ||
                        Operators.CompareString(text, "793", false) == 0 ||
                        Operators.CompareString(text, "795", false) == 0 ||
                        Operators.CompareString(text, "800", false) == 0))
                    {
                        result = "Object with Project";
                        return result;
                    }
                }
                else if (num == 540.0)
                {
                    var num32 = Conversion.Val(dim4);
                    if (!(num32 == 2194.0 || num32 == 2199.0 || num32 == 2314.0 ||
                        num32 == 2319.0 || num32 == 2560.0 || num32 == 2571.0 ||
                        num32 == 3140.0 || num32 == 3300.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 561.0 && num <= 569.0)
                {
                    // Fund is tested before function, so a record with dim2 "30" and dim4 "2000"
                    // reports only the fund problem.
                    var num33 = Conversion.Val(dim2);
                    if (num33 != 11.0 && num33 != 12.0)
                    {
                        result = "Object with Fund";
                        return result;
                    }
                    var num34 = Conversion.Val(dim4);
                    if (num34 != 1000.0 && num34 != 1500.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 570.0)
                {
                    // Objects 570 and 599 both require program 700, each in its own branch.
                    if (Conversion.Val(dim6) != 700.0)
                    {
                        result = "Object with Program";
                        return result;
                    }
                }
                else if (num == 580.0)
                {
                    var num35 = Conversion.Val(dim4);
                    // This test is the reverse of its neighbours: object 580 fails for a function
                    // inside 4000–4999 and accepts all others. For example, dim4 "4100" returns
                    // the function message while "2100" passes.
                    if (num35 >= 4000.0 && num35 <= 4999.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 599.0)
                {
                    if (Conversion.Val(dim6) != 700.0)
                    {
                        result = "Object with Program";
                        return result;
                    }
                }
                else if (num >= 620.0 && num <= 629.0)
                {
                    var num36 = Conversion.Val(dim4);
                    if (!(num36 == 1000.0 || num36 == 2199.0 ||
                        num36 == 2620.0 || num36 == 2630.0 ||
                        num36 == 2640.0 || num36 == 2650.0 ||
                        (num36 >= 2700.0 && num36 <= 2799.0) ||
                        num36 == 3120.0 || num36 == 3140.0 || num36 == 3190.0))
                    {
                        // A function outside the allow list still passes if it is 3300 and the
                        // program's first character is "6". So dim4 "3300" passes with dim6 "610"
                        // but returns the function message with dim6 "700". Any other unlisted
                        // function fails.
                        if (num36 == 3300.0)
                        {
                            if (Operators.CompareString(Strings.Left(dim6, 1), "6", false) != 0)
                            {
                                result = "Object with Function";
                                return result;
                            }
                        }
                        else
                        {
                            result = "Object with Function";
                            return result;
                        }
                    }
                }
                else if (num >= 630.0 && num <= 639.0)
                {
                    // Objects 630–639 are checked in the order function, program, site, and each
                    // failure returns before the next check runs.
                    var num37 = Conversion.Val(dim4);
                    if (num37 != 3110.0 && num37 != 3150.0 && num37 != 3155.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                    if (Conversion.Val(dim6) != 700.0)
                    {
                        result = "Object with Program";
                        return result;
                    }
                    var num38 = Conversion.Val(dim9);
                    // Only a site that parses to exactly 50 returns the site message. Any other
                    // dim9 passes this branch.
                    if (num38 == 50.0)
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num >= 640.0 && num <= 649.0)
                {
                    // dim5 is read again here. Objects 643 and 644 also need function 1000 or 5500
                    // before the site test that applies to the whole 640–649 range.
                    var num39 = Conversion.Val(dim5);
                    if (num39 >= 643.0 && num39 <= 644.0)
                    {
                        var num40 = Conversion.Val(dim4);
                        if (num40 != 1000.0 && num40 != 5500.0)
                        {
                            result = "Object with Function";
                            return result;
                        }
                    }
                    var num41 = Conversion.Val(dim9);
                    if (!(num41 >= 50.0 && num41 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num >= 650.0 && num <= 659.0)
                {
                    // Objects 650–659 carry only the 50–999 site rule.
                    var num42 = Conversion.Val(dim9);
                    if (!(num42 >= 50.0 && num42 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num >= 660.0 && num <= 679.0)
                {
                    var num43 = Conversion.Val(dim5);
                    // Within 660–679, only 660–669 also require fund 60. The whole range then
                    // needs function 3200 and a site in 50–999, checked in that order.
                    if (num43 >= 660.0 && num43 <= 669.0 && Conversion.Val(dim2) != 60.0)
                    {
                        result = "Object with Fund";
                        return result;
                    }
                    var num44 = Conversion.Val(dim4);
                    if (num44 != 3200.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                    var num45 = Conversion.Val(dim9);
                    if (!(num45 >= 50.0 && num45 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num == 681.0)
                {
                    // Object 681 takes function 1000, 2194 or 5500, and then the 50–999 site test.
                    var num46 = Conversion.Val(dim4);
                    if (num46 != 1000.0 && num46 != 2194.0 && num46 != 5500.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                    var num47 = Conversion.Val(dim9);
                    if (!(num47 >= 50.0 && num47 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num == 683.0)
                {
                    var num48 = Conversion.Val(dim4);
                    if (!(num48 == 2199.0 || num48 == 3300.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 710.0)
                {
                    var num49 = Conversion.Val(dim4);
                    if (!(num49 == 2544.0 || num49 == 2630.0 ||
                        num49 == 4200.0 || num49 == 4300.0))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 720.0)
                {
                    // Object 720 accepts 2544, 2620 and any function from 4600 to 4799, since the
                    // two listed ranges are adjacent.
                    var num50 = Conversion.Val(dim4);
                    if (!(num50 == 2544.0 || num50 == 2620.0 ||
                        (num50 >= 4600.0 && num50 <= 4699.0) ||
                        (num50 >= 4700.0 && num50 <= 4799.0)))
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 733.0 || num == 735.0 || num == 738.0)
                {
                    // Objects 733, 735 and 738 carry only the 50–999 site rule.
                    var num51 = Conversion.Val(dim9);
                    if (!(num51 >= 50.0 && num51 <= 999.0))
                    {
                        result = "Object with Site";
                        return result;
                    }
                }
                else if (num == 760.0)
                {
                    var num52 = Conversion.Val(dim4);
                    if (num52 != 1000.0 && num52 != 2650.0 &&
                        num52 != 2720.0 && num52 != 2740.0 && num52 != 3190.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
            }
            {
                // This chain runs whenever the one above did not return, so objects 820 through
                // 982 are judged only here. Codes matching no branch fall through to the empty
                // result.
                var num = Conversion.Val(dim5);
                if (num == 820.0 || (num >= 831.0 && num <= 832.0))
                {
                    var num53 = Conversion.Val(dim2);
                    if (num53 != 12.0 && num53 != 21.0 && num53 != 41.0)
                    {
                        result = "Object with Fund";
                        return result;
                    }
                    // Object 820 skips the function rule, while 831 and 832 need function 5100.
                    // Example: dim5 "831", dim2 "21", dim4 "5200" returns the function message,
                    // while the same values with dim5 "820" pass.
                    if (Conversion.Val(dim5) != 820.0 && Conversion.Val(dim4) != 5100.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 833.0 && num <= 834.0)
                {
                    // Objects 833 and 834 reject fund 41 and accept any other dim2, whereas 820,
                    // 831 and 832 above require 12, 21 or 41.
                    if (Conversion.Val(dim2) == 41.0)
                    {
                        result = "Object with Fund";
                        return result;
                    }
                }
                else if (num == 870.0)
                {
                    if (Conversion.Val(dim4) != 2518.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 880.0)
                {
                    var num54 = Conversion.Val(dim4);
                    if (num54 != 1000.0 && num54 != 2199.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 920.0)
                {
                    if (Conversion.Val(dim4) != 5100.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 950.0)
                {
                    if (Conversion.Val(dim4) != 5200.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 960.0)
                {
                    var num55 = Conversion.Val(dim4);
                    if (num55 != 5200.0 && num55 != 5600.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num == 970.0)
                {
                    // Object 970 accepts functions 5200, 5400, 5500 and 5800.
                    var num56 = Conversion.Val(dim4);
                    if (num56 != 5200.0 && num56 != 5400.0 &&
                        num56 != 5500.0 && num56 != 5800.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
                else if (num >= 981.0 && num <= 982.0)
                {
                    if (Conversion.Val(dim4) != 3200.0)
                    {
                        result = "Object with Function";
                        return result;
                    }
                }
            }
            // An empty string means every object rule passed. Every other return in this method is
            // a message.
            result = "";
            return result;
        }

        /// <summary>
        /// Applies the program-code rules keyed on dim6 through one else-if chain, so at most one
        /// branch runs. Each branch checks project, function, subject, site or fund and returns at
        /// its first failure. Unlisted programs, and programs whose branch passes, get the empty
        /// string.
        /// </summary>
        private string EditCheck_Program(
            string dim1, string dim2, string dim3, string dim4, string dim5,
            string dim6, string dim7, string dim8, string dim9, int FYear)
        {
            string result;

            var num = Conversion.Val(dim6);
            if (num == 277.0)
            {
                // Program 277 allows no project (0) or projects 308, 311 and 331–335, and then
                // requires one of four functions. The project is reported first when both are
                // wrong.
                var num2 = Conversion.Val(dim3);
                if (num2 != 0.0 && num2 != 308.0 && num2 != 311.0 &&
                    (num2 < 331.0 || num2 > 335.0))
                {
                    result = "Program with Project";
                    return result;
                }
                var num3 = Conversion.Val(dim4);
                if (num3 != 2213.0 && num3 != 2410.0 && num3 != 2544.0 && num3 != 2573.0)
                {
                    result = "Program with Function";
                    return result;
                }
            }
            else if (num >= 311.0 && num <= 320.0)
            {
                // Programs 311–320 accept subject 0, 4400, 5000 or anything from 8000 to 9999,
                // since the two ranges are adjacent. For example, dim7 "1200" returns the subject
                // message.
                var num4 = Conversion.Val(dim7);
                if (num4 != 0.0 && num4 != 4400.0 && num4 != 5000.0 &&
                    (num4 < 8000.0 || num4 > 8999.0) &&
                    (num4 < 9000.0 || num4 > 9999.0))
                {
                    result = "Program with Subject";
                    return result;
                }
            }
            else if (num >= 330.0 && num <= 390.0)
            {
                // Programs 330–390 are checked only when the function parses to exactly 1000. With
                // any other dim4 the branch passes without looking at project or subject.
                if (Conversion.Val(dim4) == 1000.0)
                {
                    var num5 = Conversion.Val(dim3);
                    if (num5 != 0.0 &&
                        (num5 < 331.0 || num5 > 335.0) &&
                        (num5 < 421.0 || num5 > 424.0) &&
                        num5 != 426.0)
                    {
                        result = "Program with Project";
                        return result;
                    }
                    // This list does not include 0, so dim7 "0" with function 1000 returns the
                    // subject message.
                    var num6 = Conversion.Val(dim7);
                    if (num6 != 4400.0 && num6 != 5000.0 &&
                        (num6 < 8000.0 || num6 > 8999.0) &&
                        (num6 < 9000.0 || num6 > 9999.0))
                    {
                        result = "Program with Subject";
                        return result;
                    }
                }
            }
            else if (num == 426.0)
            {
                // Programs 426, 427 and 428 each accept project 0 and 331–335, plus one extra
                // value or range: 361–362 for 426, 367 for 427 and 713 for 428.
                var num7 = Conversion.Val(dim3);
                if (num7 != 0.0 && (num7 < 331.0 || num7 > 335.0) && (num7 < 361.0 || num7 > 362.0))
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 427.0)
            {
                var num8 = Conversion.Val(dim3);
                if (num8 != 0.0 && (num8 < 331.0 || num8 > 335.0) && num8 != 367.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 428.0)
            {
                var num9 = Conversion.Val(dim3);
                if (num9 != 0.0 && (num9 < 331.0 || num9 > 335.0) && num9 != 713.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 441.0 || num == 442.0)
            {
                // Programs 441 and 442 need a site in 100–999 unless dim3 is the exact text "511".
                // For example, dim9 "50" fails with project "300" but passes with "511".
                var num10 = Conversion.Val(dim9);
                if ((num10 < 100.0 || num10 > 999.0) &&
                    Operators.CompareString(dim3, "511", false) != 0)
                {
                    result = "Program with Site";
                    return result;
                }
            }
            else if (num == 481.0 || num == 482.0)
            {
                var num11 = Conversion.Val(dim3);
                if (num11 != 0.0 && (num11 < 331.0 || num11 > 335.0) && num11 != 782.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 491.0)
            {
                var num12 = Conversion.Val(dim3);
                if (num12 != 0.0 && (num12 < 331.0 || num12 > 335.0) && num12 != 711.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 492.0)
            {
                var num13 = Conversion.Val(dim3);
                if (num13 != 0.0 && (num13 < 331.0 || num13 > 335.0) &&
                    (num13 < 551.0 || num13 > 554.0) &&
                    (num13 < 557.0 || num13 > 559.0))
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 495.0)
            {
                var num14 = Conversion.Val(dim3);
                // Program 495 lists no 0: the project must fall in 331–335 or 511–791, so dim3 "0"
                // returns the project message.
                if ((num14 < 331.0 || num14 > 335.0) &&
                    (num14 < 511.0 || num14 > 791.0))
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 499.0)
            {
                var num15 = Conversion.Val(dim3);
                if (num15 != 0.0 && (num15 < 331.0 || num15 > 335.0) && num15 != 712.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num >= 500.0 && num <= 599.0)
            {
                // Programs 500–599 accept project 0, 319, 331–335, 731–735, 795 and 800.
                var num16 = Conversion.Val(dim3);
                if (num16 != 0.0 && num16 != 319.0 &&
                    (num16 < 331.0 || num16 > 335.0) &&
                    (num16 < 731.0 || num16 > 735.0) &&
                    num16 != 795.0 && num16 != 800.0)
                {
                    result = "Program with Project";
                    return result;
                }
            }
            else if (num == 610.0)
            {
                if (Conversion.Val(dim4) != 3300.0)
                {
                    result = "Program with Function";
                    return result;
                }
            }
            else if (num >= 620.0 && num <= 650.0 || num == 690.0)
            {
                // Programs 620–650 and 690 share one function list. 610 is matched by the branch
                // above before this range is tried.
                var num17 = Conversion.Val(dim4);
                if (num17 != 3300.0 && num17 != 5200.0 && num17 != 7800.0)
                {
                    result = "Program with Function";
                    return result;
                }
            }
            else if (num == 660.0)
            {
                // Program 660 accepts any function from 1000 to 2999 (two adjacent ranges), plus
                // 3200 and 5600.
                var num18 = Conversion.Val(dim4);
                if ((num18 < 1000.0 || num18 > 1999.0) &&
                    (num18 < 2000.0 || num18 > 2999.0) &&
                    num18 != 3200.0 && num18 != 5600.0)
                {
                    result = "Program with Function";
                    return result;
                }
            }
            else if (num == 700.0)
            {
                // Program 700 is checked in the order fund, project, function, and each check
                // returns on its first failure.
                var num19 = Conversion.Val(dim2);
                if (num19 != 11.0 && num19 != 21.0 && num19 != 22.0 && num19 != 60.0)
                {
                    result = "Program with Fund";
                    return result;
                }
                var num20 = Conversion.Val(dim3);
                // The project must be 0 or one of the listed codes, which include the spans
                // 760–769 and 800–899. For example, dim3 "771" returns the project message while
                // "770" and "850" pass.
                if (num20 != 0.0 && num20 != 318.0 && num20 != 331.0 && num20 != 332.0 &&
                    num20 != 333.0 && num20 != 334.0 && num20 != 335.0 && num20 != 385.0 &&
                    num20 != 563.0 && num20 != 591.0 && num20 != 691.0 && num20 != 717.0 &&
                    num20 != 723.0 && num20 != 757.0 && num20 != 758.0 && num20 != 759.0 &&
                    (num20 < 760.0 || num20 > 769.0) && num20 != 770.0 && num20 != 787.0 &&
                    num20 != 788.0 && num20 != 790.0 && num20 != 791.0 && num20 != 793.0 &&
                    num20 != 794.0 && num20 != 795.0 && num20 != 799.0 &&
                    (num20 < 800.0 || num20 > 899.0))
                {
                    result = "Program with Project";
                    return result;
                }
                var num21 = Conversion.Val(dim4);
                // Allowed functions are 2318, 3100–3199, 4720, 5200, 5300, 5400, 5600, 5700, 5900
                // and 8000–8999. Any other function returns the program-with-function message.
                if (num21 != 2318.0 &&
                    (num21 < 3100.0 || num21 > 3199.0) &&
                    num21 != 4720.0 && num21 != 5200.0 && num21 != 5300.0 &&
                    num21 != 5400.0 && num21 != 5600.0 && num21 != 5700.0 &&
                    num21 != 5900.0 && (num21 < 8000.0 || num21 > 8999.0))
                {
                    if (num21 == 2199.0 || (num21 >= 2600.0 && num21 <= 2699.0))
                    {
                        result = "Program with Function";
                        return result;
                    }
                    result = "Program with Function";
                    return result;
                }
            }

            // An empty string means the program passed, and that includes program codes that match
            // no branch.
            result = "";
            return result;
        }

        /// <summary>
        /// Holds one rule: subject 1060 or any subject from 6000 to 6999 must be paired with
        /// program 239. Any other subject passes.
        /// </summary>
        private string EditCheck_Subject(
            string dim1, string dim2, string dim3, string dim4, string dim5,
            string dim6, string dim7, string dim8, string dim9, int FYear)
        {
            string result;

            // Conversion.Val reads leading digits, as in the other checks, so blank or
            // non-numeric text gives 0 rather than throwing.
            var value = Conversion.Val(dim7);
            // For example, dim7 "6100" with dim6 "240" returns the message, while with dim6 "239"
            // it passes.
            if (value == 1060 || (value >= 6000 && value <= 6999))
            {
                // Unlike Conversion.Val, Conversions.ToInteger throws an InvalidCastException for
                // text it cannot read as a number. So a non-numeric program code paired with one
                // of these subjects raises an exception instead of returning a message.
                var value2 = Conversions.ToInteger(dim6);
                if (value2 != 239)
                {
                    result = "Subject with Program";
                    return result;
                }
            }
            result = "";
            return result;
        }
    }
}
