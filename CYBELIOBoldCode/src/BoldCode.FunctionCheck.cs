/*
 * Checks a set of nine string codes and a year against fixed rule tables and returns a short
 * message naming the first rule broken. It returns an empty string when no rule applies. One
 * private method does all the work as an ordered cascade: a year gate, a block for dim4 equal to
 * 1000, then several separate switch statements and range checks keyed on the numeric value of
 * dim4. Each test returns as soon as it fails. Codes are compared sometimes as numbers through
 * Conversion.Val and sometimes as exact strings, so the text form of an input, such as leading
 * zeros or padding, can change the outcome.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace CYBELIO.BoldCode
{
	public partial class BoldCode
	{

		/// <summary>
		/// Returns the message for the first failing rule, so the order of the blocks matters: a
		/// record that fails an earlier test never reaches later ones. Conversion.Val reads the
		/// leading number in a string and gives 0 for an empty string, so "000" and "" both count
		/// as zero in numeric tests.
		/// </summary>
		private string EditCheck_Function(string dim1, string dim2, string dim3, string dim4, string dim5, string dim6, string dim7, string dim8, string dim9, int FYear)
		{
			// Empty means valid. Every branch below either returns a message or falls through to
			// the final return of this unchanged empty string.
			string EditCheck_Function = "";
			// Years before 2014 skip every rule, so FYear 2013 returns an empty string whatever
			// the codes are.
			if (FYear < 2014)
			{
				return EditCheck_Function;
			}
			// Applies to every positive dim4, not only 1000, so dim4 2112 with dim5 "000" or ""
			// stops here. After this line, any record with a positive dim4 has a nonzero numeric
			// dim5. The single & evaluates both sides but gives the same result as &&.
			if (Conversion.Val(dim4) > 0 & Conversion.Val(dim5) == 0)
			{
				EditCheck_Function = "Function with Object";
				return EditCheck_Function;
			}
			// No later switch or range test matches 1000, so a record that passes this block
			// returns an empty string.
			if (Conversion.Val(dim4) == 1000)
			{
				// Numeric test, so "000", "0" or an empty dim6 all return the Program message.
				if (Conversion.Val(dim6) == 0)
				{
					EditCheck_Function = "Function with Program";
					return EditCheck_Function;
				}
				// Applies only from 2018 onward. dim9 is compared numerically here, so "50" and
				// "050" both match, unlike the exact-string "050" tests further down. Example:
				// FYear 2018, dim9 "050" and dim6 "441" passes on, while dim6 "440" returns the
				// Site message.
				if (FYear >= 2018 && Conversion.Val(dim9) == 50 && Conversion.Val(dim6) != 441 && Conversion.Val(dim6) != 442 && Conversion.Val(dim6) != 495 && Conversion.Val(dim6) != 510 && Conversion.Val(dim6) != 511 && Conversion.Val(dim6) != 512 && Conversion.Val(dim6) != 519)
				{
					EditCheck_Function = "Function with Site";
					return EditCheck_Function;
				}
				// Listed dim5 values are rejected outright when dim4 is 1000. The | operator
				// evaluates every comparison before deciding.
				if (Conversion.Val(dim5) == 341 | Conversion.Val(dim5) == 433 | Conversion.Val(dim5) == 434 | Conversion.Val(dim5) == 435 | Conversion.Val(dim5) == 437 | Conversion.Val(dim5) == 438 | Conversion.Val(dim5) == 442 | Conversion.Val(dim5) == 443 | Conversion.Val(dim5) == 525 | Conversion.Val(dim5) == 624 | Conversion.Val(dim5) == 627 | Conversion.Val(dim5) == 739 | Conversion.Val(dim5) == 834 | Conversion.Val(dim5) == 880)
				{
					EditCheck_Function = "Function with Object";
					return EditCheck_Function;
				}
				// CompareString with false uses binary comparison, so dim8 must be exactly "214".
				// dim5 and dim7 are tested numerically, so dim7 "0000" and "" both count as zero.
				if (Conversion.Val(dim5) == 110 && Operators.CompareString(dim8, "214", false) == 0 && Conversion.Val(dim7) == 0)
				{
					EditCheck_Function = "Function with Subject";
					return EditCheck_Function;
				}
				// && binds tighter than ||, so this reads as dim5 in 100–129 or in 150–299, both
				// inclusive. Values from 130 to 149 skip the two checks below.
				if (Conversion.Val(dim5) >= 100 && Conversion.Val(dim5) <= 129 || Conversion.Val(dim5) >= 150 && Conversion.Val(dim5) <= 299)
				{
					// Returns Site when dim9 is exactly "050" and dim6 lies outside all three
					// inclusive ranges. For example, dim6 "495" passes and "500" fails.
					if (!(Conversion.Val(dim6) >= 441 && Conversion.Val(dim6) <= 442 || Conversion.Val(dim6) >= 490 && Conversion.Val(dim6) <= 499 || Conversion.Val(dim6) >= 511 && Conversion.Val(dim6) <= 590) && dim9 == "050")
					{
						EditCheck_Function = "Function with Site";
						return EditCheck_Function;
					}
					// Reached with dim9 "050" only when dim6 fell inside one of those ranges. In
					// that case dim8 must be one of the listed values.
					if (dim9 == "050")
					{
						// Switching on a double: constant cases compare by value and the when
						// clause accepts any number from 413 to 415 inclusive, so dim8 "0413" is
						// accepted as 413.
						switch (Conversion.Val(dim8))
						{
							case 213:
							case 214:
							case 328:
							case 346:
							case 406:
							case 409:
							case var jobCode when 413 <= jobCode && jobCode <= 415:
							case 963:
								break;
							default:
								EditCheck_Function = "Function with Site";
								return EditCheck_Function;
						}
					}
				}
			}

			// Each case keys on the numeric value of dim4. Most cases compare dim8 as an exact
			// string against an allow list, so "214" passes but "0214" or " 214" falls to default
			// and returns the Job Class message.
			switch (Conversion.Val(dim4))
			{
				case 2112:
					// For 2112 only dim5 from 100 to 199 is checked against the dim8 list. Other
					// dim5 values pass this case.
					if (Conversion.Val(dim5) >= 100 && Conversion.Val(dim5) <= 199)
					{
						switch (dim8)
						{
							case "000":
							case "109":
							case "110":
							case "214":
							case "304":
							case "308":
							case "348":
							case "356":
							case "604":
							case "609":
							case "614":
							case "615":
								break;
							default:
								EditCheck_Function = "Function with Job Class";
								return EditCheck_Function;
						}
					}
					break;
				case 2113:
					switch (dim8)
					{
						case "000":
						case "109":
						case "214":
						case "217":
						case "313":
						case "322":
						case "352":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2120:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "202":
						case "203":
						case "214":
						case "323":
						case "348":
						case "401":
						case "404":
						case "609":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2132:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "214":
						case "217":
						case "328":
						case "333":
						case "339":
						case "347":
						case "360":
						case "409":
						case "507":
						case "609":
						case "614":
						case "615":
						case "965":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				// dim6 must be exactly the string "239" here, whereas cases 2140 and 2152 test
				// dim6 numerically.
				case 2135:
					if (dim6 != "239")
					{
						EditCheck_Function = "Function with Program";
						return EditCheck_Function;
					}
					switch (dim8)
					{
						case "000":
						case "214":
						case "334":
						case "416":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2140:
					// The Program rule comes before the dim8 list, so a record failing both gets
					// the Program message.
					switch (Conversion.Val(dim6))
					{
						case 239:
						case var programCode when 430 <= programCode && programCode <= 434:
						case 437:
						case 438:
						case 497:
						case 499:
						case 789:
							break;
						default:
							EditCheck_Function = "Function with Program";
							return EditCheck_Function;
					}
					switch (dim8)
					{
						case "000":
						case "110":
						case "205":
						case "214":
						case "343":
						case "412":
						case "510":
						case "609":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2152:
					switch (Conversion.Val(dim6))
					{
						case 239:
						case var programCode when 431 <= programCode && programCode <= 434:
							break;
						default:
							EditCheck_Function = "Function with Program";
							return EditCheck_Function;
					}
					switch (dim8)
					{
						case "000":
						case "110":
						case "214":
						case "215":
						case "216":
						case "351":
						case "353":
						case "512":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2153:
					if (dim6 != "239")
					{
						EditCheck_Function = "Function with Program";
						return EditCheck_Function;
					}
					switch (dim8)
					{
						case "000":
						case "214":
						case "309":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2170:
					switch (dim8)
					{
						case "000":
						case "214":
						case "338":
						case "417":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				// Rejected unconditionally, without reading any other code.
				case 2192:
					EditCheck_Function = "Invalid Function, Riverton Only.";
					return EditCheck_Function;
				case 2194:
					switch (dim8)
					{
						case "000":
						case "110":
						case "214":
						case "322":
						case "328":
						case "330":
						case "405":
						case "415":
						case "609":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2212:
					switch (dim8)
					{
						case "000":
						case "101":
						case "107":
						case "108":
						case "109":
						case "110":
						case "204":
						case "210":
						case "211":
						case "212":
						case "214":
						case "305":
						case "354":
						case "609":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2220:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "206":
						case "214":
						case "410":
						case "411":
						case "508":
						case "609":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2230:
					switch (dim8)
					{
						case "000":
						case "109":
						case "214":
						case "315":
						case "324":
						case "332":
						case "406":
						case "502":
						case "603":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2240:
					switch (dim8)
					{
						case "000":
						case "108":
						case "214":
						case "321":
						case "409":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2312:
					// Cases 2312, 2313, 2321 and 2511 share this test: dim5 from 361 to 365 needs
					// a dim8 whose numeric value is not zero, so "000" or "" fails.
					if (Conversion.Val(dim5) >= 361 && Conversion.Val(dim5) <= 365 && Conversion.Val(dim8) == 0)
					{
						EditCheck_Function = "Function requires job code";
						return EditCheck_Function;
					}
					break;
				case 2313:
					// Exact string test: "320" returns Object but "0320" does not.
					if (dim5 == "320")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					if (Conversion.Val(dim5) >= 361 && Conversion.Val(dim5) <= 365 && Conversion.Val(dim8) == 0)
					{
						EditCheck_Function = "Function requires job code";
						return EditCheck_Function;
					}
					break;
				case 2317:
					// Strings.Left takes the first two characters, so any dim5 starting with "33",
					// such as "331", returns Object.
					if (Strings.Left(dim5, 2) == "33")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 2318:
					// dim3 with numeric value 0 (including "000" and "") or 795 passes. Anything
					// else returns Project.
					switch (Conversion.Val(dim3))
					{
						case 0:
						case 795:
							break;
						default:
							EditCheck_Function = "Function with Project";
							return EditCheck_Function;
					}
					break;
				case 2321:
					// dim3 591 is allowed only with dim5 exactly "525". The range test further
					// down leaves out 590 and 591, so such a record is not caught there.
					if (Conversion.Val(dim3) == 591 && dim5 != "525")
					{
						EditCheck_Function = "Function with Project";
						return EditCheck_Function;
					}
					if (Conversion.Val(dim5) >= 361 && Conversion.Val(dim5) <= 365 && Conversion.Val(dim8) == 0)
					{
						EditCheck_Function = "Function requires Job code";
						return EditCheck_Function;
					}
					// From here 2321 checks in a fixed order: dim6 list, dim8 list, job code for
					// dim5 100–299, dim3 ranges, then a dim5 prefix. The first failure decides the
					// message.
					switch (dim6)
					{
						case "000":
						case "251":
						case "426":
						case "800":
						case "900":
							break;
						default:
							EditCheck_Function = "Function with Program";
							return EditCheck_Function;
					}
					// Unlike the other dim8 lists, this one returns "Function with Job" rather
					// than "Function with Job Class".
					switch (dim8)
					{
						case "000":
						case "101":
						case "106":
						case "107":
						case "115":
						case "214":
						case "609":
						case "612":
						case "613":
						case "690":
							break;
						default:
							EditCheck_Function = "Function with Job";
							return EditCheck_Function;
					}
					// dim8 has already passed the list, so a numeric value of zero here means dim8
					// was "000". Example: dim5 "150" with dim8 "000" returns the requires-code
					// message.
					if (Conversion.Val(dim5) >= 100 && Conversion.Val(dim5) <= 299 && Conversion.Val(dim8) == 0)
					{
						EditCheck_Function = "Function requires Job code";
						return EditCheck_Function;
					}
					// Inclusive ranges 421–589, 592–713 and 731–791, plus the single value 799.
					// For example, dim3 "600" returns Project while "720" passes.
					if (Conversion.Val(dim3) >= 421 && Conversion.Val(dim3) <= 589 || Conversion.Val(dim3) >= 592 && Conversion.Val(dim3) <= 713 || Conversion.Val(dim3) >= 731 && Conversion.Val(dim3) <= 791 || Conversion.Val(dim3) == 799)
					{
						EditCheck_Function = "Function with Project";
						return EditCheck_Function;
					}
					if (Strings.Left(dim5, 2) == "33")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 2410:
					// Exact strings: dim9 "50" without the leading zero does not trigger this
					// rule.
					if (dim9 == "050" && dim6 != "495")
					{
						EditCheck_Function = "Function with Site";
						return EditCheck_Function;
					}
					break;
				case 2420:
				case 2430:
				case 2440:
					EditCheck_Function = "Invalid Function, Riverton Only";
					return EditCheck_Function;
				case 2511:
					if (Conversion.Val(dim5) >= 361 && Conversion.Val(dim5) <= 365 && Conversion.Val(dim8) == 0)
					{
						EditCheck_Function = "Function requires Job code";
						return EditCheck_Function;
					}
					break;
				case 2518:
					// Any dim5 other than the exact string "870" is rejected.
					if (dim5 != "870")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 2573:
					// There is no default, so dim8 values outside the five listed pass this case.
					// "213" always fails, and the four others fail only when dim5 is "110" and
					// dim7 is exactly "0000".
					switch (dim8)
					{
						case "210":
						case "214":
						case "413":
						case "414":
							if (dim5 == "110" && dim7 == "0000" && Conversions.ToDouble(Strings.Left(dim5, 1)) != 5)
							{
								EditCheck_Function = "Function with Subject";
								return EditCheck_Function;
							}
							break;
						case "213":
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2580:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "214":
						case "314":
						case "315":
						case "324":
						case "332":
						case "406":
						case "502":
						case "513":
						case "603":
						case "604":
						case "615":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2660:
					switch (dim8)
					{
						case "000":
						case "109":
						case "316":
						case "409":
						case "513":
						case "605":
						case "607":
						case "615":
						case "959":
						case "961":
						case "964":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2670:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "409":
						case "506":
						case "607":
						case "951":
						case "957":
						case "959":
						case "964":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2720:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "513":
						case "605":
						case "609":
						case "615":
						case "801":
						case "802":
						case "803":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				case 2730:
					switch (dim8)
					{
						case "000":
						case "951":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				// C# tries these cases in order, so 2720 and 2730 take their own cases above and
				// never reach this check. Other values from 2700 to 2799 are rejected only if dim5
				// is in the list below, which has no default.
				case var functionCode when 2700 <= functionCode && functionCode <= 2799:
					switch (Conversion.Val(dim5))
					{
						case 441:
						case 443:
						case 444:
						case 490:
						case 550:
						case 580:
						case 599:
						case 614:
						case 617:
						case 641:
						case 648:
						case 651:
						case 655:
						case 656:
						case 657:
						case 682:
						case 731:
						case 736:
						case 850:
						case 890:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
			}

			// Applies to all of 3100–3199 before the switch below: unless dim6 is exactly "700",
			// dim3 must be "456", "553" or "691". Example: dim4 3120, dim6 "239" and dim3 "000"
			// returns the Program message without reaching the dim8 list.
			if (Conversion.Val(dim4) >= 3100 && Conversion.Val(dim4) <= 3199 && dim6 != "700")
			{
				switch (dim3)
				{
					case "456":
					case "553":
					case "691":
						break;
					default:
						EditCheck_Function = "Function with Program";
						return EditCheck_Function;
				}
			}

			switch (Conversion.Val(dim4))
			{
				case 3110:
					// Example: dim3 "761" starts with "76" and returns Project. When dim6 is not
					// "700", the earlier block already limited dim3 to values this test never
					// matches.
					if (dim3 == "385" | dim3 == "791" | Strings.Left(dim3, 2) == "76")
					{
						EditCheck_Function = "Function with Project";
						return EditCheck_Function;
					}
					break;
				case 3120:
					switch (dim8)
					{
						case "000":
						case "109":
						case "110":
						case "214":
						case "319":
						case "511":
						case "513":
						case "602":
						case "609":
						case "612":
						case "614":
						case "615":
						case "953":
						case "955":
						case "958":
						case "964":
							break;
						default:
							EditCheck_Function = "Function with Job Class";
							return EditCheck_Function;
					}
					break;
				// Combined with the block above, 3155 passes only when dim6 is "700" and dim3 is
				// exactly "000".
				case 3155:
					if (dim3 != "000")
					{
						EditCheck_Function = "Function with Project";
						return EditCheck_Function;
					}
					break;
				case 3200:
					switch (dim5)
					{
						case "660":
						case "670":
						case "982":
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 3300:
					// Only dim3 "790" is tied to dim8, which must then be exactly "405".
					if (dim3 == "790" && dim8 != "405")
					{
						EditCheck_Function = "Function with Job Class";
						return EditCheck_Function;
					}
					break;
			}

			switch (Conversion.Val(dim4))
			{
				// The object list is checked first, then the fund: dim5 must be 440–449, 710 or
				// 834, and dim2 must be 21 or 30–39. All tests are numeric and ranges are
				// inclusive.
				case 4200:
					switch (Conversion.Val(dim5))
					{
						case var objectCode when 440 <= objectCode && objectCode <= 449:
						case 710:
						case 834:
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					switch (Conversion.Val(dim2))
					{
						case 21:
						case var fundCode when 30 <= fundCode && fundCode <= 39:
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					break;
				case 4620:
					switch (Conversion.Val(dim5))
					{
						case 331:
						case 336:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 5100:
					switch (Conversion.Val(dim2))
					{
						case 21:
						case 41:
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					switch (dim5)
					{
						case "810":
						case "820":
						case "831":
						case "832":
						case "920":
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 5200:
					switch (dim5)
					{
						case "930":
						case "950":
						case "960":
						case "970":
						case "981":
						case "982":
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 5300:
					switch (Conversion.Val(dim5))
					{
						case 290:
						case 960:
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 5400:
					switch (Conversion.Val(dim2))
					{
						case 11:
						case 12:
						case 21:
						case 22:
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					switch (Conversion.Val(dim5))
					{
						case 642:
						case 970:
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					// Both parts run because of |. dim9 must read as at least 50 and be at least
					// three characters long, so "049" and "50" fail while "050" and "100" pass.
					if (Conversion.Val(dim9) < 50 | Strings.Len(dim9) < 3)
					{
						EditCheck_Function = "Function with Site";
						return EditCheck_Function;
					}
					break;
				case 5500:
					switch (Conversion.Val(dim2))
					{
						case 11:
						case 12:
						case 22:
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					if (Conversion.Val(dim9) < 50 | Strings.Len(dim9) < 3)
					{
						EditCheck_Function = "Function with Site";
						return EditCheck_Function;
					}
					break;
				case 5600:
					switch (Conversion.Val(dim5))
					{
						case 930:
						case 960:
							break;
						default:
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 5700:
					if (dim5 != "990")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 5800:
					if (dim5 != "970")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 5900:
					if (dim2 != "88")
					{
						EditCheck_Function = "Function with Fund";
						return EditCheck_Function;
					}
					break;
			}

			// Runs before the switch below, so 7710 to 7740 there only see a dim5 that does not
			// start with "1" or "2". The test reads the first character, so " 150" with a leading
			// space is not caught.
			if (Conversion.Val(dim4) >= 7700 && Conversion.Val(dim4) <= 7799)
			{
				switch (Strings.Left(dim5, 1))
				{
					case "1":
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					case "2":
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
				}
			}

			// For 7400 dim2 is tested numerically, but for 7500 to 7800 dim2 must match the exact
			// text, so "084" fails where "84" passes.
			switch (Conversion.Val(dim4))
			{
				case 7400:
					switch (Conversion.Val(dim2))
					{
						case 83:
						case 87:
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					switch (Strings.Left(dim5, 1))
					{
						case "1":
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
						case "2":
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 7500:
					if (dim2 != "84")
					{
						EditCheck_Function = "Function with Fund";
						return EditCheck_Function;
					}
					// For 7500 only a leading "1" is rejected, so a dim5 starting with "2" passes,
					// unlike 7400, 7600 and 7800.
					if (Strings.Left(dim5, 1) == "1")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 7600:
					if (dim2 != "82")
					{
						EditCheck_Function = "Function with Fund";
						return EditCheck_Function;
					}
					switch (Strings.Left(dim5, 1))
					{
						case "1":
						case "2":
							EditCheck_Function = "Function with Object";
							return EditCheck_Function;
					}
					break;
				case 7710:
				case 7720:
					switch (dim2)
					{
						case "82":
						case "85":
							break;
						default:
							EditCheck_Function = "Function with Fund";
							return EditCheck_Function;
					}
					break;
				case 7730:
				case 7740:
					if (dim2 != "85")
					{
						EditCheck_Function = "Function with Fund";
						return EditCheck_Function;
					}
					// Here dim8 "000" is rejected, the reverse of the earlier allow lists where
					// "000" is accepted.
					if (dim8 == "000")
					{
						EditCheck_Function = "Function with Job Class";
						return EditCheck_Function;
					}
					break;
				case 7800:
					if (dim2 != "82")
					{
						EditCheck_Function = "Function with Fund";
						return EditCheck_Function;
					}
					// Objects starting with "1" or "2" are rejected here.
					if (Strings.Left(dim5, 1) == "1" | Strings.Left(dim5, 1) == "2")
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					break;
				case 8100:
					// dim5 must read as 890, and dim3 must then be nonzero and not 800, so dim3 ""
					// or "000" returns Project.
					if (Conversion.Val(dim5) != 890)
					{
						EditCheck_Function = "Function with Object";
						return EditCheck_Function;
					}
					switch (Conversion.Val(dim3))
					{
						case 0:
						case 800:
							EditCheck_Function = "Function with Project";
							return EditCheck_Function;
					}
					break;
			}

			// Reached only when no rule fired, and returns the empty string set at the start.
			return EditCheck_Function;
		}
	}
}
