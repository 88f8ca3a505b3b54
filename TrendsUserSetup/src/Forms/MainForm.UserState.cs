/*
 * Holds one user's settings as process-wide static properties nested in MainForm. It also defines
 * a menu-entry record and three list wrappers for it. Every property of UserState starts at 0,
 * null or DateTime.MinValue, and Clear puts each one back to that same value. Name builds a
 * display string from the three employee name parts. Each of the three wrapper classes exposes a
 * public List and enumerates it, so callers can fill Items directly and then use foreach or LINQ
 * on the wrapper.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1Command;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Resources;
using System.Windows.Forms;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Being static, there is one copy of these values for the whole process, shared by every
        /// MainForm instance and any other code in the assembly. Nothing here synchronises reads
        /// and writes.
        /// </summary>
        internal static class UserState
        { 
            /// <summary>
            /// Resets every stored property to the same default as its initializer. Name is
            /// computed, so it needs no reset. A property added below must also be reset here, or
            /// it keeps its old value after Clear.
            /// </summary>
            public static void Clear()
            {
                Id = 0;
                AllowAllAccounts = 0;
                AllowBlanketImport = 0;
                AllowEditRequisition = 0;
                AllowMoveBudget = 0;
                AllowPrimaryBudget = 0;
                AllowSecondaryBudget = 0;
                AllowSubmitterBudget = 0;
                EmailLogin = null;
                EmailPassword = null;
                EmailAddress = null;
                EmployeeId = 0;
                EmployeeFirst = null;
                EmployeeMI = null;
                EmployeeLast = null;
                GroupAccountId = 0;
                GroupScreenId = 0;
                ReviewerId = 0;
                ReviewerLevel = null;
                UserLogin = null;
                UserPassword = null;
                MFA_Active = 0;
                // DateTime.MinValue matches the initializer, so code that compares against it sees
                // the same "unset" value before any assignment and after Clear.
                MFA_Date = DateTime.MinValue;
                MFA_Email = null;
                MFA_Method = 0;
                MFA_Phone = null;
                MFA_Secret = null;
                UserLocked = 0;
                UserBadLoginAttempts = 0;
                UserLastLogin = DateTime.MinValue;
                BackupConverter = 0;
            }

            public static string Name
            {
                get
                {
                    // Null parts concatenate as empty strings, and Trim only removes outer spaces.
                    // "Smith", "Ann", "B" gives "Smith, Ann B". A null middle initial gives
                    // "Smith, Ann " trimmed to "Smith, Ann". All three null gives ",  " trimmed to
                    // ",", so the result is never empty.
                    return (EmployeeLast + ", " + EmployeeFirst + " " + EmployeeMI).Trim();
                }
            }

            public static int Id
            {
                get; set;
            } = 0;
            /// <summary>
            /// The Allow flags are stored as ints defaulting to 0. Nothing in this class limits
            /// them to 0 and 1.
            /// </summary>
            public static int AllowAllAccounts
            {
                get; set;
            } = 0;
            public static int AllowBlanketImport
            {
                get; set;
            } = 0;
            public static int AllowEditRequisition
            {
                get; set;
            } = 0;
            public static int AllowMoveBudget
            {
                get; set;
            } = 0;
            public static int AllowPrimaryBudget
            {
                get; set;
            } = 0;
            public static int AllowSecondaryBudget
            {
                get; set;
            } = 0;
            public static int AllowSubmitterBudget
            {
                get; set;
            } = 0;
            public static string EmailLogin
            {
                get; set;
            } = null;
            public static string EmailPassword
            {
                get; set;
            } = null;
            public static string EmailAddress
            {
                get; set;
            } = null;
            public static int EmployeeId
            {
                get; set;
            } = 0;
            public static string EmployeeFirst
            {
                get; set;
            } = null;
            public static string EmployeeMI
            {
                get; set;
            } = null;
            public static string EmployeeLast
            {
                get; set;
            } = null;
            public static int GroupAccountId
            {
                get; set;
            } = 0;
            public static int GroupScreenId
            {
                get; set;
            } = 0;
            public static int ReviewerId
            {
                get; set;
            } = 0;
            public static string ReviewerLevel
            {
                get; set;
            } = null;
            public static string UserLogin
            {
                get; set;
            } = null;
            public static string UserPassword
            {
                get; set;
            } = null;
            /// <summary>
            /// The MFA group follows the same defaults as the rest: ints 0, strings null, date
            /// MinValue.
            /// </summary>
            public static int MFA_Active
            {
                get; set;
            } = 0;
            public static DateTime MFA_Date
            {
                get; set;
            } = DateTime.MinValue;
            public static string MFA_Email
            {
                get; set;
            } = null;
            public static int MFA_Method
            {
                get; set;
            } = 0;
            public static string MFA_Phone
            {
                get; set;
            } = null;
            public static string MFA_Secret
            {
                get; set;
            } = null;
            public static int UserLocked
            {
                get; set;
            } = 0;
            public static int UserBadLoginAttempts
            {
                get; set;
            } = 0;
            /// <summary>
            /// BackupConverter is declared after the login counters and is reset last in Clear. The
            /// order of resets has no effect, because no property depends on another.
            /// </summary>
            public static int BackupConverter
            {
                get; set;
            } = 0;
            public static DateTime UserLastLogin
            {
                get; set;
            } = DateTime.MinValue;
        }
    }
    /// <summary>
    /// A plain data holder. Nothing here validates the ints or links TopLevelId and MidLevelId to
    /// other entries.
    /// </summary>
    public class MenuItem
    {
        public int TopLevelId { get; set; }
        public int MidLevelId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int Access { get; set; }
        public int Level { get; set; }
        public int Mandatory { get; set; }
        public int Order { get; set; }
        public int ReadOnly { get; set; }
        public int WriteOnly { get; set; }
    }
    /// <summary>
    /// Enumeration hands out the List's own enumerator. Entries come back in insertion order, and
    /// changing Items during a foreach throws InvalidOperationException.
    /// </summary>
    public class TopMenuItems : IEnumerable<MenuItem>
    {
        public IEnumerator<MenuItem> GetEnumerator()
        {
            return ((IEnumerable<MenuItem>)Items).GetEnumerator();
        }
        /// <summary>
        /// The non-generic form forwards to the generic one, so both kinds of iteration walk the
        /// same list.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public List<MenuItem> Items = new List<MenuItem>();
    }
    /// <summary>
    /// Same shape as TopMenuItems. The three wrappers share no base type, so code written for one
    /// does not accept another.
    /// </summary>
    public class MidMenuItems : IEnumerable<MenuItem>
    {
        public IEnumerator<MenuItem> GetEnumerator()
        {
            return ((IEnumerable<MenuItem>)Items).GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public List<MenuItem> Items = new List<MenuItem>();
    }
    /// <summary>
    /// Same shape again. Only the type name separates this wrapper from the other two.
    /// </summary>
    public class BottomMenuItems : IEnumerable<MenuItem>
    {
        public IEnumerator<MenuItem> GetEnumerator()
        {
            return ((IEnumerable<MenuItem>)Items).GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public List<MenuItem> Items = new List<MenuItem>();
    }
}
