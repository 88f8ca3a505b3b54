/*
 * Defines the data shapes for employee records, payroll import rows, deletion checks and an equal
 * employment opportunity report, all nested inside one container class. The report part builds two
 * lists of SQL WHERE-clause fragments. One is a job list: each entry pairs a job class test and a
 * site test with a full-time or part-time test, and some add a new-hire subquery tied to the prior
 * fiscal year. The other is a list of sex and race tests. Every non-empty fragment begins with
 * "and", so a caller can append one job entry's fragments and one demographic fragment after an
 * existing condition. The other classes are property bags whose only logic sits in computed
 * properties: a deletion gate with its explanation text, a dashed SSN, a summed experience total
 * and display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// Has no members of its own; it only scopes the nested model types so they are referenced as
    /// EmployeeInformationModels.X.
    /// </summary>
    public class EmployeeInformationModels
    {
        /// <summary>
        /// Produces the two fragment lists for the equal employment opportunity report. It holds no
        /// state, so each call builds fresh lists that the caller may change freely.
        /// </summary>
        public class EqualEmploymentOpportunityJobs
        {
            /// <summary>
            /// Describes one report row as four SQL fragments plus a flag. An empty fragment adds
            /// no restriction. The fragments name the aliases act and er and the column
            /// EMBY_FullTime_YN, so the query they are appended to must expose those names.
            /// </summary>
            public class EqualEmploymentOpportunityFilterJob
            {
                public string JobName { get; set; }
                /// <summary>
                /// Restricts act.DMV8_number to a set of codes, written either as an "and (... or
                /// ...)" inclusion or an "and not(...)" exclusion.
                /// </summary>
                public string JobClassFilter { get; set; }
                /// <summary>
                /// Narrows rows by the integer value of act.DMV9_number. Only the three
                /// classroom-teacher entries set it.
                /// </summary>
                public string SiteFilter { get; set; }
                /// <summary>
                /// Holds either " and EMBY_FullTime_YN = 1 " or " and EMBY_FullTime_YN = 0 ". A row
                /// whose column holds any other value, or NULL, matches neither the full-time
                /// entries nor the part-time entries.
                /// </summary>
                public string FullTime { get; set; }
                /// <summary>
                /// Holds either an empty string or a "not in" subquery that removes employees who
                /// had payroll authorizations in the previous fiscal year.
                /// </summary>
                public string NewHire { get; set; }
                /// <summary>
                /// Marks an entry that is still built and returned. The list itself never filters
                /// it out, so any skipping has to happen in the code that reads the list.
                /// </summary>
                public bool NotUsed { get; set; }
            }

            /// <summary>
            /// Pairs a display label with a fragment that tests empl_sex and empl_race_new. The
            /// fragment is written without a table alias.
            /// </summary>
            public class EthnicityFilter
            {
                public string FilterName { get; set; }
                public string Filter { get; set; }
            }

            /// <summary>
            /// Returns fifteen filters in a fixed order: two Hispanic or Latino entries (male, then
            /// female), six male entries, six female entries and one unfiltered total. Within one
            /// sex, the first entry and the five single-code entries match distinct empl_race_new
            /// values, and the "Two or More Races" entry matches everything those six do not. So
            /// each row with empl_sex 'M' or 'F' and a non-NULL race value falls in exactly one
            /// bucket of its sex. Rows with another sex value appear only in the total.
            /// </summary>
            public List<EthnicityFilter> GenerateGenderEthnicityFilter()
            {
                List<EthnicityFilter> filters = new List<EthnicityFilter>();

                // Matches any of four empl_race_new codes. The same four codes appear in the
                // female entry and inside both "Two or More Races" exclusions, so a change to one
                // copy has to be made to all of them.
                filters.Add(new EthnicityFilter
                { FilterName = "Hispanic or Latino Males", Filter = " and(empl_sex = 'M' and(empl_race_new = '100000' or empl_race_new = '100001' or empl_race_new = '101000'  or empl_race_new = '110100'))" });
                filters.Add(new EthnicityFilter
                { FilterName = "Hispanic or Latino Females", Filter = " and (empl_sex = 'F' and (empl_race_new = '100000' or empl_race_new = '100001' or empl_race_new = '101000'  or empl_race_new = '110100'))" });

                // Each single-race entry compares against one code. The five codes used here are
                // repeated in the female entries and in the "Two or More Races" exclusions.
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino White Males", Filter = " and (empl_sex = 'M' and empl_race_new = '000001')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Black or African American Males", Filter = " and (empl_sex = 'M' and empl_race_new = '000100')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Asian Males", Filter = " and (empl_sex = 'M' and empl_race_new = '001000')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Native Hawaiian or Other Pacific Islander Males", Filter = " and (empl_sex = 'M' and empl_race_new = '000010')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino American Indian or Alaska Native Males", Filter = " and (empl_sex = 'M' and empl_race_new = '010000')" });
                // Uses not(...) over the nine codes listed above to catch every other value. Under
                // SQL three-valued logic, a NULL empl_race_new makes the whole test unknown, so
                // such a row matches no male bucket and is counted only by the total.
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Two or More Races Males", Filter = " and (empl_sex = 'M' and not(empl_race_new = '100000' or empl_race_new = '100001' or empl_race_new = '101000'  or empl_race_new = '110100' or empl_race_new = '000001' or empl_race_new = '000100' or empl_race_new = '001000' or empl_race_new = '000010' or empl_race_new = '010000'))" });

                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino White Females", Filter = " and (empl_sex = 'F' and empl_race_new = '000001')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Black or African American Females", Filter = " and (empl_sex = 'F' and empl_race_new = '000100')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Asian Females", Filter = " and (empl_sex = 'F' and empl_race_new = '001000')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Native Hawaiian or Other Pacific Islander Females", Filter = " and (empl_sex = 'F' and empl_race_new = '000010')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino American Indian or Alaska Native Females", Filter = " and (empl_sex = 'F' and empl_race_new = '010000')" });
                filters.Add(new EthnicityFilter
                { FilterName = "Not Hispanic or Latino Two or More Races Females", Filter = " and (empl_sex = 'F' and not(empl_race_new = '100000' or empl_race_new = '100001' or empl_race_new = '101000'  or empl_race_new = '110100' or empl_race_new = '000001' or empl_race_new = '000100' or empl_race_new = '001000' or empl_race_new = '000010' or empl_race_new = '010000'))" });

                // The empty Filter adds no condition, so this entry counts every row the rest of
                // the query keeps, whatever the sex or race value.
                filters.Add(new EthnicityFilter
                { FilterName = "Total all ethnicities/Genders", Filter = "" });

                return filters;
            }

            /// <summary>
            /// Builds 28 job entries in a fixed order: 19 full-time rows ending with "Full Time
            /// Total", 3 part-time rows ending with "Part Time Total", and 6 full-time new-hire
            /// rows ending with "Full Time New Hire Total". The year parameter is used only in the
            /// new-hire subqueries, as year - 1. For example, a year of 7 yields
            /// "pg.PRGP_Fiscal_Year = 6". Because the value is an int concatenated into the text,
            /// it always renders as digits.
            /// </summary>
            public List<EqualEmploymentOpportunityFilterJob> GenerateJobParameters(int year)
            {
                List<EqualEmploymentOpportunityFilterJob> jobs = new List<EqualEmploymentOpportunityFilterJob>();

                // The FullTime fragment carries leading and trailing spaces while JobClassFilter
                // starts directly with "and". A caller that concatenates the fragments with no
                // separator therefore depends on whatever comes before JobClassFilter ending in
                // whitespace.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Official/Administrators/Managers",
                    JobClassFilter = "and (act.DMV8_number = '106' or act.DMV8_number = '107' or act.DMV8_number = '109' or act.DMV8_number = '115' or act.DMV8_number = '110' or act.DMV8_number = '101' or act.DMV8_number = '104' or act.DMV8_number = '102' or act.DMV8_number = '103')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Principals",
                    JobClassFilter = "and (act.DMV8_number = '112')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // NotUsed is true here, unlike every other entry in the list. The entry is still
                // added, so it stays at index 2 and keeps the later entries at their positions.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Assistant Principals Teaching",
                    JobClassFilter = "and (act.DMV8_number = '112')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = true
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Assistant Principals Non Teaching",
                    JobClassFilter = "and (act.DMV8_number = '105')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Limits the shared teacher class codes to DMV9 values from 100 to 499 inclusive,
                // because both bounds are strict. A site of 100 or 499 is included, while 99 and
                // 500 are not.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Elementary Classroom Teachers",
                    JobClassFilter = "and (act.DMV8_number = '210' or act.DMV8_number = '213' or act.DMV8_number = '200')",
                    SiteFilter = "and (cast(act.DMV9_number as int) > 99 and cast(act.DMV9_number as int) < 500)",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Takes DMV9 values from 500 to 799 inclusive. This range touches the elementary
                // range at 499/500 without overlapping it.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Secondary Classroom Teachers",
                    JobClassFilter = "and (act.DMV8_number = '210' or act.DMV8_number = '213' or act.DMV8_number = '200')",
                    SiteFilter = "and (cast(act.DMV9_number as int) > 499 and cast(act.DMV9_number as int) < 800)",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Negates both earlier ranges, so it takes every other DMV9 value, for example 050
                // or 800. With the same class codes, the three teacher rows split teachers without
                // overlap.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Other Classroom Teachers",
                    JobClassFilter = "and (act.DMV8_number = '210' or act.DMV8_number = '213' or act.DMV8_number = '200')",
                    SiteFilter = "and not(cast(act.DMV9_number as int) > 499 and cast(act.DMV9_number as int) < 800) and not(cast(act.DMV9_number as int) > 99 and cast(act.DMV9_number as int) < 500)",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Guidance",
                    JobClassFilter = "and (act.DMV8_number = '203')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Psychological",
                    JobClassFilter = "and (act.DMV8_number = '343' or act.DMV8_number = '334' or act.DMV8_number = '352')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Librarian/Audio Visual Staff",
                    JobClassFilter = "and (act.DMV8_number = '206' or act.DMV8_number = '410' or act.DMV8_number = '411' or act.DMV8_number = '508')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Consultants/Supervisors of Instruction",
                    JobClassFilter = "and (act.DMV8_number = '211' or act.DMV8_number = '108')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // A code that appears more than once in an "or" list has no effect on the match;
                // the result is the same as listing it once.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Other Professional Staff",
                    JobClassFilter = "and (act.DMV8_number ='201' or act.DMV8_number ='202' or act.DMV8_number ='204' or act.DMV8_number ='205' or act.DMV8_number ='207' or act.DMV8_number ='208' or act.DMV8_number ='212' or act.DMV8_number ='214' or act.DMV8_number ='215' or act.DMV8_number ='216'  or act.DMV8_number ='217' or act.DMV8_number ='347' or act.DMV8_number ='303' or act.DMV8_number ='301' or act.DMV8_number ='304' or act.DMV8_number ='305' or act.DMV8_number ='306' or act.DMV8_number ='307' or act.DMV8_number ='308' or act.DMV8_number ='309' or act.DMV8_number ='311' or act.DMV8_number ='312' or act.DMV8_number ='313' or act.DMV8_number ='319' or act.DMV8_number ='323' or act.DMV8_number ='327' or act.DMV8_number ='328' or act.DMV8_number ='329' or act.DMV8_number ='330' or act.DMV8_number ='331' or act.DMV8_number ='338' or act.DMV8_number ='339' or act.DMV8_number = '340' or act.DMV8_number ='346' or act.DMV8_number ='321' or act.DMV8_number ='322' or act.DMV8_number ='324' or act.DMV8_number ='325' or act.DMV8_number ='333' or act.DMV8_number ='337' or act.DMV8_number ='341' or act.DMV8_number = '344' or act.DMV8_number ='346' or act.DMV8_number ='347' or act.DMV8_number ='348' or act.DMV8_number ='350' or act.DMV8_number ='351' or act.DMV8_number ='353' or act.DMV8_number ='354' or act.DMV8_number ='355' or act.DMV8_number ='356' or act.DMV8_number ='358' or act.DMV8_number ='359' or act.DMV8_number ='360' or act.DMV8_number ='401' or act.DMV8_number ='412' or act.DMV8_number ='415' or act.DMV8_number ='416' or act.DMV8_number ='417' or act.DMV8_number ='510' or act.DMV8_number ='511' or act.DMV8_number ='513' or act.DMV8_number ='300' or act.DMV8_number ='890')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Teachers Aids",
                    JobClassFilter = "and (act.DMV8_number = '413' or act.DMV8_number = '414' or act.DMV8_number = '402' or act.DMV8_number = '403' or act.DMV8_number = '404' or act.DMV8_number = '209'  or act.DMV8_number = '400'   or act.DMV8_number = '418'  or act.DMV8_number = '419')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Technicians",
                    JobClassFilter = "and (act.DMV8_number ='315' or act.DMV8_number ='314' or act.DMV8_number ='315' or act.DMV8_number ='332' or act.DMV8_number ='406' or act.DMV8_number ='502' or act.DMV8_number ='504' or act.DMV8_number ='505' or act.DMV8_number ='506' or act.DMV8_number ='507' or act.DMV8_number ='603' or act.DMV8_number ='604' or act.DMV8_number ='955')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Administrative Support",
                    JobClassFilter = "and (act.DMV8_number ='601' or act.DMV8_number ='602' or act.DMV8_number ='605' or act.DMV8_number ='606' or act.DMV8_number ='608' or act.DMV8_number ='609' or act.DMV8_number ='610' or act.DMV8_number ='611' or act.DMV8_number ='612' or act.DMV8_number ='613' or act.DMV8_number ='614' or act.DMV8_number ='615' or act.DMV8_number ='617' or act.DMV8_number ='690')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Service Workers",
                    JobClassFilter = "and (act.DMV8_number ='405' or act.DMV8_number ='407' or act.DMV8_number ='409' or act.DMV8_number ='607' or act.DMV8_number ='951' or act.DMV8_number ='952' or act.DMV8_number ='953' or act.DMV8_number ='954' or act.DMV8_number ='957' or act.DMV8_number ='958' or act.DMV8_number ='959' or act.DMV8_number ='961' or act.DMV8_number ='962' or act.DMV8_number ='963' or act.DMV8_number ='964' or act.DMV8_number ='801' or act.DMV8_number ='802' or act.DMV8_number ='803' or act.DMV8_number ='950')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Skilled Workers",
                    JobClassFilter = "and (act.DMV8_number ='701' or act.DMV8_number ='702' or act.DMV8_number ='703' or act.DMV8_number ='704' or act.DMV8_number ='705' or act.DMV8_number ='706' or act.DMV8_number ='707' or act.DMV8_number ='708' or act.DMV8_number ='712' or act.DMV8_number ='710' or act.DMV8_number ='711')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Laborer and Helpers",
                    JobClassFilter = "and (act.DMV8_number = '901' or act.DMV8_number = '902' or act.DMV8_number = '905' or act.DMV8_number = '907' or act.DMV8_number = '900')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Leaves the class and site fragments empty, so the only restriction is full time.
                // The result is the overall full-time count rather than a sum of the rows above.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time Total",
                    JobClassFilter = "",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Switches the full-time test to 0 and matches three instructional class codes
                // without any site split.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Part Time Professional Instructional",
                    JobClassFilter = "and (act.DMV8_number = '210' or act.DMV8_number = '213' or act.DMV8_number = '218')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 0 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Takes the exact complement of the previous entry's codes within part time. A row
                // with a NULL DMV8_number matches neither entry under SQL three-valued logic.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Part Time All other",
                    JobClassFilter = "and not(act.DMV8_number = '210' or act.DMV8_number = '213' or act.DMV8_number = '218')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 0 ",
                    NewHire = "",
                    NotUsed = false
                });

                // Part-time counterpart of "Full Time Total": it applies only the EMBY_FullTime_YN
                // = 0 test.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Part Time Total",
                    JobClassFilter = "",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 0 ",
                    NewHire = "",
                    NotUsed = false
                });

                // The subquery removes every employee key that has any pyrl_auth row joined to a
                // pyrl_grps group of the prior fiscal year. Whoever remains counts as a new hire.
                // It uses alias er for the outer employee row, unlike the act alias used by the
                // class filters.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Official/Administrators/Managers",
                    JobClassFilter = "and (act.DMV8_number = '106' or act.DMV8_number = '107' or act.DMV8_number = '109' or act.DMV8_number = '115' or act.DMV8_number = '110' or act.DMV8_number = '101' or act.DMV8_number = '104' or act.DMV8_number = '102' or act.DMV8_number = '103')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                // Merges the two class codes that the regular list reports as separate Principals
                // and Assistant Principals rows.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Principals/Assistant Principals",
                    JobClassFilter = "and (act.DMV8_number = '112' or act.DMV8_number = '105')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Classroom Teachers",
                    JobClassFilter = "and (act.DMV8_number = '210' or act.DMV8_number = '213')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Other Professional Staff",
                    JobClassFilter = "and (act.DMV8_number ='201' or act.DMV8_number ='202' or act.DMV8_number ='204' or act.DMV8_number ='205' or act.DMV8_number ='207' or act.DMV8_number ='208' or act.DMV8_number ='212' or act.DMV8_number ='214' or act.DMV8_number ='215' or act.DMV8_number ='216' or act.DMV8_number ='347' or act.DMV8_number ='338' or act.DMV8_number ='303' or act.DMV8_number ='301' or act.DMV8_number ='304' or act.DMV8_number ='305' or act.DMV8_number ='306' or act.DMV8_number ='307' or act.DMV8_number ='308' or act.DMV8_number ='309' or act.DMV8_number ='311' or act.DMV8_number ='312' or act.DMV8_number ='313' or act.DMV8_number ='319' or act.DMV8_number ='323' or act.DMV8_number ='327' or act.DMV8_number ='328' or act.DMV8_number ='329' or act.DMV8_number ='330' or act.DMV8_number ='331' or act.DMV8_number ='338' or act.DMV8_number ='339' or act.DMV8_number = '340' or act.DMV8_number ='346' or act.DMV8_number ='353' or act.DMV8_number ='321' or act.DMV8_number ='322' or act.DMV8_number ='324' or act.DMV8_number ='325' or act.DMV8_number ='333' or act.DMV8_number ='337' or act.DMV8_number ='341' or act.DMV8_number = '344' or act.DMV8_number ='346' or act.DMV8_number ='347' or act.DMV8_number ='348' or act.DMV8_number ='350' or act.DMV8_number ='351' or act.DMV8_number ='353' or act.DMV8_number ='354' or act.DMV8_number ='355' or act.DMV8_number ='356' or act.DMV8_number ='358' or act.DMV8_number ='359' or act.DMV8_number ='360' or act.DMV8_number ='401' or act.DMV8_number ='412' or act.DMV8_number ='415' or act.DMV8_number ='416' or act.DMV8_number ='417' or act.DMV8_number ='510' or act.DMV8_number ='511' or act.DMV8_number ='513')",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                // Wraps professional, teacher, principal and administrator codes in not(...) to
                // select all remaining full-time new hires. Unlike the other entries, it compares
                // DMV8_number with bare numbers, so the match relies on how the database compares
                // that column with an integer.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Non Professional Staff",
                    JobClassFilter = "and not(act.DMV8_number =201 or act.DMV8_number = 202 or act.DMV8_number = 204 or act.DMV8_number = 205 or act.DMV8_number = 207 or act.DMV8_number = 208 or act.DMV8_number = 211 or act.DMV8_number = 212 or act.DMV8_number = 214 or act.DMV8_number = 215 or act.DMV8_number = 216 or act.DMV8_number = 347 or act.DMV8_number = 338 or act.DMV8_number = 303 or act.DMV8_number = 301 or act.DMV8_number = 304 or act.DMV8_number = 305 or act.DMV8_number = 306 or act.DMV8_number = 307 or act.DMV8_number = 308 or act.DMV8_number = 309 or act.DMV8_number = 311 or act.DMV8_number = 312 or act.DMV8_number =  313 or act.DMV8_number = 319 or act.DMV8_number = 323 or act.DMV8_number = 327 or act.DMV8_number = 328 or act.DMV8_number = 329 or act.DMV8_number = 330 or act.DMV8_number = 331 or act.DMV8_number = 338 or act.DMV8_number = 339 or act.DMV8_number = 340 or act.DMV8_number = 346 or act.DMV8_number = 353 or act.DMV8_number = 321 or act.DMV8_number = 322 or act.DMV8_number = 324 or act.DMV8_number = 325 or act.DMV8_number = 333 or act.DMV8_number = 325 or act.DMV8_number = 333 or act.DMV8_number = 337 or act.DMV8_number = 341 or act.DMV8_number = 344 or act.DMV8_number = 346 or act.DMV8_number = 347 or act.DMV8_number = 348 or act.DMV8_number = 350 or act.DMV8_number = 351 or act.DMV8_number = 353 or act.DMV8_number = 354 or act.DMV8_number = 355 or act.DMV8_number = 356 or act.DMV8_number = 358 or act.DMV8_number = 359 or act.DMV8_number = 360 or act.DMV8_number = 401 or act.DMV8_number = 412 or act.DMV8_number = 415 or act.DMV8_number = 416 or act.DMV8_number = 417 or act.DMV8_number = 510 or act.DMV8_number = 511 or act.DMV8_number = 513 or act.DMV8_number =210 or act.DMV8_number = 213 or act.DMV8_number =112 or act.DMV8_number = 105 or act.DMV8_number = 115 or act.DMV8_number = 106 or act.DMV8_number = 110 or act.DMV8_number = 107 or act.DMV8_number = 109 or act.DMV8_number = 101 or act.DMV8_number = 104 or act.DMV8_number = 102 or act.DMV8_number = 103)",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                // Applies only the full-time and new-hire tests, so it counts every full-time
                // employee without a prior-year payroll authorization.
                jobs.Add(new EqualEmploymentOpportunityFilterJob
                {
                    JobName = "Full Time New Hire Total",
                    JobClassFilter = "",
                    SiteFilter = "",
                    FullTime = " and EMBY_FullTime_YN = 1 ",
                    NewHire = " and er.empl_autoinc_key not in(select empl_autoinc_key from pyrl_auth pa inner join pyrl_grps pg on pg.PRGP_autoinc_key = pa.PRGP_autoinc_key and pg.PRGP_Fiscal_Year = " + (year - 1) + ") ",
                    NotUsed = false
                });

                return jobs;
            }
        }

        /// <summary>
        /// Holds one person's identity fields for an SSN check as strings. DateOfBirth is kept as
        /// text, so any date formatting is up to the code that fills it.
        /// </summary>
        public class SSNVerificationRecord
        {
            public string SocialSecurityNumber { get; set; }
            public string LastName { get; set; }
            public string FirstName { get; set; }
            public string MiddleName { get; set; }
            public string DateOfBirth { get; set; }
            public string UserControlData { get; set; }
        }

        /// <summary>
        /// Holds one imported payroll history row keyed by SSN. The salary bases and the amounts
        /// withheld are stored as separate decimals.
        /// </summary>
        public class PayrollHistoryImport
        {
            public string SSN { get; set; }
            public decimal GrossSalary { get; set; }
            public decimal TaxableSalary { get; set; }
            public decimal FedTaxDeduction { get; set; }
            public decimal StateTaxDeduction { get; set; }
            public decimal FICASalary { get; set; }
            public decimal WithheldFICA { get; set; }
            public decimal MedicareSalary { get; set; }
            public decimal WithheldMedicare { get; set; }
        }

        /// <summary>
        /// Carries a named query text, a fiscal year and a grid header together. It has no logic;
        /// it only keeps these values paired.
        /// </summary>
        public class CustomGridReports
        {
            public string ReportName { get; set; }
            public string QueryString { get; set; }
            public int FiscalYear { get; set; }
            public string GridHeader { get; set; }
        }

        /// <summary>
        /// Collects counts of records that reference an employee and turns them into a yes/no
        /// deletion gate plus a message.
        /// </summary>
        public class EmployeeDeleteModel
        {
            public int PayHistoryRecords { get; set; }
            public int PayAuthRecords { get; set; }
            public int PasswrdsRecords { get; set; }
            public int Signatures { get; set; }

            /// <summary>
            /// Is true whenever any of the four counts is nonzero, and false only when all four are
            /// zero. For example, Signatures = 1 with the rest at 0 gives true.
            /// </summary>
            public bool DoNotAllowDeletion
            {
                get
                {
                    // The negated conjunction covers three of the counts, and the "||
                    // PayAuthRecords != 0" term adds the fourth, so any nonzero count blocks
                    // deletion.
                    return !(PayHistoryRecords == 0 && PasswrdsRecords == 0 && Signatures == 0) || PayAuthRecords != 0;
                }
            }

            /// <summary>
            /// Builds the message by appending one part per blocking reason in a fixed order:
            /// payroll, user setup, signer. When nothing blocks deletion, it returns an empty
            /// string.
            /// </summary>
            public string NoDeleteReason
            {
                get
                {
                    string reason = "";

                    // Either payroll count gives the same single sentence, so PayHistoryRecords =
                    // 3 with PayAuthRecords = 2 still produces one "Payroll Records exist." line.
                    if (PayHistoryRecords > 0 || PayAuthRecords > 0)
                    {
                        reason = "Payroll Records exist.";
                    }

                    // Every appended part starts with "\r\n \r\n". If payroll records are zero,
                    // the message therefore begins with blank lines. For example, only
                    // PasswrdsRecords = 1 gives "\r\n \r\n This employee has a user...".
                    if (PasswrdsRecords > 0)
                    {
                        reason += "\r\n \r\n This employee has a user setup in trends user setup, this must be deleted before removing the employee.";
                    }

                    if (Signatures > 0)
                    {
                        reason += "\r\n \r\n This employee is a signer in system setup, they must be removed before allowing deletion.";
                    }
                    return reason;
                }
            }
        }

        /// <summary>
        /// Class for combining Employee &amp; Private Table Information
        /// </summary>
        public class EmployeeRecsAndPrivateModel
        {
            /// <summary>
            /// Holds the per-year records that belong with this employee. It is not filled by this
            /// class and may be null.
            /// </summary>
            public IEnumerable<EmployeeByYearModel> EmployeeYears { get; set; }

            #region Employee and Private Records API Top Table Records

            /// <summary>
            /// SSNFormated and ToString both read the name and SSN fields below without null
            /// checks.
            /// </summary>
            public string EMPL_SSN { get; set; }
            public string EMPL_lname { get; set; }
            public string EMPL_fname { get; set; }
            public string EMPL_mi { get; set; }
            /// <summary>
            /// RACE_code is a nullable decimal, while Empl_race_new below is a string compared
            /// against quoted codes in the report filters.
            /// </summary>
            public decimal? RACE_code { get; set; }
            public string EMPL_maidname { get; set; }
            public string EMPL_addr { get; set; }
            public string EMPL_city { get; set; }
            public string EMPL_state { get; set; }
            public string EMPL_zip_code { get; set; }
            public string EMPL_zip_code_ext { get; set; }
            public string EMPL_sex { get; set; }
            public string EMPL_phone1 { get; set; }
            public string EMPL_phone2 { get; set; }
            public string EMPL_calccont_YN { get; set; }
            public string EMPL_pr_YN { get; set; }
            public string EMPL_ps_YN { get; set; }
            public string EMPL_sd_YN { get; set; }
            public string EMPL_country { get; set; }
            public string EMPL_foriegn_zip { get; set; }
            public int VEND_id_num { get; set; }
            public DateTime? EMPL_hire_date { get; set; }
            public decimal? EMPL_curr_year_sd { get; set; }
            public int EMPL_adv_eic { get; set; }
            public string EMPL_last_user { get; set; }
            public DateTime? EMPL_datetime { get; set; }
            public int EMPL_autoinc_key { get; set; }
            public int? EMPL_PO_Signer { get; set; }
            public int? EMPL_Archived { get; set; }
            public string EMPL_Addr2 { get; set; }
            public int? EMPL_Pay_Grp { get; set; }
            public Byte EMPL_Inactive { get; set; }
            public string Empl_sel_type { get; set; }
            /// <summary>
            /// This string is the value tested by the report's empl_race_new fragments.
            /// </summary>
            public string Empl_race_new { get; set; }
            public string Empl_alternate_ID { get; set; }
            public string Emergency_Contact_Name { get; set; }
            public string Emergency_Contact_Phone { get; set; }
            public string Emergency_Contact_Relationship { get; set; }
            #endregion

            #region Employee Private Table Records
            /// <summary>
            /// The fields in this region are stored separately from the main employee fields above.
            /// The three numbered DD groups repeat the same four text fields, but their amount
            /// fields use different types: string, then decimal?, then string.
            /// </summary>
            public decimal SYSI_ID_num { get; set; }
            public string EMPV_martl_stat { get; set; }
            public decimal EMPV_num_deps { get; set; }
            public DateTime? EMPV_birth_date { get; set; }
            public string EMPV_DD_transnum1 { get; set; }
            public string EMPV_DD_acctnum1 { get; set; }
            public string EMPV_DD_accttype1 { get; set; }
            public string EMPV_DD_acctname1 { get; set; }
            public string Empv_DD_Amount1 { get; set; }
            public string EMPV_d_rtmt_amt { get; set; }
            public decimal EMPV_adveic_YN { get; set; }
            public string EMPV_adv_eicamt { get; set; }
            public string EMPV_DD_transnum2 { get; set; }
            public string EMPV_DD_acctnum2 { get; set; }
            public string EMPV_DD_accttype2 { get; set; }
            public string EMPV_DD_acctname2 { get; set; }
            public decimal? EMPV_DD_amt2 { get; set; }
            public string EMPV_DD_transnum3 { get; set; }
            public string EMPV_DD_acctnum3 { get; set; }
            public string EMPV_DD_accttype3 { get; set; }
            public string EMPV_DD_acctname3 { get; set; }
            public string EMPV_DD_amt3 { get; set; }
            /// <summary>
            /// Non-nullable, so a record with no termination date still holds DateTime.MinValue
            /// here.
            /// </summary>
            public DateTime EMPV_term_date { get; set; }
            public string EMPV_Cert_Num { get; set; }
            public int EMPV_Cert_Exp_Yr { get; set; }
            public byte EMPV_Cert_YN { get; set; }
            public decimal EMPV_RS_FLeav_Code { get; set; }
            public byte Empv_NO_StateTax { get; set; }
            public byte Empv_NO_FedTax { get; set; }
            public byte Empv_Substitute { get; set; }
            public string Empv_Comments { get; set; }
            public byte Empv_Use_Okla_W4 { get; set; }
            public string Empv_Okla_Martl_Stat { get; set; }
            public Int16 Empv_Okla_Num_Deps { get; set; }
            public byte Empv_Use_Fed_W4 { get; set; }
            public decimal Empv_Fed_W4_Amount { get; set; }
            public decimal Empv_Fed_W4_Deduct { get; set; }
            public decimal Empv_Fed_W4_Dependent { get; set; }
            public byte Empv_Fed_W4_Step1 { get; set; }
            public int EMPV_HOH { get; set; }
            #endregion

            #region Employee Email Address
            /// <summary>
            /// Kept in its own region, apart from both the main employee fields and the private
            /// fields.
            /// </summary>
            public string PEML_Email { get; set; }
            #endregion

            /// <summary>
            /// Formats the stored SSN digits as three dash-separated groups taken by position.
            /// </summary>
            public string SSNFormated
            {
                get
                {
                    // Needs EMPL_SSN to have at least 9 characters. "123456789" gives
                    // "123-45-6789", and any characters past the ninth are dropped. A null SSN
                    // throws NullReferenceException, and a shorter one throws
                    // ArgumentOutOfRangeException from Substring.
                    return string.Join("-", EMPL_SSN.Substring(0, 3), EMPL_SSN.Substring(3, 2), EMPL_SSN.Substring(5, 4));
                }
            }

            /// <summary>
            /// Produces "LAST, FIRST MI" in upper case. For example, "Doe", "Jane", "q" gives "DOE,
            /// JANE Q". A null last name or first name throws, and a null or empty middle initial
            /// leaves a trailing space.
            /// </summary>
            public override string ToString()
            {
                return EMPL_lname.ToUpper() + ", " + EMPL_fname.ToUpper() + " " + EMPL_mi?.ToUpper();
            }
        }

        /// <summary>
        /// Holds one employee's settings for one fiscal year. It links to the employee through
        /// Empl_Autoinc_key.
        /// </summary>
        public class EmployeeByYearModel
        {
            public int EMBY_Autoinc_key { get; set; }
            public decimal EMBY_yrs_in_service { get; set; }
            public decimal EMBY_frac_day { get; set; }
            public decimal EMBY_times_pd { get; set; }
            public string EMBY_rtmt_code { get; set; }
            public int EMBY_Cont_Months { get; set; }
            public int? EMBY_Fis_Year { get; set; }
            public int EMBY_Emp_Type { get; set; }
            public int? Empl_Autoinc_key { get; set; }
            public byte EMBY_Degr_Code { get; set; }
            public byte EMBY_Degr_Yrs { get; set; }
            public byte EMBY_Dist_Yrs { get; set; }
            public byte EMBY_OKLA_Yrs { get; set; }
            public byte EMBY_Oth_ST_Yrs { get; set; }
            public byte EMBY_MLTRY_Yrs { get; set; }
            public byte EMBY_Res_Tchr_YN { get; set; }
            public byte EMBY_MNT_Tchr_YN { get; set; }
            public decimal EMBY_RS_Not_Ret_Code { get; set; }
            public byte Emby_Pers_Ret_Code { get; set; }
            public int Emby_TR_Fulltime { get; set; }
            public string Emby_tr_class { get; set; }
            /// <summary>
            /// This is the column that the report's FullTime fragments compare with 1 or 0.
            /// </summary>
            public Int16 EMBY_FullTime_YN { get; set; }
            public string EMBY_Comments { get; set; }

            /// <summary>
            /// Adds four year counts; EMBY_Degr_Yrs is not part of the sum. The byte operands are
            /// promoted to int, so the sum cannot wrap. For example, 10 + 2 + 5 + 1 gives 18.
            /// </summary>
            public int TotalExperience
            {
                get { return EMBY_OKLA_Yrs + EMBY_Oth_ST_Yrs + EMBY_Dist_Yrs + EMBY_MLTRY_Yrs; }
            }
        }

        /// <summary>
        /// Pairs a race description with its numeric code for lookups and lists.
        /// </summary>
        public class EthnicityModel
        {
            public string Race_descr { get; set; }
            public int Race_Code { get; set; }
        }

        /// <summary>
        /// Pairs a degree type code with its description for lookups.
        /// </summary>
        public class DegreeTypesModel
        {
            public string dgty_descr { get; set; }
            public int dgty_num_code { get; set; }
            /// <summary>
            /// Renders "code - description", for example 3 and "X" give "3 - X". A null description
            /// formats as an empty string.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} - {1}", dgty_num_code, dgty_descr);
            }
        }

        /// <summary>
        /// Pairs a reason code with its description.
        /// </summary>
        public class ReasonNoReturnModel
        {
            public string rslv_descr { get; set; }
            public string rslv_code { get; set; }
            /// <summary>
            /// The exact, case-sensitive description "Not Applicable" is shown alone, with no code
            /// and no dash. Any other description is prefixed with the code, left-padded to two
            /// characters, and " - ".
            /// </summary>
            public override string ToString()
            {
                // For example, "5" with "Moved" gives "05 - Moved", while a code already two or
                // more characters long is left as is. A null rslv_code throws unless the
                // description is "Not Applicable", because in that case PadLeft is never reached.
                return (rslv_descr == "Not Applicable" ? "" : rslv_code.PadLeft(2, '0')) + (rslv_descr == "Not Applicable" ? "" : " - ") + rslv_descr;
            }
        }
    }
}
