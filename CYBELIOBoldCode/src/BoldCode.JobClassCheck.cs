/*
 * Checks a set of coding values, passed as the strings dim1 to dim9, against rules chosen by the
 * dim8 value. It returns either an empty string or one fixed label such as "Job Class with
 * Function". Every field is read through Conversion.Val, so all comparisons are numeric and a
 * blank or non-numeric field counts as 0. A switch handles dim8 values 0 and 101–115, and its
 * default branch walks an ascending if-chain for 201 to 690. Most rules test dim4 against an
 * allowed list; a few read dim2, dim3, dim5, dim6, dim7 or dim9 instead. No fields or shared state
 * are read or written.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Serilog;

namespace CYBELIO.BoldCode
{
    public partial class BoldCode
    {
        /// <summary>
        /// An empty return means no rule fired: either dim8 has no rule, or the other fields
        /// satisfy it. A dim8 value found in neither the switch nor the if-chain, such as 111, 217
        /// or 999, reaches the last break and returns "". Val does not throw on text: it reads the
        /// leading number, so "2573abc" compares as 2573. It also keeps fractions, so "2573.5"
        /// fails every equality test but passes a range such as 2573–2574.
        /// </summary>
        private string EditCheck_JobClass(
          string dim1, string dim2, string dim3, string dim4, string dim5, string dim6,
          string dim7, string dim8, string dim9, int FYear)
        {
            // Starts empty so that any path ending in a bare break, without assigning a label,
            // reports that the values passed.
            string boldCode_JobClass = "";
            // Cases compare this double by exact equality. "101" and "101.0" both reach case 101,
            // while "101.5" goes to default, matches no test there, and returns "".
            double num1 = Conversion.Val(dim8);
            switch (num1)
            {
                // Also taken for a blank or non-numeric dim8, because Val returns 0 for text with
                // no leading number.
                case 0.0:
                    double num2 = Conversion.Val(dim5);
                    // Polarity is the reverse of most branches: the label is set when dim5 lies
                    // inside 100–195 or 197–289, and "" is kept when it lies outside. Dim5 "150"
                    // gives the Object label, while "196", "50", "300" or a blank dim5 (read as 0)
                    // give "".
                    if (!(num2 >= 100.0 && num2 <= 195.0 || num2 >= 197.0 && num2 <= 289.0))
                        break;
                    boldCode_JobClass = "Job Class with Object";
                    break;
                case 101.0:
                    double num3 = Conversion.Val(dim4);
                    // Most branches from here on follow this pattern: a listed dim4 breaks out
                    // with "" still set, and any other dim4 falls through to the Function label.
                    // Under 101, dim4 2575 returns "" and the unlisted 2574 gets the label. A
                    // blank dim4 reads as 0, which is not listed, so it gets the label too.
                    if (num3 == 2212.0 || num3 == 2321.0 || num3 == 2330.0 || num3 == 2340.0 || num3 == 2410.0 || num3 == 2490.0 || num3 == 2511.0 || num3 == 2520.0 || num3 == 2542.0 || num3 == 2571.0 || num3 == 2573.0 || num3 == 2575.0 || num3 == 2620.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 102.0:
                    double num4 = Conversion.Val(dim4);
                    // Only three dim4 values pass under 102. Dim4 2312 returns "", while a
                    // neighbour such as 2313 or 2320 gets the Function label.
                    if (num4 == 2312.0 || num4 == 2319.0 || num4 == 2573.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 103.0:
                    double num5 = Conversion.Val(dim4);
                    // Case 103 allows only 1000 and 2213; 209 and 402 in the default chain use the
                    // same pair. Dim4 2573, accepted by most other branches, gets the Function
                    // label here.
                    if (num5 == 1000.0 || num5 == 2213.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 104.0:
                    double num6 = Conversion.Val(dim4);
                    // Case 104 accepts 2410, 2490, 2573 and 2574. Case 105 below swaps 2490 for
                    // 2571, so dim4 2490 returns "" under 104 but gets the Function label under
                    // 105.
                    if (num6 == 2410.0 || num6 == 2490.0 || num6 == 2573.0 || num6 == 2574.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 105.0:
                    double num7 = Conversion.Val(dim4);
                    // With 2571 accepted and 2490 not, dim4 2571 passes here but would get the
                    // Function label under 104.
                    if (num7 == 2410.0 || num7 == 2571.0 || num7 == 2573.0 || num7 == 2574.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 106.0:
                    double num8 = Conversion.Val(dim4);
                    // Case 106 has three outcomes. A dim4 outside 2321, 2573 and 2574 goes to the
                    // else and gets the Function label without dim5 being read.
                    if (num8 == 2321.0 || num8 == 2573.0 || num8 == 2574.0)
                    {
                        double num9 = Conversion.Val(dim5);
                        // Inside the dim4 match, the Object label is set when dim5 equals 252 or
                        // 262, not when it differs. Dim4 2573 with dim5 262 gives Object, and dim4
                        // 2573 with dim5 110 gives "". Dim4 2410 gives Function whatever dim5
                        // holds.
                        if (num9 != 252.0 && num9 != 262.0)
                            break;
                        boldCode_JobClass = "Job Class with Object";
                        break;
                    }
                    else
                    {
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                case 107.0:
                    double num10 = Conversion.Val(dim4);
                    // Case 107 shares much of 101's list but takes 2541, 2560 and 2572 in place of
                    // 2520, 2542, 2571, 2575 and 2620. So dim4 2520 returns "" under 101 and gets
                    // the Function label here.
                    if (num10 == 2212.0 || num10 == 2321.0 || num10 == 2330.0 || num10 == 2340.0 || num10 == 2410.0 || num10 == 2490.0 || num10 == 2511.0 || num10 == 2541.0 || num10 == 2560.0 || num10 == 2572.0 || num10 == 2573.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 108.0:
                    double num11 = Conversion.Val(dim4);
                    // Case 108 is one of the few switch cases that accept 1000 and 2213. A dim4 of
                    // 1000 passes here but gets the Function label under 101.
                    if (num11 == 1000.0 || num11 == 2199.0 || num11 == 2212.0 || num11 == 2213.0 || num11 == 2240.0 || num11 == 2313.0 || num11 == 2330.0 || num11 == 2340.0 || num11 == 2430.0 || num11 == 2490.0 || num11 == 2573.0 || num11 == 2574.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 109.0:
                    double num12 = Conversion.Val(dim4);
                    // The 27 values are exact matches with no ranges, so 3170 gets the Function
                    // label even though 3160 and 3180 both pass. Adding a value means adding
                    // another equality term.
                    if (num12 == 2112.0 || num12 == 2113.0 || num12 == 2120.0 || num12 == 2132.0 || num12 == 2212.0 || num12 == 2220.0 || num12 == 2230.0 || num12 == 2330.0 || num12 == 2340.0 || num12 == 2490.0 || num12 == 2511.0 || num12 == 2520.0 || num12 == 2530.0 || num12 == 2560.0 || num12 == 2571.0 || num12 == 2572.0 || num12 == 2573.0 || num12 == 2574.0 || num12 == 2580.0 || num12 == 2620.0 || num12 == 2660.0 || num12 == 2670.0 || num12 == 2720.0 || num12 == 3120.0 || num12 == 3160.0 || num12 == 3180.0 || num12 == 3190.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 110.0:
                    double num13 = Conversion.Val(dim4);
                    // Case 110 accepts 28 values but not 2574, which several neighbouring cases
                    // allow. So dim4 2574 gets the Function label here, while 2573 returns "".
                    if (num13 == 1500.0 || num13 == 2112.0 || num13 == 2120.0 || num13 == 2132.0 || num13 == 2140.0 || num13 == 2152.0 || num13 == 2194.0 || num13 == 2199.0 || num13 == 2212.0 || num13 == 2213.0 || num13 == 2220.0 || num13 == 2330.0 || num13 == 2340.0 || num13 == 2410.0 || num13 == 2430.0 || num13 == 2490.0 || num13 == 2511.0 || num13 == 2520.0 || num13 == 2542.0 || num13 == 2543.0 || num13 == 2571.0 || num13 == 2573.0 || num13 == 2580.0 || num13 == 2620.0 || num13 == 2670.0 || num13 == 2720.0 || num13 == 3120.0 || num13 == 3300.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 112.0:
                    double num14 = Conversion.Val(dim4);
                    // Because && binds tighter than ||, the middle term is the closed range
                    // 2573–2575. Val keeps fractions, so dim4 "2574.5" passes through the range
                    // although it equals no listed value. 5600 is the only accepted value above
                    // 2575.
                    if (num14 == 2410.0 || num14 == 2571.0 || num14 >= 2573.0 && num14 <= 2575.0 || num14 == 5600.0)
                        break;
                    boldCode_JobClass = "Job Class with Function";
                    break;
                case 115.0:
                    // Case 115 tests dim2 before anything else. A dim2 other than 11 or 12,
                    // including a blank one read as 0, returns the Fund label at once, without
                    // reading dim3, dim4 or dim5.
                    double num15 = Conversion.Val(dim2);
                    if (num15 == 11.0 || num15 == 12.0)
                    {
                        double num16 = Conversion.Val(dim3);
                        // The project test runs before the dim4 test, so dim3 500 returns the
                        // Project label even when dim4 and dim5 would otherwise pass. The range
                        // 421–799 is closed, so dim3 420 and 800 fall through to the dim4 check.
                        if (num16 == 331.0 || num16 == 334.0 || num16 >= 421.0 && num16 <= 799.0)
                            boldCode_JobClass = "Job Class with Project";
                        else if (Conversion.Val(dim4) == 2321.0 || Conversion.Val(dim4) >= 2573.0 && Conversion.Val(dim4) <= 2574.0)
                        {
                            double num17 = Conversion.Val(dim5);
                            // Only dim4 2321, 2573 or 2574 reaches this check. Dim5 120, 125, 252
                            // or 262 sets the Object label, and any other dim5 leaves "". With
                            // dim2 11 and dim3 100, dim4 2573 with dim5 125 gives Object and dim5
                            // 110 gives "". Dim4 2410 gives the Function label.
                            if (num17 != 120.0 && num17 != 125.0 && num17 != 252.0 && num17 != 262.0)
                                break;
                            boldCode_JobClass = "Job Class with Object";
                        }
                        else
                            boldCode_JobClass = "Job Class with Function";
                    }
                    else
                        boldCode_JobClass = "Job Class with Fund";
                    // This single break closes every path of case 115. Each nested branch either
                    // assigns a label or has already left through the break in the dim5 test.
                    break;
                default:
                    // num18 re-reads dim8 and always equals num1. Only values the switch did not
                    // catch arrive here, and they are tested in ascending order. The first equal
                    // value decides the result, and every block ends in a break, so no later test
                    // runs after a match.
                    double num18 = Conversion.Val(dim8);
                    if (num18 == 201.0)
                    {
                        double num19 = Conversion.Val(dim4);
                        // Case 201 accepts 1000, 2213, 2199, 2573 and 2574. The default chain
                        // repeats the switch's pattern, where a listed value passes and anything
                        // else gets the Function label, so only the list changes from block to
                        // block.
                        if (num19 == 1000.0 || num19 == 2213.0 || num19 == 2199.0 || num19 == 2573.0 || num19 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 202.0)
                    {
                        double num20 = Conversion.Val(dim4);
                        // Under 202, the range 2573–2574 replaces two equality tests. It also
                        // admits fractional values such as "2573.2", which an equality list would
                        // reject.
                        if (num20 == 2120.0 || num20 == 2213.0 || num20 >= 2573.0 && num20 <= 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 203.0)
                    {
                        double num21 = Conversion.Val(dim4);
                        // Case 203 is 202's list plus 2113, so dim4 2113 passes here but gets the
                        // Function label under 202.
                        if (num21 == 2113.0 || num21 == 2120.0 || num21 == 2213.0 || num21 >= 2573.0 && num21 <= 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 204.0)
                    {
                        double num22 = Conversion.Val(dim4);
                        // Case 204 accepts only 2212 and 2573. Dim4 2574, accepted by 201 to 203,
                        // gets the Function label here.
                        if (num22 == 2212.0 || num22 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 205.0)
                    {
                        double num23 = Conversion.Val(dim4);
                        // Case 205 mixes exact values with the range 2573–2574 and also accepts
                        // 5500. Dim4 5500 returns "", while 5600 gets the Function label.
                        if (num23 == 2140.0 || num23 == 2330.0 || num23 >= 2573.0 && num23 <= 2574.0 || num23 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 206.0)
                    {
                        double num24 = Conversion.Val(dim4);
                        // Case 206 accepts 2220 and any value from 2573 to 2574 inclusive. Dim4
                        // 2212 gets the Function label here, though 204 accepts it.
                        if (num24 == 2220.0 || num24 >= 2573.0 && num24 <= 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 207.0)
                    {
                        double num25 = Conversion.Val(dim4);
                        // Case 207 accepts 2574 but not 2573, unlike most of its neighbours, so
                        // dim4 2573 gets the Function label here.
                        if (num25 == 1000.0 || num25 == 2213.0 || num25 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 208.0)
                    {
                        double num26 = Conversion.Val(dim4);
                        // Case 208 adds 2199 to the 1000 and 2213 pair used by 209. A blank dim4,
                        // read as 0, still gets the Function label.
                        if (num26 == 1000.0 || num26 == 2199.0 || num26 == 2213.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 209.0)
                    {
                        double num27 = Conversion.Val(dim4);
                        // Same pair as case 103: dim4 1000 or 2213 returns "", and anything else
                        // gets the Function label.
                        if (num27 == 1000.0 || num27 == 2213.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 210.0)
                    {
                        double num28 = Conversion.Val(dim4);
                        // These eight values are the same set that case 219 uses below, so a
                        // change to one list may need the same change in the other.
                        if (num28 == 1000.0 || num28 == 1500.0 || num28 == 2192.0 || num28 == 2212.0 || num28 == 2213.0 || num28 == 2571.0 || num28 == 2574.0 || num28 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 211.0)
                    {
                        double num29 = Conversion.Val(dim4);
                        // Case 211 accepts 2212, 2213, 2573 and 2574. Case 212 below replaces the
                        // last two with 1000.
                        if (num29 == 2212.0 || num29 == 2213.0 || num29 == 2573.0 || num29 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 212.0)
                    {
                        double num30 = Conversion.Val(dim4);
                        // Case 212 accepts 1000, 2212 and 2213, so dim4 2573 gets the Function
                        // label here.
                        if (num30 == 1000.0 || num30 == 2212.0 || num30 == 2213.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 213.0)
                    {
                        double num31 = Conversion.Val(dim4);
                        // Case 213 uses a two-step shape. A listed dim4 (1000, 2213, 5500 or 7800)
                        // leads on to a dim6 test, and an unlisted dim4 goes straight to the
                        // Function label in the else.
                        if (num31 == 1000.0 || num31 == 2213.0 || num31 == 5500.0 || num31 == 7800.0)
                        {
                            double num32 = Conversion.Val(dim6);
                            // For a listed dim4, dim6 239, any value from 429 to 434, or 494 keeps
                            // "". Any other dim6 gives the Function label. Dim4 1000 with dim6 431
                            // returns "", while dim6 300 or a blank dim6 (read as 0) returns the
                            // Function label.
                            if (num32 != 239.0 && (num32 < 429.0 || num32 > 434.0) && num32 != 494.0)
                            {
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        // Reached only when dim4 was listed and dim6 was one of the accepted
                        // values, so the result stays "".
                        break;
                    }
                    if (num18 == 214.0)
                    {
                        double num33 = Conversion.Val(dim4);
                        // Case 214 accepts dim4 through wide ranges, such as 2112–2180 and
                        // 2520–2720, plus single values. Dim4 2300 passes via 2194–2313. Values in
                        // the gaps, such as 2185, 2314 and 2315, get the Function label in the
                        // else.
                        if (num33 == 1000.0 || num33 >= 2112.0 && num33 <= 2180.0 || num33 >= 2194.0 && num33 <= 2313.0 || num33 >= 2316.0 && num33 <= 2410.0 || num33 >= 2490.0 && num33 <= 2511.0 || num33 >= 2520.0 && num33 <= 2720.0 || num33 == 2740.0 || num33 == 3120.0 || num33 >= 3130.0 && num33 <= 3190.0 || num33 == 3300.0 || num33 == 4400.0 || num33 == 5500.0 || num33 == 5600.0)
                        {
                            double num34 = Conversion.Val(dim5);
                            // For an accepted dim4, only dim5 110 or 120 goes on to the dim7 and
                            // dim9 tests. Any other dim5 skips them and keeps "".
                            if (num34 == 110.0 || num34 == 120.0)
                            {
                                double num35 = Conversion.Val(dim7);
                                // A dim7 outside 1000–9999, including a blank dim7 read as 0,
                                // gives the Subject label. Inside that range, dim9 decides the
                                // result.
                                if (num35 >= 1000.0 && num35 <= 9999.0)
                                {
                                    double num36 = Conversion.Val(dim9);
                                    // A dim9 from 100 to 999 keeps "", and any other dim9, a blank
                                    // one included, gives the Site label. With dim4 2300, dim5 110
                                    // and dim7 5000, dim9 250 returns "" and dim9 50 returns Site.
                                    // Dim7 500 instead returns Subject.
                                    if (num36 < 100.0 || num36 > 999.0)
                                    {
                                        boldCode_JobClass = "Job Class with Site";
                                        break;
                                    }
                                }
                                else
                                {
                                    boldCode_JobClass = "Job Class with Subject";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        // Reached when dim5 was not 110 or 120, or when dim9 lay in 100–999. Both
                        // cases leave "".
                        break;
                    }
                    if (num18 == 215.0)
                    {
                        double num37 = Conversion.Val(dim4);
                        // Case 215 accepts 2152 and 2573. Case 216 below adds 5500 to the same
                        // pair.
                        if (num37 == 2152.0 || num37 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 216.0)
                    {
                        double num38 = Conversion.Val(dim4);
                        // Dim4 5500 returns "" here but gets the Function label under 215.
                        if (num38 == 2152.0 || num38 == 2573.0 || num38 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 219.0)
                    {
                        double num39 = Conversion.Val(dim4);
                        // Same eight values as case 210. Dim4 1500 or 5500 passes, while 2573,
                        // accepted by most other cases, gets the Function label.
                        if (num39 == 1000.0 || num39 == 1500.0 || num39 == 2192.0 || num39 == 2212.0 || num39 == 2213.0 || num39 == 2571.0 || num39 == 2574.0 || num39 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 301.0)
                    {
                        double num40 = Conversion.Val(dim4);
                        // Case 301 opens the 300s, where most lists pair 2573 with one to three
                        // other values. Here the partners are 2313 and 2511.
                        if (num40 == 2313.0 || num40 == 2573.0 || num40 == 2511.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 303.0)
                    {
                        double num41 = Conversion.Val(dim4);
                        // Cases 304, 308 and 310 each accept exactly 2112 and 2573. A dim4 of 2574
                        // gets the Function label under all three.
                        if (num41 == 2410.0 || num41 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 304.0)
                    {
                        double num42 = Conversion.Val(dim4);
                        if (num42 == 2112.0 || num42 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 305.0)
                    {
                        double num43 = Conversion.Val(dim4);
                        // Case 305 accepts 2212, 2240 and 2511 but not 2573, so dim4 2573 gets the
                        // Function label here.
                        if (num43 == 2212.0 || num43 == 2240.0 || num43 == 2511.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 306.0)
                    {
                        double num44 = Conversion.Val(dim4);
                        // Case 306 accepts 4400 and 2573. Apart from here, 4400 appears only in
                        // case 214's list.
                        if (num44 == 4400.0 || num44 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 307.0)
                    {
                        double num45 = Conversion.Val(dim4);
                        // Case 307 accepts 2575 as well as 2573, but not 2574, which lies between
                        // them.
                        if (num45 == 1000.0 || num45 == 2199.0 || num45 == 2573.0 || num45 == 2575.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 308.0)
                    {
                        double num46 = Conversion.Val(dim4);
                        if (num46 == 2112.0 || num46 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 309.0)
                    {
                        double num47 = Conversion.Val(dim4);
                        // Case 309 accepts 2153 and 2573. Dim4 2152, accepted by several other
                        // cases, gets the Function label under 309.
                        if (num47 == 2153.0 || num47 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 310.0)
                    {
                        double num48 = Conversion.Val(dim4);
                        if (num48 == 2112.0 || num48 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 311.0)
                    {
                        double num49 = Conversion.Val(dim4);
                        // Case 311 accepts 2572, 2573 and 7800. Dim4 2574 gets the Function label
                        // here.
                        if (num49 == 2572.0 || num49 == 2573.0 || num49 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 312.0)
                    {
                        double num50 = Conversion.Val(dim4);
                        if (num50 == 2511.0 || num50 == 2572.0 || num50 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 313.0)
                    {
                        double num51 = Conversion.Val(dim4);
                        if (num51 == 2113.0 || num51 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    // Two dim8 values share this block, so 314 and 315 apply the identical list.
                    // Cases 324, 332 and 603 repeat the same three values in their own blocks.
                    if (num18 == 314.0 || num18 == 315.0)
                    {
                        double num52 = Conversion.Val(dim4);
                        if (num52 == 2230.0 || num52 == 2573.0 || num52 == 2580.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 316.0)
                    {
                        double num53 = Conversion.Val(dim4);
                        if (num53 == 2660.0 || num53 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 319.0)
                    {
                        double num54 = Conversion.Val(dim4);
                        // Case 319 accepts only 3120 and 3180. 2573 is not among them, so dim4
                        // 2573 gets the Function label.
                        if (num54 == 3120.0 || num54 == 3180.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 321.0)
                    {
                        double num55 = Conversion.Val(dim4);
                        if (num55 == 2240.0 || num55 == 2544.0 || num55 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 322.0)
                    {
                        double num56 = Conversion.Val(dim4);
                        // Case 322 has one of the longer lists in the 300s: eleven exact values,
                        // including 2575 and 3300.
                        if (num56 == 2113.0 || num56 == 2194.0 || num56 == 2199.0 || num56 == 2323.0 || num56 == 2330.0 || num56 == 2340.0 || num56 == 2490.0 || num56 == 2573.0 || num56 == 2574.0 || num56 == 2575.0 || num56 == 3300.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 324.0)
                    {
                        double num57 = Conversion.Val(dim4);
                        if (num57 == 2230.0 || num57 == 2573.0 || num57 == 2580.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 325.0)
                    {
                        double num58 = Conversion.Val(dim4);
                        if (num58 == 2330.0 || num58 == 2340.0 || num58 == 2541.0 || num58 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 327.0)
                    {
                        double num59 = Conversion.Val(dim4);
                        if (num59 == 2511.0 || num59 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 328.0)
                    {
                        double num60 = Conversion.Val(dim4);
                        // Case 328 mixes exact values with the range 3100–3199. Any dim4 from 3100
                        // to 3199, fractions included, returns "", while 3200 gets the Function
                        // label.
                        if (num60 == 1000.0 || num60 == 2132.0 || num60 == 2194.0 || num60 == 2323.0 || num60 == 2340.0 || num60 == 2490.0 || num60 == 2573.0 || num60 >= 3100.0 && num60 <= 3199.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 329.0)
                    {
                        double num61 = Conversion.Val(dim4);
                        if (num61 == 2317.0 || num61 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 330.0)
                    {
                        double num62 = Conversion.Val(dim4);
                        // Case 330 matches 322's list without 2330, 2574 and 2575, so dim4 2574
                        // passes under 322 but gets the Function label here.
                        if (num62 == 2113.0 || num62 == 2194.0 || num62 == 2199.0 || num62 == 2323.0 || num62 == 2340.0 || num62 == 2490.0 || num62 == 2573.0 || num62 == 3300.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 331.0)
                    {
                        double num63 = Conversion.Val(dim4);
                        if (num63 == 2316.0 || num63 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 332.0)
                    {
                        double num64 = Conversion.Val(dim4);
                        if (num64 == 2230.0 || num64 == 2573.0 || num64 == 2580.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 333.0)
                    {
                        double num65 = Conversion.Val(dim4);
                        // Cases 333, 339, 347 and 507 accept the same three values: 2132, 2573 and
                        // 2574.
                        if (num65 == 2132.0 || num65 == 2573.0 || num65 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 334.0)
                    {
                        double num66 = Conversion.Val(dim4);
                        if (num66 == 2135.0 || num66 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 337.0)
                    {
                        double num67 = Conversion.Val(dim4);
                        if (num67 == 2571.0 || num67 == 2572.0 || num67 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 338.0)
                    {
                        double num68 = Conversion.Val(dim4);
                        if (num68 == 2170.0 || num68 == 2573.0 || num68 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 339.0)
                    {
                        double num69 = Conversion.Val(dim4);
                        if (num69 == 2132.0 || num69 == 2573.0 || num69 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 341.0)
                    {
                        double num70 = Conversion.Val(dim4);
                        if (num70 == 2490.0 || num70 == 2541.0 || num70 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 343.0)
                    {
                        double num71 = Conversion.Val(dim4);
                        if (num71 == 2140.0 || num71 == 2573.0 || num71 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 344.0)
                    {
                        double num72 = Conversion.Val(dim4);
                        if (num72 == 2323.0 || num72 == 2560.0 || num72 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 346.0)
                    {
                        double num73 = Conversion.Val(dim4);
                        // Case 346 accepts six values spread from 1000 to 7800. Dim4 2574 gets the
                        // Function label here.
                        if (num73 == 1000.0 || num73 == 2199.0 || num73 == 2213.0 || num73 == 2573.0 || num73 == 3300.0 || num73 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 347.0)
                    {
                        double num74 = Conversion.Val(dim4);
                        if (num74 == 2132.0 || num74 == 2573.0 || num74 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 348.0)
                    {
                        double num75 = Conversion.Val(dim4);
                        if (num75 == 2112.0 || num75 == 2120.0 || num75 == 2199.0 || num75 == 2410.0 || num75 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 350.0)
                    {
                        double num76 = Conversion.Val(dim4);
                        if (num76 == 2542.0 || num76 == 2543.0 || num76 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 351.0)
                    {
                        double num77 = Conversion.Val(dim4);
                        if (num77 == 2152.0 || num77 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 352.0)
                    {
                        double num78 = Conversion.Val(dim4);
                        if (num78 == 2113.0 || num78 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 353.0)
                    {
                        double num79 = Conversion.Val(dim4);
                        if (num79 == 2152.0 || num79 == 2573.0 || num79 == 2574.0 || num79 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 354.0)
                    {
                        double num80 = Conversion.Val(dim4);
                        if (num80 == 2212.0 || num80 == 2213.0 || num80 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 356.0)
                    {
                        double num81 = Conversion.Val(dim4);
                        // Case 356 accepts 2112, 2199 and the range 2573–2574.
                        if (num81 == 2112.0 || num81 == 2199.0 || num81 >= 2573.0 && num81 <= 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 358.0)
                    {
                        double num82 = Conversion.Val(dim4);
                        // Case 358 sends dim4 1000 or 2213 to a dim6 test and gives any other dim4
                        // the Function label in the else.
                        if (num82 == 1000.0 || num82 == 2213.0)
                        {
                            // Dim6 239 keeps "", and any other dim6, a blank one included, gives
                            // the Program label. Dim4 2213 with dim6 239 returns "", and with dim6
                            // 240 it returns Program. Case 403 repeats this logic.
                            if (Conversion.Val(dim6) != 239.0)
                            {
                                boldCode_JobClass = "Job Class with Program";
                                break;
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        // Reached only for a listed dim4 with dim6 239, so the result stays "".
                        break;
                    }
                    if (num18 == 359.0)
                    {
                        double num83 = Conversion.Val(dim4);
                        if (num83 == 1000.0 || num83 == 2199.0 || num83 == 2560.0 || num83 == 2572.0 || num83 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 360.0)
                    {
                        double num84 = Conversion.Val(dim4);
                        if (num84 == 2132.0 || num84 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 401.0)
                    {
                        double num85 = Conversion.Val(dim4);
                        // Case 401 accepts 2120 and 2573. Case 404 uses the same pair.
                        if (num85 == 2120.0 || num85 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 402.0)
                    {
                        double num86 = Conversion.Val(dim4);
                        if (num86 == 1000.0 || num86 == 2213.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 403.0)
                    {
                        double num87 = Conversion.Val(dim4);
                        // Same logic as 358: dim4 1000 or 2213 moves on to the dim6 test, and any
                        // other dim4 gets the Function label.
                        if (num87 == 1000.0 || num87 == 2213.0)
                        {
                            if (Conversion.Val(dim6) != 239.0)
                            {
                                boldCode_JobClass = "Job Class with Program";
                                break;
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        break;
                    }
                    if (num18 == 404.0)
                    {
                        double num88 = Conversion.Val(dim4);
                        if (num88 == 2120.0 || num88 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 405.0)
                    {
                        double num89 = Conversion.Val(dim4);
                        // Case 405 accepts 1000, 2194 and 3300. Dim4 2573 gets the Function label
                        // here.
                        if (num89 == 1000.0 || num89 == 2194.0 || num89 == 3300.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 406.0)
                    {
                        double num90 = Conversion.Val(dim4);
                        if (num90 == 1000.0 || num90 == 2230.0 || num90 == 2580.0 || num90 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 407.0)
                    {
                        double num91 = Conversion.Val(dim4);
                        // Case 407 accepts only 2199 and 3300, so a dim4 of 2573 or 1000 gets the
                        // Function label.
                        if (num91 == 2199.0 || num91 == 3300.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 409.0)
                    {
                        double num92 = Conversion.Val(dim4);
                        // Case 409 accepts nine values, without 2573. Dim4 2574 returns "" and
                        // 2573 gets the Function label.
                        if (num92 == 1000.0 || num92 == 2132.0 || num92 == 2199.0 || num92 == 2213.0 || num92 == 2240.0 || num92 == 2574.0 || num92 == 2660.0 || num92 == 2670.0 || num92 == 3190.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 410.0)
                    {
                        double num93 = Conversion.Val(dim4);
                        if (num93 == 2220.0 || num93 == 2573.0 || num93 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 411.0)
                    {
                        double num94 = Conversion.Val(dim4);
                        if (num94 == 2220.0 || num94 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 412.0)
                    {
                        double num95 = Conversion.Val(dim4);
                        if (num95 == 2140.0 || num95 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 413.0)
                    {
                        double num96 = Conversion.Val(dim4);
                        // Case 413 has the same two-step shape as 213, but its follow-up test
                        // reads dim5 and dim9 and produces the Site label. A dim4 outside 1000,
                        // 2213 and 2192 gets the Function label.
                        if (num96 == 1000.0 || num96 == 2213.0 || num96 == 2192.0)
                        {
                            double num97 = Conversion.Val(dim5);
                            // Both parts must hold: dim5 110 or 120, and dim9 below 50. A blank
                            // dim9 reads as 0, so dim4 1000 with dim5 110 and an empty dim9 gives
                            // the Site label. Dim9 50, or dim5 130, keeps "".
                            if ((num97 == 110.0 || num97 == 120.0) && Conversion.Val(dim9) < 50.0)
                            {
                                boldCode_JobClass = "Job Class with Site";
                                break;
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        // Reached when the dim5 and dim9 test failed for a listed dim4, so the
                        // result stays "".
                        break;
                    }
                    if (num18 == 414.0)
                    {
                        double num98 = Conversion.Val(dim4);
                        // Case 414 repeats 413's structure with a six-value list. It adds 1500,
                        // 2120, 2574 and 7800 and drops 2192.
                        if (num98 == 1000.0 || num98 == 1500.0 || num98 == 2120.0 || num98 == 2213.0 || num98 == 2574.0 || num98 == 7800.0)
                        {
                            double num99 = Conversion.Val(dim5);
                            // Same dim5 and dim9 test as 413. Dim9 "49.9" counts as below 50
                            // because Val keeps fractions.
                            if ((num99 == 110.0 || num99 == 120.0) && Conversion.Val(dim9) < 50.0)
                            {
                                boldCode_JobClass = "Job Class with Site";
                                break;
                            }
                        }
                        else
                        {
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                        break;
                    }
                    if (num18 == 415.0)
                    {
                        double num100 = Conversion.Val(dim4);
                        // Case 415 accepts 1000, 2194, 2199, 2213 and 5500. Dim4 2573 gets the
                        // Function label here.
                        if (num100 == 1000.0 || num100 == 2194.0 || num100 == 2199.0 || num100 == 2213.0 || num100 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 416.0)
                    {
                        double num101 = Conversion.Val(dim4);
                        if (num101 == 2135.0 || num101 == 2573.0 || num101 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 417.0)
                    {
                        double num102 = Conversion.Val(dim4);
                        if (num102 == 2170.0 || num102 == 2573.0 || num102 == 5500.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 418.0 || num18 == 419.0)
                    {
                        // Cases 418 and 419 do not read dim4 at all. Dim6 239 keeps "", and any
                        // other dim6, blank included, gives the Program label.
                        if (Conversion.Val(dim6) != 239.0)
                        {
                            boldCode_JobClass = "Job Class with Program";
                            break;
                        }
                        break;
                    }
                    if (num18 == 502.0)
                    {
                        double num103 = Conversion.Val(dim4);
                        // Case 502 accepts 2230, 2573, 2574, 2580 and 3190.
                        if (num103 == 2230.0 || num103 == 2573.0 || num103 == 2574.0 || num103 == 2580.0 || num103 == 3190.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 505.0)
                    {
                        double num104 = Conversion.Val(dim4);
                        if (num104 == 2560.0 || num104 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 506.0)
                    {
                        double num105 = Conversion.Val(dim4);
                        if (num105 == 2573.0 || num105 == 2670.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 507.0)
                    {
                        double num106 = Conversion.Val(dim4);
                        if (num106 == 2132.0 || num106 == 2573.0 || num106 == 2574.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 508.0)
                    {
                        double num107 = Conversion.Val(dim4);
                        // Case 508 accepts 1000, 2220, 2560, 2573 and 2640.
                        if (num107 == 1000.0 || num107 == 2220.0 || num107 == 2560.0 || num107 == 2573.0 || num107 == 2640.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 510.0)
                    {
                        double num108 = Conversion.Val(dim4);
                        if (num108 == 2140.0 || num108 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 511.0)
                    {
                        double num109 = Conversion.Val(dim4);
                        if (num109 == 2511.0 || num109 == 2520.0 || num109 == 2573.0 || num109 == 3120.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 513.0)
                    {
                        double num110 = Conversion.Val(dim4);
                        // The ranges 2500–2599, 2600–2699 and 2700–2799 are contiguous, so
                        // together they accept any dim4 from 2500 to 2799. Dim4 2650 returns "",
                        // while 2800 and 3250 get the Function label. 4600–4799 passes in the same
                        // way.
                        if (num110 == 2199.0 || num110 == 2330.0 || num110 >= 2500.0 && num110 <= 2599.0 || num110 >= 2600.0 && num110 <= 2699.0 || num110 >= 2700.0 && num110 <= 2799.0 || num110 >= 3100.0 && num110 <= 3199.0 || num110 >= 3300.0 && num110 <= 3399.0 || num110 >= 4600.0 && num110 <= 4699.0 || num110 >= 4700.0 && num110 <= 4799.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 601.0)
                    {
                        double num111 = Conversion.Val(dim4);
                        // Case 601 accepts seven values, including 3140 and 3190.
                        if (num111 == 2313.0 || num111 == 2330.0 || num111 == 2511.0 || num111 == 3140.0 || num111 == 2573.0 || num111 == 3190.0 || num111 == 3300.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 602.0)
                    {
                        double num112 = Conversion.Val(dim4);
                        if (num112 == 2511.0 || num112 == 2199.0 || num112 == 3120.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 603.0)
                    {
                        double num113 = Conversion.Val(dim4);
                        if (num113 == 2230.0 || num113 == 2580.0 || num113 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 604.0)
                    {
                        double num114 = Conversion.Val(dim4);
                        if (num114 == 2112.0 || num114 == 2199.0 || num114 == 2330.0 || num114 == 2511.0 || num114 == 2573.0 || num114 == 2574.0 || num114 == 2580.0 || num114 == 3190.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 605.0)
                    {
                        double num115 = Conversion.Val(dim4);
                        if (num115 == 2573.0 || num115 == 2650.0 || num115 == 2660.0 || num115 == 2720.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 606.0)
                    {
                        double num116 = Conversion.Val(dim4);
                        // Case 606 accepts 1000, 2213, 2410, 2530, 2573 and 7800.
                        if (num116 == 1000.0 || num116 == 2213.0 || num116 == 2410.0 || num116 == 2530.0 || num116 == 2573.0 || num116 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 607.0)
                    {
                        double num117 = Conversion.Val(dim4);
                        // Case 607 accepts 2573 and any value from 2600 to 2699, so dim4 2650
                        // passes and 2700 gets the Function label.
                        if (num117 == 2573.0 || num117 >= 2600.0 && num117 <= 2699.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 608.0)
                    {
                        double num118 = Conversion.Val(dim4);
                        if (num118 == 2410.0 || num118 == 2511.0 || num118 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 609.0)
                    {
                        double num119 = Conversion.Val(dim4);
                        // Case 609 has the longest list in the chain, with twenty-four terms. The
                        // range 2571–2574 covers four values in one term.
                        if (num119 == 2112.0 || num119 == 2120.0 || num119 == 2132.0 || num119 == 2140.0 || num119 == 2194.0 || num119 == 2212.0 || num119 == 2220.0 || num119 == 2321.0 || num119 == 2330.0 || num119 == 2340.0 || num119 == 2410.0 || num119 == 2420.0 || num119 == 2511.0 || num119 == 2520.0 || num119 == 2530.0 || num119 == 2544.0 || num119 == 2560.0 || num119 >= 2571.0 && num119 <= 2574.0 || num119 == 2620.0 || num119 == 2720.0 || num119 == 3120.0 || num119 == 3150.0 || num119 == 3300.0 || num119 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 610.0)
                    {
                        double num120 = Conversion.Val(dim4);
                        if (num120 == 2511.0 || num120 == 2520.0 || num120 == 2573.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 612.0)
                    {
                        double num121 = Conversion.Val(dim4);
                        if (num121 == 2321.0 || num121 == 2410.0 || num121 == 2511.0 || num121 == 2520.0 || num121 == 2620.0 || num121 == 2573.0 || num121 == 3120.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 613.0)
                    {
                        double num122 = Conversion.Val(dim4);
                        if (num122 == 2321.0 || num122 == 2410.0 || num122 == 2511.0 || num122 == 2573.0 || num122 == 3300.0 || num122 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 614.0)
                    {
                        double num123 = Conversion.Val(dim4);
                        if (num123 == 2112.0 || num123 == 2132.0 || num123 == 2312.0 || num123 == 2410.0 || num123 == 2511.0 || num123 == 2572.0 || num123 == 2573.0 || num123 == 3120.0 || num123 == 3180.0 || num123 == 7800.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 615.0)
                    {
                        double num124 = Conversion.Val(dim4);
                        // The polarity flips here. Dim4 1000, or any value in 4000–5999 or
                        // 7000–8999, gets the Function label, and every other value, blank
                        // included, returns "". Dim4 4500 gives Function, while 2573 or 6000 gives
                        // "".
                        if (!(num124 == 1000.0 || num124 >= 4000.0 && num124 <= 4999.0 || num124 >= 5000.0 && num124 <= 5999.0 || num124 >= 7000.0 && num124 <= 7999.0 || num124 >= 8000.0 && num124 <= 8999.0))
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 617.0)
                    {
                        double num125 = Conversion.Val(dim4);
                        // Case 617 accepts 2520, 2573, 2620 and 3130.
                        if (num125 == 2520.0 || num125 == 2573.0 || num125 == 2620.0 || num125 == 3130.0)
                            break;
                        boldCode_JobClass = "Job Class with Function";
                        break;
                    }
                    if (num18 == 690.0)
                    {
                        double num126 = Conversion.Val(dim4);
                        // Only dim4 2321, 2573 or 2574 reaches the project tests. Any other dim4
                        // goes to the else at the end of the block.
                        if (num126 == 2321.0 || num126 >= 2573.0 && num126 <= 2574.0)
                        {
                            // The project range test runs first. The range 421–791 leaves out
                            // projects 701–708 and 710–712, so those reach their own branches
                            // below, as do 801–803, the 900s and projects outside these ranges.
                            double num127 = Conversion.Val(dim3);
                            // For example, project 600 gives Project here. Project 795 is not in
                            // any listed range, so it goes on to the project-specific branches.
                            if (num127 == 331.0 || num127 == 334.0 || num127 >= 421.0 && num127 <= 700.0 || num127 == 709.0 || num127 >= 713.0 && num127 <= 791.0 || num127 == 794.0 || num127 >= 796.0 && num127 <= 799.0)
                                boldCode_JobClass = "Job Class with Project";
                            else if (Conversion.Val(dim3) == 701.0)
                            {
                                // Each project branch re-reads dim4, which the outer test has
                                // already limited to 2321, 2573 or 2574. For project 701, dim4
                                // 2573 returns "", while 2321 or 2574 gets the Function label.
                                double num128 = Conversion.Val(dim4);
                                if (num128 == 2620.0 || num128 == 2573.0 || num128 == 3140.0 || num128 == 3160.0 || num128 >= 4600.0 && num128 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 702.0)
                            {
                                double num129 = Conversion.Val(dim4);
                                // For project 702, dim4 2573 returns "", while 2321 and 2574 get
                                // the Function label.
                                if (num129 == 2573.0 || num129 == 2620.0 || num129 == 2630.0 || num129 == 3140.0 || num129 == 3160.0 || num129 >= 4600.0 && num129 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 703.0)
                            {
                                double num130 = Conversion.Val(dim4);
                                // For project 703, dim4 2573 returns "", while 2321 and 2574 get
                                // the Function label.
                                if (num130 == 2520.0 || num130 == 2530.0 || num130 == 2573.0 || num130 == 3140.0 || num130 == 3160.0 || num130 >= 4600.0 && num130 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 704.0)
                            {
                                double num131 = Conversion.Val(dim4);
                                if (num131 == 2573.0 || num131 == 2620.0 || num131 == 3140.0 || num131 == 3160.0 || num131 >= 4600.0 && num131 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 705.0)
                            {
                                double num132 = Conversion.Val(dim4);
                                // For project 705, both 2573 and 2574 are listed and return "".
                                // Dim4 2321 gets the Function label.
                                if (num132 == 2573.0 || num132 == 2574.0 || num132 == 2620.0 || num132 == 3140.0 || num132 == 3160.0 || num132 >= 4600.0 && num132 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 706.0)
                            {
                                double num133 = Conversion.Val(dim4);
                                if (num133 == 2573.0 || num133 == 2620.0 || num133 == 3140.0 || num133 == 3160.0 || num133 >= 4600.0 && num133 <= 4699.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 707.0)
                            {
                                double num134 = Conversion.Val(dim4);
                                // For project 707, dim4 2573 or 2574 returns "" and 2321 gets the
                                // Function label. This list has no 4600–4699 range, unlike 701 to
                                // 706.
                                if (num134 == 2573.0 || num134 == 2574.0 || num134 == 2620.0 || num134 == 2630.0 || num134 == 2640.0 || num134 == 2740.0 || num134 == 3140.0 || num134 == 3160.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 708.0)
                            {
                                double num135 = Conversion.Val(dim4);
                                // Project 708 treats 2573 and 2574 as passing and 2321 as the
                                // Function label.
                                if (num135 == 2573.0 || num135 == 2574.0 || num135 == 2620.0 || num135 == 3140.0 || num135 == 3160.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 710.0)
                            {
                                double num136 = Conversion.Val(dim4);
                                // For project 710, dim4 2573 returns "" and 2574 gets the Function
                                // label, because 2574 falls outside both 4600–4799 ranges.
                                if (num136 == 2573.0 || num136 == 2620.0 || num136 == 3140.0 || num136 == 3160.0 || num136 >= 4600.0 && num136 <= 4699.0 || num136 >= 4700.0 && num136 <= 4799.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 711.0)
                            {
                                double num137 = Conversion.Val(dim4);
                                // For project 711, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num137 == 2530.0 || num137 == 2573.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 712.0)
                            {
                                double num138 = Conversion.Val(dim4);
                                // For project 712, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num138 == 2573.0 || num138 == 2650.0 || num138 == 2740.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 801.0)
                            {
                                double num139 = Conversion.Val(dim4);
                                // Projects 801, 802 and 803 each list both 2573 and 2574, so under
                                // them only dim4 2321 gets the Function label.
                                if (num139 == 2573.0 || num139 == 2574.0 || num139 == 2720.0 || num139 == 3190.0 || num139 == 3300.0 || num139 == 7800.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 802.0)
                            {
                                double num140 = Conversion.Val(dim4);
                                if (num140 == 2520.0 || num140 == 2573.0 || num140 == 2574.0 || num140 == 2620.0 || num140 == 2720.0 || num140 == 3130.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 803.0)
                            {
                                double num141 = Conversion.Val(dim4);
                                if (num141 == 2573.0 || num141 == 2574.0 || num141 == 2720.0 || num141 == 3190.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 901.0)
                            {
                                double num142 = Conversion.Val(dim4);
                                // For project 901, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num142 == 2573.0 || num142 == 2620.0 || num142 == 4300.0 || num142 >= 4600.0 && num142 <= 4699.0 || num142 >= 4700.0 && num142 <= 4799.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 902.0)
                            {
                                double num143 = Conversion.Val(dim4);
                                // For project 902, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num143 == 2520.0 || num143 == 2573.0 || num143 == 3130.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 905.0)
                            {
                                double num144 = Conversion.Val(dim4);
                                // For project 905, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num144 == 2573.0 || num144 == 2574.0 || num144 == 2630.0 || num144 == 7800.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 907.0)
                            {
                                double num145 = Conversion.Val(dim4);
                                // For project 907, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num145 == 2573.0 || num145 == 2640.0 || num145 == 2740.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 951.0)
                            {
                                double num146 = Conversion.Val(dim4);
                                // For project 951, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num146 == 2199.0 || num146 == 2573.0 || num146 == 2574.0 || num146 == 2670.0 || num146 == 2730.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 952.0)
                            {
                                double num147 = Conversion.Val(dim4);
                                // For project 952, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num147 == 2573.0 || num147 == 3300.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 953.0)
                            {
                                double num148 = Conversion.Val(dim4);
                                // For project 953, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num148 == 2199.0 || num148 == 2573.0 || num148 == 2574.0 || num148 == 3120.0 || num148 == 3130.0 || num148 == 3160.0 || num148 == 3180.0 || num148 == 3300.0 || num148 == 7800.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 954.0)
                            {
                                double num149 = Conversion.Val(dim4);
                                // For project 954, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num149 == 2573.0 || num149 == 2574.0 || num149 == 2620.0 || num149 == 3140.0 || num149 == 3300.0 || num149 == 7800.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 955.0)
                            {
                                double num150 = Conversion.Val(dim4);
                                // The list for project 955 holds 3120, 3150 and 3180. So dim4
                                // 2321, 2573 and 2574 each get the Function label under it.
                                if (num150 == 3120.0 || num150 == 3150.0 || num150 == 3180.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 957.0)
                            {
                                double num151 = Conversion.Val(dim4);
                                // For project 957, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num151 == 2573.0 || num151 == 2574.0 || num151 == 2620.0 || num151 == 2670.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 958.0)
                            {
                                double num152 = Conversion.Val(dim4);
                                // The list for project 958 holds 3120, 3180 and 3300. So dim4
                                // 2321, 2573 and 2574 each get the Function label under it.
                                if (num152 == 3120.0 || num152 == 3180.0 || num152 == 3300.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 959.0)
                            {
                                double num153 = Conversion.Val(dim4);
                                // For project 959, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num153 == 2573.0 || num153 == 2574.0 || num153 == 2660.0 || num153 == 2670.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 961.0)
                            {
                                double num154 = Conversion.Val(dim4);
                                // For project 961, dim4 2573 or 2574 returns "", and 2321 gets the
                                // Function label.
                                if (num154 == 2573.0 || num154 == 2574.0 || num154 == 2660.0 || num154 == 3190.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 962.0)
                            {
                                double num155 = Conversion.Val(dim4);
                                // For project 962, dim4 2573 returns "", while 2321 or 2574 gets
                                // the Function label.
                                if (num155 == 2573.0 || num155 == 3300.0 || num155 == 7800.0)
                                    break;
                                boldCode_JobClass = "Job Class with Function";
                                break;
                            }
                            else if (Conversion.Val(dim3) == 963.0)
                            {
                                double num156 = Conversion.Val(dim3);
                                if (num156 == 0.0 || num156 == 456.0)
                                {
                                    if (Conversion.Val(dim4) == 1000.0)
                                        break;
                                    boldCode_JobClass = "Job Class with Function";
                                    break;
                                }
                                boldCode_JobClass = "Job Class with Project";
                                break;
                            }
                            else
                            {
                                // Project 964 is the last specific value. Any other dim3 that
                                // missed the project ranges, such as 795, 800 or 960, leaves here
                                // with "".
                                if (Conversion.Val(dim3) != 964.0)
                                    break;
                                double num157 = Conversion.Val(dim4);
                                // For project 964, dim4 2573 keeps "". Of the values the outer
                                // test lets through, 2321 and 2574 fall outside 2573, 2600–2699
                                // and 3120, so they get the Function label.
                                if (num157 != 2573.0 && (num157 < 2600.0 || num157 > 2699.0) && num157 != 3120.0)
                                {
                                    boldCode_JobClass = "Job Class with Function";
                                    break;
                                }
                                break;
                            }
                        }
                        else
                        {
                            // A dim4 outside 2321, 2573 and 2574 takes this else and gets the
                            // Function label without any project test. So project 500 with dim4
                            // 2410 still returns Function.
                            boldCode_JobClass = "Job Class with Function";
                            break;
                        }
                    }
                    // Every if-block in the default chain ends in its own break, so this break is
                    // reached only when dim8 matched none of the tested values. The result stays
                    // "".
                    break;
            }
            // Callers receive either "" or one of seven labels: "Job Class with" followed by
            // Object, Function, Project, Fund, Program, Site or Subject.
            return boldCode_JobClass;
        }
    }
}
