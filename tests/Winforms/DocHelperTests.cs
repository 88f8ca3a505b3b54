/*
 * Tests cover purchase-order supporting documents: DocHelper's early return on a zero order key,
 * FileValidatorPODocs's checks on name and size, and the multi-select order form driven by
 * simulated clicks. Files are written into a temporary folder that is made per test instance and
 * deleted on Dispose. BusinessLogic gets null as its second argument, so these tests rely on paths
 * that return before any database call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms.Classes;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using Xunit;

namespace Tests.Winforms
{
    public class DocHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DocHelperTests_" + Guid.NewGuid().ToString("N"));

        public DocHelperTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// Writes zeroed bytes of the given length; the content is irrelevant because only the name
        /// and size are checked.
        /// </summary>
        private string MakeFile(string name, int bytes)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, new byte[bytes]);
            return path;
        }

        [Fact]
        public void NoPurchaseOrderMeansNoDialogAndNothingStored()
        {
            // A PO key of 0 returns before any dialog or database call.
            using (var helper = new DocHelper(new BusinessLogic(new LoggerConfiguration().CreateLogger(), null)))
            {
                // Passes if it returns without an exception; the order number and year arguments
                // play no part once the key is 0.
                helper.BrowseForPOSupportingDoc(0, 1001, "2025");
            }
        }

        /// <summary>
        /// From the cases: extensions match regardless of case, a space in the name is allowed, a
        /// name with no extension is rejected, and 5,000,001 bytes is too big; big.exe shows that
        /// size is reported before type.
        /// </summary>
        [Theory]
        [InlineData("invoice.pdf", 1000, FileValidatorPODocs.ValidationErrorDocs.NoError)]
        [InlineData("Scan 01.JPEG", 1000, FileValidatorPODocs.ValidationErrorDocs.NoError)]
        [InlineData("quote.xlsx", 1000, FileValidatorPODocs.ValidationErrorDocs.NoError)]
        [InlineData("setup.exe", 1000, FileValidatorPODocs.ValidationErrorDocs.FileTypeInvalid)]
        [InlineData("notes", 1000, FileValidatorPODocs.ValidationErrorDocs.FileTypeInvalid)]
        [InlineData("big.pdf", 5000001, FileValidatorPODocs.ValidationErrorDocs.FileTooBig)]
        [InlineData("big.exe", 5000001, FileValidatorPODocs.ValidationErrorDocs.FileTooBig)]
        public void SupportingDocumentsAreCheckedByNameAndSize(string name, int bytes, FileValidatorPODocs.ValidationErrorDocs expected)
        {
            // DocHelper stores a file only on NoError and reports FileTooBig as size, anything
            // else as type.
            Assert.Equal(expected, FileValidatorPODocs.Validate(MakeFile(name, bytes)));
        }

        [Fact]
        public void ReverseSelectionOnAFreshListTicksEveryPurchaseOrder()
        {
            // The audit package's multi-select list: no box has been ticked yet, so Reverse
            // Selection ticks them all and Finish hands on every order.
            var orders = new DataTable();
            // The column names are the ones the form reads; the order numbers it hands on come
            // from APPO_encnum.
            orders.Columns.Add("APPO_encnum", typeof(int));
            orders.Columns.Add("Vend_Name", typeof(string));
            orders.Columns.Add("docsexist", typeof(string));
            orders.Columns.Add("appo_autoinc_key", typeof(int));
            orders.Rows.Add(1001, "Office Supply Co", "1", 11);
            orders.Rows.Add(1002, "Bus Parts Inc", "0", 12);
            orders.Rows.Add(1003, "Library Books", "0", 13);

            List<string> selected = null;
            using (var form = new FrmAddDocsMultiSelectPO(new BusinessLogic(new LoggerConfiguration().CreateLogger(), null), 11, 2025, orders))
            {
                // The handler copies the list out before the form is disposed.
                form.POSelectionFinished += (s, e) => selected = e.SelectedPurchaseOrders;
                // Show is needed because PerformClick does nothing on a button that cannot be
                // selected, such as one on a hidden form.
                form.Show();
                ((Button)form.Controls.Find("btnReverseSelection", true).Single()).PerformClick();
                ((Button)form.Controls.Find("btnFinish", true).Single()).PerformClick();
            }

            // The numbers come back as strings, in row order.
            Assert.Equal(new[] { "1001", "1002", "1003" }, selected);
        }
    }
}
