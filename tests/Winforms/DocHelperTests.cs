using System;
using System.IO;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms.Classes;
using Serilog;
using Xunit;

namespace Tests.Winforms
{
    public class DocHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DocHelperTests_" + Guid.NewGuid().ToString("N"));

        public DocHelperTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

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
                helper.BrowseForPOSupportingDoc(0, 1001, "2025");
            }
        }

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
    }
}
