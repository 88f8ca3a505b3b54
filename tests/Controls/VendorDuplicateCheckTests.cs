using System;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms.Controls.VendorSelect.Forms;
using Serilog;
using Xunit;

namespace Tests.Controls
{
    public class VendorDuplicateCheckTests
    {
        [Fact]
        public void AFailedDuplicateLookupNeverCountsAsNoDuplicates()
        {
            ILogger logger = new LoggerConfiguration().CreateLogger();
            var formType = typeof(AddVendorForm).Assembly.GetType("CYBELIO.Winforms.Controls.VendorSelect.Forms.ChkDupVendForm");
            using (var form = (Form)Activator.CreateInstance(formType, logger, new DataAccess(logger)))
            {
                // No SQL Server answers: the lookup's failure comes out of the check instead of
                // the 0 that lets a new vendor be saved, and no list of duplicates is shown.
                var check = formType.GetMethod("CheckDupVendorName");
                var thrown = Assert.Throws<TargetInvocationException>(() => check.Invoke(form, new object[] { "Acme Supply", "1 Main St", 0 }));

                Assert.NotNull(thrown.InnerException);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void SavingANewVendorWithNoNameKeepsTheDialogOpen()
        {
            ILogger logger = new LoggerConfiguration().CreateLogger();
            using (var form = new AddVendorForm(new DataAccess(logger), logger, AddVendorForm.AddState.Add))
            {
                form.Show();
                var save = typeof(AddVendorForm).GetMethod("BtnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                // "Vendor name required." is answered by closing it.
                Dialogs.CloseWhileRunning(() => save.Invoke(form, new object[] { form, EventArgs.Empty }));

                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }
    }
}
