/*
 * Checks one combination of nine string-coded values against a fixed set of rules, keyed mostly on
 * dim3. It returns an empty string when no rule objects, and otherwise a short message for the
 * first rule that failed. One private method runs a long series of independent blocks in a fixed
 * order. Each block tests dim3 against a range or list and, when it applies, checks some of dim2
 * and dim4 through dim9 against allowed or forbidden values. A failing check returns at once, so
 * the order of the blocks decides which message a caller sees when several rules fail together.
 * Two blocks also read the shared global TrendsGlobals.GlobalVars.SysIdNum, so that value must be
 * set before the method is called.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.BoldCode
{
    public partial class BoldCode
    {
        /// <summary>
        /// Returns "" only when dim3 is outside 800 to 999 and no check fails; any other result is
        /// a message. Most fields are parsed on every test with Conversions.ToInteger. dim9, and
        /// every field in the last per-code switch, is read with Conversion.Val, which yields a
        /// Double. A few tests compare raw text with Operators.CompareString in binary mode (the
        /// false argument). Those need the exact characters: "2321" matches, but "02321" does not,
        /// although both parse to 2321.
        /// </summary>
        private string EditCheck_Project(string dim1, string dim2, string dim3, string dim4, string dim5, string dim6, string dim7, string dim8, string dim9, int FYear)
        {
            // Starts as null, but every return path assigns a string first, so the method never
            // returns null.
            string functionReturnValue = null;
            // First rule. For dim3 from 421 to 589 or from 596 to 798, a dim2 of 21 or 23 to 88
            // requires a non-zero dim9. dim3 values from 590 to 595 fall outside both ranges and
            // skip this rule entirely. The test covers dim3 values that also have their own case
            // further down, so those values must pass this rule before their own checks are
            // reached.
            if (Conversions.ToInteger(dim3) >= 421 && Conversions.ToInteger(dim3) <= 589 || Conversions.ToInteger(dim3) >= 596 && Conversions.ToInteger(dim3) <= 798)
            {
                // Only dim2 21 and 23 to 88 lead to the dim9 test. Every other dim2, including 22,
                // leaves the switch with nothing checked, and the first rule passes.
                switch (Conversions.ToInteger(dim2))
                {
                    case 21:
                    // The when guard is inclusive at both ends, so 23 and 88 both match. 22
                    // matches neither label.
                    case var fundCode when fundCode >= 23 && fundCode <= 88:
                        {
                            // Conversion.Val reads blank or non-numeric text as 0, so an empty
                            // dim9 fails here instead of raising an exception. Example: dim3
                            // "500", dim2 "30", dim9 "" returns "Project with Fund".
                            if (Conversion.Val(dim9) == 0)
                            {
                                functionReturnValue = "Project with Fund";
                                return functionReturnValue;
                            }

                            break;
                        }
                }
            }

            // Second rule. For dim3 in 0 to 310, 312 to 317 or 320 to 398 with one of the listed
            // dim4 values, dim9 must be non-zero. 311, 318 and 319 are outside these ranges.
            // Because this block runs before the dim2 rule below, dim3 "301", dim2 "21", dim4
            // "1000", dim9 "0" returns "Project with Site", even though dim2 would also fail the
            // next block.
            if (Conversions.ToInteger(dim3) >= 0 && Conversions.ToInteger(dim3) <= 310 || Conversions.ToInteger(dim3) >= 312 && Conversions.ToInteger(dim3) <= 317 || Conversions.ToInteger(dim3) >= 320 && Conversions.ToInteger(dim3) <= 398)
            {
                // Org Code
                switch (Conversions.ToInteger(dim4))
                {
                    case 1000:
                    case 2120:
                    case 2213:
                    case 2220:
                    // The dim4 range 2400 to 2499 is inclusive. Any dim4 that is not listed leaves
                    // the switch without a dim9 check.
                    case var orgCode when orgCode >= 2400 && orgCode <= 2499:
                        {
                            // Same Val reading of dim9 as the first rule: blank text counts as 0
                            // and fails.
                            if (Conversion.Val(dim9) == 0)
                            {
                                functionReturnValue = "Project with Site";
                                return functionReturnValue;
                            }

                            break;
                        }
                }
            }

            // Third rule. For these dim3 values dim2 must be 11 or 12. This set covers all of 301,
            // 308, 312, 316, 317, 319, 333, 338, 360, 361, 366, 367, 388, 397 and 398, which also
            // have their own cases below. Those cases are therefore only reached with dim2 11 or
            // 12.
            if (Conversions.ToInteger(dim3) >= 301 && Conversions.ToInteger(dim3) <= 317 || Conversions.ToInteger(dim3) == 319 || Conversions.ToInteger(dim3) == 333 || Conversions.ToInteger(dim3) >= 337 && Conversions.ToInteger(dim3) <= 374 || Conversions.ToInteger(dim3) >= 388 && Conversions.ToInteger(dim3) <= 398)
            {
                // Fund
                switch (Conversions.ToInteger(dim2))
                {
                    case 11:
                    case 12:
                        {
                            break;
                        }

                    // The default catches every dim2 except 11 and 12. Example: dim3 "350" with
                    // dim2 "22" returns "Fund with Project".
                    default:
                        {
                            functionReturnValue = "Fund with Project";
                            return functionReturnValue;
                        }
                }
            }

            // Per-code rules for dim3 in the 300s. Each case runs its checks in the order written
            // and returns on the first failure. A dim3 value with no case here passes straight on
            // to the later blocks. Every case that does not return ends in break, so control
            // always continues to the 400-range block after this switch.
            switch (Conversions.ToInteger(dim3)) // PRJ
            {
                // Project Object P1-J/O/P
                case 301:
                    {
                        // dim3 301 accepts dim5 116, 172 or 182, or any value from 200 to 299. The
                        // range is tested inside the default branch, so 250 passes and 300 returns
                        // "Project with Object".
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 116:
                            case 172:
                            case 182:
                                {
                                    break;
                                }

                            default:
                                {
                                    // The empty then-branch means an in-range value simply reaches
                                    // the break. Only the else-branch rejects.
                                    if (Conversions.ToInteger(dim5) >= 200 && Conversions.ToInteger(dim5) <= 299)
                                    {
                                    }
                                    else
                                    {
                                        functionReturnValue = "Project with Object";
                                        return functionReturnValue;
                                    }

                                    break;
                                }
                        }

                        break;
                    }
                // Program & Function 4-H, basefunction M-Z
                case 308:
                    {
                        // dim3 308 checks dim4 first and dim6 second. With both wrong, the caller
                        // sees only "Project with Function".
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 2213:
                            case 2410:
                            case 2544:
                            case 2573:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        // dim6 must equal exactly 277. Any other value, including 0, returns
                        // "Project with Program".
                        if (Conversions.ToInteger(dim6) == 277)
                        {
                        }
                        else
                        {
                            functionReturnValue = "Project with Program";
                            return functionReturnValue;
                        }

                        break;
                    }
                // Program & Function 4-J/O/P
                case 312:
                    {
                        // dim3 312 accepts seven dim4 values. A dim4 not in that list returns
                        // before dim5 is looked at.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 1000:
                            case 2120:
                            case 2140:
                            case 2152:
                            case 2153:
                            case 2220:
                            case 5600:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        // dim5 passes if it is 110, 171, 361 or 930, or falls anywhere in 200 to
                        // 299. This is the same range test used for 301 and 398.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 110:
                            case 171:
                            case 361:
                            case 930:
                                {
                                    break;
                                }

                            default:
                                {
                                    if (Conversions.ToInteger(dim5) >= 200 && Conversions.ToInteger(dim5) <= 299)
                                    {
                                    }
                                    else
                                    {
                                        functionReturnValue = "Project with Object";
                                        return functionReturnValue;
                                    }

                                    break;
                                }
                        }

                        break;
                    }
                // Program & Function 4-J/O
                case 316:
                    {
                        // dim3 316 allows dim4 2213, 2573, 5600 or 8100, then tests dim5.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 2213:
                            case 2573:
                            case 5600:
                            case 8100:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        // Accepted dim5 values are 170, 890, 930 and 200 to 299. && binds tighter
                        // than ||, so the range reads as one term. Example: 205 passes, 300 fails.
                        if (Conversions.ToInteger(dim5) == 170 || Conversions.ToInteger(dim5) >= 200 && Conversions.ToInteger(dim5) <= 299 || Conversions.ToInteger(dim5) == 890 || Conversions.ToInteger(dim5) == 930)
                        {
                        }
                        else
                        {
                            functionReturnValue = "Project with Object";
                            return functionReturnValue;
                        }

                        break;
                    }
                // Program & Function
                case 317:
                    {
                        // dim3 317 tests dim4 only: 1000, 5600 or 8100. No other field is examined
                        // for this code.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 1000:
                            case 5600:
                            case 8100:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Fund, Object & Function
                case 318:
                    {
                        // dim3 318 is outside the earlier dim2 rule, so its own dim2 test applies:
                        // 11 or 21. Only those two go on to the dim5 check. Any other dim2 returns
                        // "Project with Fund".
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 21:
                                {
                                    // dim5 passes if it is one of the eleven listed values or
                                    // falls in 430 to 439. The range is tested in the default
                                    // branch, so 435 passes and 440 returns "Project with Object".
                                    switch (Conversions.ToInteger(dim5))
                                    {
                                        case 420:
                                        case 443:
                                        case 450:
                                        case 618:
                                        case 619:
                                        case 651:
                                        case 710:
                                        case 720:
                                        case 731:
                                        case 733:
                                        case 739:
                                            {
                                                break;
                                            }

                                        default:
                                            {
                                                if (Conversions.ToInteger(dim5) >= 430 && Conversions.ToInteger(dim5) <= 439)
                                                {
                                                }
                                                else
                                                {
                                                    functionReturnValue = "Project with Object";
                                                    return functionReturnValue;
                                                }

                                                break;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Program   P1-T P2-T
                case 319:
                    {
                        // dim6 must be between 500 and 599 inclusive. 499 and 600 both return
                        // "Project with Program".
                        if (Conversions.ToInteger(dim6) >= 500 && Conversions.ToInteger(dim6) <= 599)
                        {
                        }
                        else
                        {
                            // Job class 1 allowed
                            functionReturnValue = "Project with Program";
                            return functionReturnValue;
                        }

                        break;
                    }

                // Program  P1-R
                case 326:
                    {
                        // This result depends on the global SysIdNum rather than on any argument.
                        // When SysIdNum is anything other than 134, dim3 326 is refused, whatever
                        // the other fields hold.
                        if (TrendsGlobals.GlobalVars.SysIdNum != 134)
                        {
                            functionReturnValue = "Project invalid Northgate Only";
                            return functionReturnValue;
                        }

                        break;
                    }
                // Fund, Object, and Function
                case 331:
                    {
                        // dim3 331 checks dim5 before the dim4/dim8 pair, which is the reverse of
                        // 332. The same bad input can therefore give a different message for the
                        // two codes.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 115:
                            case 231:
                            case 232:
                            case 273:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        // CompareString with false compares the text exactly, so only the string
                        // "2321" triggers the dim8 list. Every other dim4 skips the dim8 check
                        // altogether.
                        if (Operators.CompareString(dim4, "2321", false) == 0) // Administration
                        {
                            // With dim4 "2321", dim8 must be 101, 106, 107, 609, 612, 613 or 690.
                            // Anything else returns "Project with Function", even though dim8 is
                            // the field being tested.
                            switch (Conversions.ToInteger(dim8))
                            {
                                case 101:
                                case 106:
                                case 107:
                                case 609:
                                case 612:
                                case 613:
                                case 690:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        functionReturnValue = "Project with Function";
                                        return functionReturnValue;
                                    }
                            }
                        }

                        break;
                    }
                // dim3 332 uses the same dim8 rule as 331 but checks it before dim5. Example: dim4
                // "2321", dim8 "200", dim5 "100" returns "Project with Function" for 332, while
                // 331 would return "Project with Object".
                case 332:
                    {
                        if (Operators.CompareString(dim4, "2321", false) == 0)
                        {
                            switch (Conversions.ToInteger(dim8))
                            {
                                case 101:
                                case 106:
                                case 107:
                                case 609:
                                case 612:
                                case 613:
                                case 690:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        functionReturnValue = "Project with Function";
                                        return functionReturnValue;
                                    }
                            }
                        }

                        // For 332, dim5 must be 125, 241, 242 or 283. This is checked only after
                        // the dim8 rule has passed or was skipped.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 125:
                            case 241:
                            case 242:
                            case 283:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Fund, Object, and Function
                case 333:
                    {
                        // dim3 333 forbids dim4 from 2600 to 2699 and from 4000 to 4999 rather
                        // than listing allowed values. Any other dim4, including 0, moves on to
                        // the dim5 test.
                        if (Conversions.ToInteger(dim4) >= 2600 && Conversions.ToInteger(dim4) <= 2699 || Conversions.ToInteger(dim4) >= 4000 && Conversions.ToInteger(dim4) <= 4999)
                        {
                            functionReturnValue = "Project with Function";
                            return functionReturnValue;
                        }

                        switch (Conversions.ToInteger(dim5))
                        {
                            // The 640 to 649 range shares one section with 653 and 733, so twelve
                            // dim5 values pass in all.
                            case var objectCode when objectCode >= 640 && objectCode <= 649:
                            case 653:
                            case 733:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Fund, Object, and Function
                case 334:
                    {
                        // dim3 334 follows the 331 pattern: a dim5 list (213, 231, 232, 273)
                        // first, then the dim8 list when dim4 is the text "2321".
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 213:
                            case 231:
                            case 232:
                            case 273:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        if (Operators.CompareString(dim4, "2321", false) == 0) // Administration
                        {
                            // Same seven dim8 values as 331 and 332. A dim4 that parses to 2321
                            // but is written differently, such as with a leading zero, skips this
                            // test.
                            switch (Conversions.ToInteger(dim8))
                            {
                                case 101:
                                case 106:
                                case 107:
                                case 609:
                                case 612:
                                case 613:
                                case 690:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        functionReturnValue = "Project with Function";
                                        return functionReturnValue;
                                    }
                            }
                        }

                        break;
                    }
                // Fund, Object, and Function
                case 335:
                    {
                        // dim3 335 has the same structure as 334 with its own dim5 list: 223, 241,
                        // 242 and 283.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 223:
                            case 241:
                            case 242:
                            case 283:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        if (Operators.CompareString(dim4, "2321", false) == 0) // Administration
                        {
                            // As in 331 and 334, dim8 is tested only after dim5 has passed.
                            switch (Conversions.ToInteger(dim8))
                            {
                                case 101:
                                case 106:
                                case 107:
                                case 609:
                                case 612:
                                case 613:
                                case 690:
                                    {
                                        break;
                                    }

                                default:
                                    {
                                        functionReturnValue = "Project with Function";
                                        return functionReturnValue;
                                    }
                            }
                        }

                        break;
                    }
                // Fund, Object, and Function
                case 336:
                    {
                        // dim3 336 accepts exactly one combination: dim5 616 and dim4 "2132". dim4
                        // is compared as text, so "2132" with a trailing space returns "Project
                        // with Function".
                        if (Conversions.ToInteger(dim5) != 616)
                        {
                            functionReturnValue = "Project with Object";
                            return functionReturnValue;
                        }

                        if (Operators.CompareString(dim4, "2132", false) != 0)
                        {
                            functionReturnValue = "Project with Function";
                            return functionReturnValue;
                        }

                        break;
                    }
                // Program & Function 4-J/O
                case 338:
                    {
                        // dim3 338 allows dim4 2194, 5600 or 8100 and checks nothing else.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 2194:
                            case 5600:
                            case 8100:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Program
                case 360:
                    {
                        // dim3 360 needs dim6 from 260 to 269 inclusive.
                        if (Conversions.ToInteger(dim6) >= 260 && Conversions.ToInteger(dim6) <= 269)
                        {
                        }
                        else
                        {
                            functionReturnValue = "Project with Program";
                            return functionReturnValue;
                        }

                        break;
                    }
                // Object & Program
                case 361:
                    {
                        // dim3 361 nests the dim5 test under dim6. Only dim6 426 or 441 reach it.
                        // Any other dim6 returns "Project with Program" without dim5 being looked
                        // at.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 426:
                            case 441:
                                {
                                    // Allowed dim5 values under dim6 426 or 441 are 346, 392, 395,
                                    // 653, 733 and 734.
                                    switch (Conversions.ToInteger(dim5))
                                    {
                                        case 346:
                                        case 392:
                                        case 395:
                                        case 653:
                                        case 733:
                                        case 734:
                                            {
                                                break;
                                            }

                                        default:
                                            {
                                                functionReturnValue = "Project with Object";
                                                return functionReturnValue;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Program with Sub & Function
                case 366:
                    {
                        // dim3 366 requires dim4 exactly 1000 before dim7 is restricted. A wrong
                        // dim4 hides any dim7 problem.
                        if (Conversions.ToInteger(dim4) != 1000)
                        {
                            functionReturnValue = "Project with Function";
                            return functionReturnValue;
                        }

                        // dim7 passes if it is one of the seven listed values or falls in 5400 to
                        // 5499. Example: 5450 passes, 5500 returns "Project with Subject".
                        switch (Conversions.ToInteger(dim7))
                        {
                            case 2500:
                            case 2800:
                            case 3000:
                            case 3100:
                            case 4000:
                            case 4400:
                            case 5000:
                            case var subjectCode when subjectCode >= 5400 && subjectCode <= 5499:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Subject";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Program
                case 367:
                    {
                        // dim3 367 accepts dim6 239, 427 or 441.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 239:
                            case 427:
                            case 441:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Object
                case 375:
                    {
                        // dim3 375 accepts dim5 110 or 170. This code lies outside the earlier
                        // dim2 rule, and no fund test is applied to it here.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 110:
                            case 170:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Object";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Fund
                case 376:
                    {
                        // dim3 376 has its own dim2 test, allowing 11 or 21. The earlier dim2
                        // rule, which allows 11 or 12, does not cover 376.
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 21:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Fund, Function & Program
                case 385:
                    {
                        // dim3 385 checks three fields in a fixed chain. dim2 must be 11 or 22,
                        // then dim4 one of the fourteen listed values, then dim6 exactly 700. The
                        // message names the first link that fails.
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 22:
                                {
                                    switch (Conversions.ToInteger(dim4))
                                    {
                                        case 3120:
                                        case 3130:
                                        case 3140:
                                        case 3150:
                                        case 3160:
                                        case 3180:
                                        case 3190:
                                        case 3200:
                                        case 5200:
                                        case 5300:
                                        case 5600:
                                        case 5700:
                                        case 5800:
                                        case 8100:
                                            {
                                                // Reached only with a valid dim2 and dim4. dim6 700
                                                // is the single accepted value.
                                                switch (Conversions.ToInteger(dim6))
                                                {
                                                    case 700:
                                                        {
                                                            break;
                                                        }

                                                    default:
                                                        {
                                                            functionReturnValue = "Project with Program";
                                                            return functionReturnValue;
                                                        }
                                                }

                                                break;
                                            }

                                        default:
                                            {
                                                functionReturnValue = "Project with Function";
                                                return functionReturnValue;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Program
                case 388:
                    {
                        // dim3 388 requires dim6 430. Then dim8 115 is refused, while every other
                        // dim8 passes, because the inner switch has no default.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 430:
                                {
                                    // Retirement Contribution
                                    switch (Conversions.ToInteger(dim8))
                                    {
                                        // This is a rejecting case, unlike most cases here, which
                                        // accept. Example: dim6 "430", dim8 "115" returns "Project
                                        // with Job Class"; dim8 "116" passes.
                                        case 115:
                                            {
                                                functionReturnValue = "Project with Job Class";
                                                return functionReturnValue;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Object & Function
                case 397:
                    {
                        // dim3 397 accepts dim4 2132, 5600 or 8100 only.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 2132:
                            case 5600:
                            case 8100:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
                // Object
                case 398:
                    {
                        // dim3 398 accepts dim5 170, 171 or 200 to 299. As with 301, the range is
                        // tested inside the default branch.
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 170:
                            case 171:
                                {
                                    break;
                                }

                            default:
                                {
                                    if (Conversions.ToInteger(dim5) >= 200 && Conversions.ToInteger(dim5) <= 299)
                                    {
                                    }
                                    else
                                    {
                                        functionReturnValue = "Project with Object";
                                        return functionReturnValue;
                                    }

                                    break;
                                }
                        }

                        break;
                    }
            }
            // Rules for every dim3 from 400 to 499. Both checks below exempt dim3 456 by comparing
            // text, so "456" is exempt but "0456", which parses to 456, is not. These run before
            // the narrower 421 to 424 and 456 rules that follow, so codes covered by both must
            // satisfy both.
            if (Conversions.ToInteger(dim3) >= 400 && Conversions.ToInteger(dim3) <= 499)
            {
                // Wellness Center
                switch (Conversions.ToInteger(dim6))
                {
                    // dim6 in 300 to 399 or 500 to 599 passes. Anything else fails unless dim3 is
                    // the text "456".
                    case var program3xx when program3xx >= 300 && program3xx <= 399:
                    case var program5xx when program5xx >= 500 && program5xx <= 599:
                        {
                            break;
                        }

                    default:
                        {
                            if (Operators.CompareString(dim3, "456", false) == 0)
                            {
                            }
                            else
                            {
                                functionReturnValue = "Project with Program";
                                return functionReturnValue;
                            }

                            break;
                        }
                }

                // dim7 0 is accepted, so an empty subject that parses to zero passes. 4400, 5000
                // and all of 8000 to 9999 also pass.
                switch (Conversions.ToInteger(dim7))
                {
                    case 0:
                    case 4400:
                    case 5000:
                    case var subject8xxx when subject8xxx >= 8000 && subject8xxx <= 8999:
                    case var subject9xxx when subject9xxx >= 9000 && subject9xxx <= 9999:
                        {
                            break;
                        }

                    default:
                        {
                            // Same text-based exemption for 456 as in the dim6 check above.
                            if (Operators.CompareString(dim3, "456", false) == 0)
                            {
                            }
                            else
                            {
                                functionReturnValue = "Project with Subject";
                                return functionReturnValue;
                            }

                            break;
                        }
                }
            }

            // Narrower checks inside the 400s. For 421 to 424, the earlier block already limited
            // dim6 to 300 to 399 or 500 to 599, and this one narrows it to 330 to 390. Example:
            // dim6 395 passes the first check and returns "Project with Program" here.
            if (Conversions.ToInteger(dim3) >= 421 && Conversions.ToInteger(dim3) <= 424) // Childhood Education
            {
                switch (Conversions.ToInteger(dim6))
                {
                    case var childProgram when childProgram >= 330 && childProgram <= 390:
                        {
                            break;
                        }

                    default:
                        {
                            functionReturnValue = "Project with Program";
                            return functionReturnValue;
                        }
                }

                // Only 423 adds a dim2 test, and it compares text. dim2 must be exactly "12", so
                // "012" returns "Project with Fund".
                if (Operators.CompareString(dim3, "423", false) == 0 && Operators.CompareString(dim2, "12", false) != 0)
                {
                    functionReturnValue = "Project with Fund";
                    return functionReturnValue;
                }
            }
            else if (Conversions.ToInteger(dim3) == 456) // Communicable Disease
            {
                // dim3 456 skipped the 400-range dim6 rule but here needs dim6 exactly 239.
                switch (Conversions.ToInteger(dim6))
                {
                    case 239:
                        {
                            break;
                        }

                    default:
                        {
                            functionReturnValue = "Project with Program";
                            return functionReturnValue;
                        }
                }
            }
            else if (Conversions.ToInteger(dim3) == 485) // PHEP
            {
                // Like 326, this depends on the global SysIdNum. Any value other than 880 refuses
                // dim3 485.
                if (TrendsGlobals.GlobalVars.SysIdNum != 880)
                {
                    functionReturnValue = "Project invalid, Lakemont Only";
                    return functionReturnValue;
                }
            }

            // These eight dim3 codes share one allowed dim6 list: 424, 429, 441 and 494. None of
            // them has a case in the switch that follows.
            switch (Conversions.ToInteger(dim3))
            {
                case 502:
                case 503:
                case 504:
                case 515:
                case 516:
                case 518:
                case 519:
                case 537:
                    {
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 424:
                            case 429:
                            case 441:
                            case 494:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program";
                                    return functionReturnValue;
                                }
                        }

                        break;
                    }
            }

            switch (Conversions.ToInteger(dim3))
            {
                case 511: // Medical Services Medication
                    {
                        // dim3 511 checks dim6 first. Any dim6 outside the seven listed values
                        // fails before dim8 or dim4 are looked at.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 423: // Pharmacy
                            case 425:
                            case 429: // Shared
                            case 441:
                            case 442:
                            case 494: // Medication
                            case 495:
                                {
                                    // dim8 0 is in the list, so a zero value always passes once
                                    // dim6 is allowed.
                                    switch (Conversions.ToInteger(dim8)) // Study Code
                                    {
                                        case 0:
                                        case 101:
                                        case 104:
                                        case 106:
                                        case 108:
                                        case 110:
                                        case 112:
                                        case 202:
                                        case 203:
                                        case 204:
                                        case 206:
                                        case 207:
                                        case 210:
                                        case 211:
                                        case 213:
                                        case 214:
                                        case 315:
                                        case 321:
                                        case 322:
                                        case 323:
                                        case 330:
                                        case 341:
                                        case 350:
                                        case 352:
                                        case 354:
                                        case 356:
                                        case 359:
                                        case 401:
                                        case 402:
                                        case 405:
                                        case 406:
                                        case 410:
                                        case 411:
                                        case 413:
                                        case 414:
                                        case 415:
                                        case 615:
                                        case 801:
                                        case 803:
                                        case 951:
                                        case 954:
                                        case 961:
                                            {
                                                break;
                                            }

                                        default:
                                            {
                                                // Fallback for a dim8 that is not listed: it is
                                                // tolerated only with dim4 2194, 2213 or 2573.
                                                // Example: dim8 500 with dim4 2194 passes; dim8 500
                                                // with dim4 1000 returns "Project with Job Class".
                                                switch (Conversions.ToInteger(dim4))
                                                {
                                                    case 2194:
                                                    case 2213:
                                                    case 2573:
                                                        {
                                                            break; // Pharmacy Function
                                                        }

                                                    default:
                                                        {
                                                            functionReturnValue = "Project with Job Class"; return functionReturnValue;
                                                        }
                                                }

                                                break;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 521: // Quality Management
                    {
                        // dim3 521 accepts dim6 429 or 494 only.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 429: // Shared
                            case 494: // QM
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 531:
                case 532: // Nursing Clinic/Hospital
                    {
                        // dim3 531 and 532 accept dim6 424, 429, 442 or 494.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 424:
                            case 429:
                            case 442:
                            case 494:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 538: // Nursing STD/HIV
                    {
                        // dim3 538 accepts dim6 from 431 to 434 inclusive.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case var nursingProgram when nursingProgram >= 431 && nursingProgram <= 434:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 542:
                case 544: // Dental Services
                    {
                        // dim3 542 and 544 require dim2 11 or 12. Both are also inside the first
                        // rule's 421 to 589 range, whose dim2 values (21 and 23 to 88) this test
                        // would refuse anyway.
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 12:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 551:
                case 552: // Immunization
                    {
                        // dim3 551 and 552 accept dim6 492, 496, 497 or 498.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 492:
                            case 496:
                            case 497:
                            case 498:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 553:
                    {
                        // dim3 553 accepts dim4 from 1000 to 3190 inclusive, or 5400, 5600 or
                        // 8100. Only then does it require dim6 492.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case var functionCode when functionCode >= 1000 && functionCode <= 3190: // Function
                            case 5400:
                            case 5600:
                            case 8100:
                                {
                                    switch (Conversions.ToInteger(dim6))
                                    {
                                        case 492:
                                            {
                                                break;
                                            }

                                        default:
                                            {
                                                functionReturnValue = "Project with Program"; return functionReturnValue;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 554:
                    {
                        // dim3 554 requires dim6 492 and checks nothing else.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 492:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 563:
                    {
                        // dim3 563 forbids a single value: dim6 700 fails and every other dim6
                        // passes.
                        if (Conversions.ToInteger(dim6) == 700)
                        {
                            functionReturnValue = "Project with Program"; return functionReturnValue;
                        }

                        break;
                    }

                case 571:
                case 572:
                    {
                        // dim3 571 and 572 accept dim6 410, 441, 442 or 572.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 410:
                            case 441:
                            case 442:
                            case 572:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 591:
                case 592: // Fund, Immunization
                    {
                        // dim3 591 and 592 share the dim2 test, which allows 11 or 21. Only the
                        // exact text "592" adds the dim6 239 requirement, so 591 passes with any
                        // dim6 once dim2 is valid.
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 21:
                                {
                                    if (Operators.CompareString(dim3, "592", false) == 0)
                                    {
                                        switch (Conversions.ToInteger(dim6))
                                        {
                                            case 239:
                                                {
                                                    break;
                                                }

                                            default:
                                                {
                                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                                }
                                        }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 593: // Health Resources
                    {
                        // dim3 593 needs dim4 from 4000 to 4999 inclusive.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case var healthFunction when healthFunction >= 4000 && healthFunction <= 4999:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 596:
                    {
                        // dim3 596 accepts dim6 425 or 495. It falls in the first rule's 596 to
                        // 798 range but not in 421 to 589.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 425: // PHE
                            case 495:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }
            }

            // These conditions use the non-short-circuit & and | operators, so every conversion is
            // evaluated. & binds tighter than |, so each pair still forms a range. The matching
            // codes are 610 to 619, 621, 624 to 629, 641 to 644 and 651, and all of them need dim6
            // 239.
            if (Conversions.ToInteger(dim3) >= 610 & Conversions.ToInteger(dim3) <= 619 | Conversions.ToInteger(dim3) == 621 |
                Conversions.ToInteger(dim3) >= 624 & Conversions.ToInteger(dim3) <= 629 |
                Conversions.ToInteger(dim3) >= 641 & Conversions.ToInteger(dim3) <= 644 |
                Conversions.ToInteger(dim3) == 651)
            {
                switch (Conversions.ToInteger(dim6))
                {
                    case 239:
                        break;
                    default:
                        functionReturnValue = "Project with Program";
                        return functionReturnValue;
                }
            }

            // dim3 619 also had to pass the dim6 239 rule above. It must satisfy both: dim6 239,
            // and dim5 170 or 180.
            switch (Conversions.ToInteger(dim3))
            {
                case 619:
                    {
                        switch (Conversions.ToInteger(dim5))
                        {
                            case 170:
                            case 180: // Client Services
                                break;
                            default:
                                functionReturnValue = "Project with Object"; return functionReturnValue;
                        }
                        break;
                    }
            }

            switch (Conversions.ToInteger(dim3))
            {
                case 623:
                    {   // HIV Emergency
                        // dim3 623 is not in the range set above, so only this list governs its
                        // dim6: 100, 239 or 429.
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 100:
                            case 239: // Communicable Disease
                            case 429: // Shared
                                break;
                            default:
                                functionReturnValue = "Project with Program"; return functionReturnValue;
                        }
                        break;
                    }
            }

            switch (Conversions.ToInteger(dim3))
            {
                case 641:
                    // dim3 641 accepts dim7 from 1010 to 1029, or 1041, outright. Any other dim7
                    // is tolerated only with one of the twelve listed dim4 values. Before reaching
                    // here, 641 also had to pass the dim6 239 rule.
                    switch (Conversions.ToInteger(dim7))
                    {
                        case var communityUnit when communityUnit >= 1010 && communityUnit <= 1019: // Community Services
                        case var miscUnit when miscUnit >= 1020 && miscUnit <= 1029: // Misc. Functions
                        case 1041:
                            {
                                break;
                            }

                        default:
                            {
                                switch (Conversions.ToInteger(dim4))
                                {
                                    case 2120:
                                    case 2132:
                                    case 2135:
                                    case 2140:
                                    case 2152:
                                    case 2153:
                                    case 2170:
                                    case 2180:
                                    case 2199:
                                    case 2330:
                                    case 2720:
                                    case 5400:
                                        {
                                            break;
                                        }

                                    default:
                                        {
                                            functionReturnValue = "Project with Subject"; return functionReturnValue;
                                        }
                                }

                                break;
                            }
                    }

                    // Project 641 also needs a site from 100 to 499. Val is used here, as with
                    // the other reads of dim9, so a blank site fails soft.
                    switch (Conversion.Val(dim9))
                    {
                        // Val returns a Double, so the bounds compare as numbers. "150" passes,
                        // and "50" or "500" return "Project with Site".
                        case var siteCode when siteCode >= 100 && siteCode <= 499: // Site Code
                            {
                                break;
                            }

                        default:
                            {
                                functionReturnValue = "Project with Site"; return functionReturnValue;
                            }
                    }

                    break;
                case 642:
                    // dim3 642 needs dim7 from 1010 to 1019 with no dim4 fallback. Like 641, it
                    // has already been held to dim6 239.
                    switch (Conversions.ToInteger(dim7))
                    {
                        case var communitySubject when communitySubject >= 1010 && communitySubject <= 1019:
                            {
                                break;
                            }

                        default:
                            {
                                functionReturnValue = "Project with Subject"; return functionReturnValue;
                            }
                    }

                    break;
            }

            switch (Conversions.ToInteger(dim3))
            {
                // dim3 731 to 734 need dim4 in 1000 to 3300, 7000 to 7999 or 8000 to 8999, and
                // dim6 from 500 to 599. A later switch repeats these tests for 731 to 735, so 735
                // is checked only there.
                case var clinicalLab when clinicalLab >= 731 && clinicalLab <= 734: // Clinical Laboratory
                    {
                        switch (Conversions.ToInteger(dim4))
                        {
                            case var baseFunction when baseFunction >= 1000 && baseFunction <= 3300:
                            case var function7xxx when function7xxx >= 7000 && function7xxx <= 7999:
                            case var function8xxx when function8xxx >= 8000 && function8xxx <= 8999:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        switch (Conversions.ToInteger(dim6))
                        {
                            case var clinicalProgram when clinicalProgram >= 500 && clinicalProgram <= 599:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case var labUnit when labUnit >= 759 && labUnit <= 769: // Laboratory Unit
                case 790:
                case 791:
                    {
                        // Codes 759 to 769, 790 and 791 share this allowed dim4 list. Codes 763,
                        // 764, 767, 768 and 791 also have cases in the next switch, and those
                        // checks must pass as well.
                        switch (Conversions.ToInteger(dim4))
                        {
                            case 3120:
                            case 3130:
                            case 3140:
                            case 3150:
                            case 3160:
                            case 3180:
                            case 3190:
                            case 5200:
                            case 5300:
                            case 5400:
                            case 5600:
                            case 5700:
                            case var labFunction when labFunction >= 8000 && labFunction <= 8999:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 757:
                case 758: // Water
                    {
                        // dim3 757 and 758 chain two tests. dim2 must be 11 or 22, then dim6
                        // exactly 700.
                        switch (Conversions.ToInteger(dim2))
                        {
                            case 11:
                            case 22:
                                {
                                    switch (Conversions.ToInteger(dim6))
                                    {
                                        case 700:
                                            {
                                                break;
                                            }
                                        default:
                                            {
                                                functionReturnValue = "Project with Program"; return functionReturnValue;
                                            }
                                    }

                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund"; return functionReturnValue;
                                }
                        }

                        break;
                    }
            }

            // The final per-code switch reads its fields with Conversion.Val. Blank or non-numeric
            // text counts as 0 instead of being converted strictly, and each case compares Double
            // values.
            switch (Conversions.ToInteger(dim3))
            {
                case 711:
                    {
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 491: // Immunizations
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 712:
                    {
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 499: // Animal Bite
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 713:
                    {
                        switch (Conversions.ToInteger(dim6))
                        {
                            case 428: // School Nurse
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case var clinicalProject when clinicalProject >= 731 && clinicalProject <= 735: // Clinical Laboratory
                    {
                        // dim4 ranges 1000 to 3300, 7000 to 7999 and 8000 to 8999 are inclusive.
                        // Example: 3301 returns "Project with Function".
                        switch (Conversion.Val(dim4))
                        {
                            case var generalFunction when generalFunction >= 1000 && generalFunction <= 3300:
                            case var serviceFunction when serviceFunction >= 7000 && serviceFunction <= 7999:
                            case var otherFunction when otherFunction >= 8000 && otherFunction <= 8999:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        switch (Conversion.Val(dim6))
                        {
                            case var labProgram when labProgram >= 500 && labProgram <= 599:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 755: // Water
                    {
                        // dim3 755 refuses dim4 2199, 3110 and 3155 and lets every other value
                        // through, since this switch has no default. dim6 must then be 700.
                        switch (Conversion.Val(dim4))
                        {
                            case 2199:
                            case 3110:
                            case 3155:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        switch (Conversion.Val(dim6))
                        {
                            case 700:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 763:
                case 764:
                    {
                        // dim3 763 and 764 have already passed the dim4 list above. Here dim2 must
                        // also be 11 or 22.
                        switch (Conversion.Val(dim2))
                        {
                            case 11:
                            case 22:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Fund"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 767:
                    {
                        // dim3 767 narrows dim4 to the single value 3180, which the earlier list
                        // also allows, and then needs dim6 700.
                        switch (Conversion.Val(dim4))
                        {
                            case 3180:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        switch (Conversion.Val(dim6))
                        {
                            case 700:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 768:
                    {
                        // dim3 768 fails only when dim9 reads as exactly 50 and dim4 is not the
                        // text "3140". dim9 50 with dim4 "3140" passes, and so does any other
                        // dim9.
                        if (Conversion.Val(dim9) == 50 && Operators.CompareString(dim4, "3140", false) != 0) // project with site
                        {
                            functionReturnValue = "Project with Site"; return functionReturnValue;
                        }

                        break;
                    }

                case 782:
                    {
                        // dim3 782 accepts dim6 481, 482 or 483.
                        switch (Conversion.Val(dim6))
                        {
                            case 481: // "481/2/3" are Lab units
                            case 482:
                            case 483:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 783:
                case 784:
                    {
                        // dim3 783 and 784 are refused whatever the other fields hold.
                        functionReturnValue = "Project invalid, reserved use."; return functionReturnValue;
                    }

                case 789:
                    {
                        // dim3 789 accepts dim6 437 or 438.
                        switch (Conversion.Val(dim6))
                        {
                            case 437: // "437/8" are Lab units
                            case 438:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 791: // Water
                    {
                        // dim3 791 applies the same refusal list as 755 after passing the dim4
                        // list in the previous switch. dim6 must then be 700.
                        switch (Conversion.Val(dim4))
                        {
                            case 2199:
                            case 3110:
                            case 3155:
                                {
                                    functionReturnValue = "Project with Function"; return functionReturnValue;
                                }
                        }

                        switch (Conversion.Val(dim6))
                        {
                            case 700:
                                {
                                    break;
                                }

                            default:
                                {
                                    functionReturnValue = "Project with Program"; return functionReturnValue;
                                }
                        }

                        break;
                    }

                case 793:
                    {
                        // dim3 793 refuses dim4 3200, 4200, 4400, 4500, 4600 to 4699, 4710, 5100
                        // and 7000 to 7999, and everything else passes. Example: 4650 returns
                        // "Project with Function"; 4700 passes.
                        if (Conversion.Val(dim4) == 3200 || Conversion.Val(dim4) == 4200 || Conversion.Val(dim4) == 4400 || Conversion.Val(dim4) == 4500 || Conversion.Val(dim4) >= 4600 && Conversion.Val(dim4) <= 4699 || Conversion.Val(dim4) == 4710 || Conversion.Val(dim4) == 5100 || Conversion.Val(dim4) >= 7000 && Conversion.Val(dim4) <= 7999)
                        {
                            functionReturnValue = "Project with Function"; return functionReturnValue;
                        }

                        break;
                    }

                case 799: // Mini Grant
                    {
                        // dim3 799 always returns "Project with Fund". This is the same text used
                        // for fund mismatches elsewhere, so a caller cannot tell the two cases
                        // apart by the message.
                        functionReturnValue = "Project with Fund"; return functionReturnValue;
                    }
            }

            // Reached only when no earlier check returned. dim3 from 800 to 999 still yields a
            // non-empty message, so only codes outside that range end with the empty string that
            // signals a pass.
            if (Conversions.ToInteger(dim3) >= 800 && Conversions.ToInteger(dim3) <= 999) // Test
            {
                functionReturnValue = "Project with Fund(activity only)";
            }
            else
            {
                functionReturnValue = "";
            }

            return functionReturnValue;
        }

    }
}
