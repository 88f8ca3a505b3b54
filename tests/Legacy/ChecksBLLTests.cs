using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CYBELIO.Legacy.Trends.Data.BLL;
using CYBELIO.Legacy.Trends.Data.Models;
using Xunit;

namespace Tests.Legacy
{
    public class ChecksBLLTests
    {
        // The split that GetPayrollAchDepositsByCheckRegister applies to the DAL's rows; it needs
        // no server, so it is called directly.
        private static List<AchCheck> Split(IEnumerable<AchCheck> rows)
        {
            var method = typeof(ChecksBLL).GetMethod("CalculateAchDepositAmount", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var bll = new ChecksBLL("unused"))
                return ((IEnumerable<AchCheck>)method.Invoke(bll, new object[] { rows })).ToList();
        }

        /// <param name="accounts">priority:amount of each account row of one check, in DAL order</param>
        /// <param name="expected">priority:deposit of the rows returned, in order</param>
        [Theory]
        [InlineData(1000, "1:300", "1:1000")]               // one account takes the whole check
        [InlineData(1000, "1:600,2:600", "1:600,2:400")]    // the second account gets what is left
        [InlineData(1000, "1:300,2:200", "1:800,2:200")]    // the remainder goes to the first account
        [InlineData(1000, "1:1000,2:500", "1:1000")]        // an account left with nothing is dropped
        [InlineData(1000, "2:600,1:600", "1:600,2:400")]    // the higher priority is filled first
        public void Splits_a_check_over_its_accounts(double totalPay, string accounts, string expected)
        {
            var rows = accounts.Split(',').Select(a => a.Split(':')).Select(a => new AchCheck
            {
                CHKS_autoinc_key = 7, CHKS_number = 100, TotalPay = (decimal)totalPay,
                AccountPriority = byte.Parse(a[0]), AccountAmount = decimal.Parse(a[1])
            });

            var result = Split(rows);

            Assert.Equal(expected, string.Join(",", result.Select(r => r.AccountPriority + ":" + r.DepositAmount.ToString("0"))));
        }

        [Fact]
        public void Rows_come_out_grouped_by_check_in_check_number_order()
        {
            var rows = new[]
            {
                new AchCheck { CHKS_autoinc_key = 2, CHKS_number = 200, TotalPay = 50, AccountPriority = 1, AccountAmount = 10 },
                new AchCheck { CHKS_autoinc_key = 1, CHKS_number = 100, TotalPay = 80, AccountPriority = 2, AccountAmount = 30 },
                new AchCheck { CHKS_autoinc_key = 1, CHKS_number = 100, TotalPay = 80, AccountPriority = 1, AccountAmount = 30 },
            };

            var result = Split(rows);

            Assert.Equal("100:50,100:30,200:50", string.Join(",", result.Select(r => r.CHKS_number + ":" + r.DepositAmount.ToString("0"))));
        }

        [Fact]
        public void Marking_checks_printed_returns_the_error_when_the_server_cannot_be_reached()
        {
            using (var bll = new ChecksBLL("Data Source=127.0.0.1,1; Initial Catalog=TrendsSQL; User ID=sa; Password=x; Connect Timeout=3"))
            {
                string result = bll.UpdateAchProcessedChecksPrintedSW(-1, new List<AchCheck> { new AchCheck { CHKS_autoinc_key = 1 } });

                Assert.False(string.IsNullOrEmpty(result));
            }
        }
    }
}
