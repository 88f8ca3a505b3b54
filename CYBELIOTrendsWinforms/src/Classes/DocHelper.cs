/*
 * Lets the user pick supporting documents for a PO and stores each accepted file against it
 * through the data layer. The constructor takes the logger and data access from the business logic
 * object it receives. BrowseForPOSupportingDoc passes them to a new DatabaseDocsBLL for each file
 * it stores. Files come from a cloud picker form or a local file dialog, depending on
 * modSettings.IsOnCloud. Each file is checked by FileValidatorPODocs before it is added, and a
 * message box reports each file that is skipped or fails.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms.Forms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace CYBELIO.Trends.Winforms.Classes
{
    public class DocHelper : IDisposable
    {
        private Serilog.ILogger l_Logger { get; }
        private IDataAccess l_DataAccess { get; }
        private IBusinessLogic l_BusinessLogic { get; }



        /// <summary>
        /// Logger and data access are read from businessLogic once here, so a null businessLogic
        /// fails at construction rather than later.
        /// </summary>
        public DocHelper(IBusinessLogic businessLogic)
        {
            l_BusinessLogic = businessLogic;
            l_Logger = businessLogic.Logger;
            l_DataAccess = businessLogic.DataAccess;

        }

        /// <summary>
        /// POKey is the record the files are attached to. PONum appears in the dialog titles and is
        /// passed to AddFile as text. FiscalYear goes to AddFile unchanged.
        /// </summary>
        public void BrowseForPOSupportingDoc(int POKey, int PONum, string FiscalYear)
        {
            // A key of 0 returns before any dialog opens.
            if (POKey == 0)
            {
                return;
            }

            List<string> files = new List<string>();
            DialogResult result = DialogResult.None;

            if (modSettings.IsOnCloud)
            {
                SelectFilesCloudForm fldial = new SelectFilesCloudForm();
                fldial.Text = string.Format("Select Supporting Documentation for PO {0}", PONum);
                fldial.FileType = (short)SelectFilesCloudForm.ImportFileType.Any;


                fldial.ShowDialog();
                string resultname = fldial.FullFilePath;

                // The cloud form's own dialog result is not read here; an empty selection is what
                // ends the call on this path.
                result = DialogResult.OK;

                if (fldial.Files.Count > 0)
                {
                    files = fldial.Files;
                }
                else
                {
                    return;
                }


            }
            else
            {
                // The local dialog opens in the DocPath that GetDocsFolder resolves.
                modSettings.DocFolderResult PODocsFolderPaths = modSettings.GetDocsFolder(modSettings.ExportFileType.Unknown, modSettings.ValidationOptions.Current, modSettings.InvalidPathOptions.ValidateAlways);
                OpenFileDialog fldial = new OpenFileDialog();

                fldial.InitialDirectory = PODocsFolderPaths.DocPath;
                fldial.Title = string.Format("Select Supporting Documentation for PO {0}", PONum);
                fldial.FileName = "Please select one or more files";
                fldial.Multiselect = true;
                fldial.CheckFileExists = true;
                fldial.CheckPathExists = true;
                fldial.ShowReadOnly = false;

                result = fldial.ShowDialog();
                string resultname = fldial.FileName;

                files = fldial.FileNames.ToList();
            }

            // An empty selection or a cancelled local dialog ends the call without touching the
            // database.
            if ((files.Count() == 0) || (result == System.Windows.Forms.DialogResult.Cancel))
            {
                return;
            }

            int FilesInvalid = 0;

            // Files are handled one at a time, so a rejected or throwing file does not stop the
            // rest of the selection.
            foreach (string file in files)
            {
                try
                {
                    var ValidationError = FileValidatorPODocs.Validate(file);

                    if (ValidationError == FileValidatorPODocs.ValidationErrorDocs.NoError)
                    {
                        // Each accepted file gets its own DatabaseDocsBLL, which is disposed as
                        // soon as that one AddFile returns.
                        using (DatabaseDocsBLL docsBLL = new DatabaseDocsBLL(l_Logger, l_DataAccess))
                        {
                            docsBLL.AddFile(file, POKey, 1, false, FiscalYear, PONum.ToString());
                        }
                    }
                    else
                    {
                        FilesInvalid++;

                        // Only a FileTooBig result is reported as size. Every other non-NoError result
                        // is reported as an invalid type.
                        System.Windows.Forms.MessageBox.Show("The file " + file + " was skipped due to " + ((ValidationError == FileValidatorPODocs.ValidationErrorDocs.FileTooBig) ? "the file being too big" : "the file type being invalid") + ".");
                    }
                }
                catch (Exception ex)
                {
                    // An exception is reported for that file only and is not added to
                    // FilesInvalid.
                    System.Windows.Forms.MessageBox.Show("Could not open the file: " + file + "\n\nA file with the same name may already exist in the destination directory, or you may not have permission to read the file, or it may be corrupt.\n\nReported error: " + ex.Message);
                }
            }

            // Only validation rejections are subtracted. With 3 files, 1 rejected and 1 throwing,
            // 3 - 1 = 2, so the success message still appears.
            if (files.Count() - FilesInvalid > 0)
            {
                System.Windows.Forms.MessageBox.Show("Document(s) added!", "Add Supporting Documentation");
            }
        }


        #region IDisposable Support
        private bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
