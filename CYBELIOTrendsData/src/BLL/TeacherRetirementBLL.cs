/*
 * Business-layer entry points for teacher retirement data. Most methods open a
 * TeacherRetirementDAL over the shared logger and data-access objects, forward to the matching DAL
 * method and dispose the DAL when the call ends. SyncEmployeeJobs and SetNewYearTRS chain several
 * DAL steps in a fixed order inside one DAL, and SetNewYearTRS carries a flag from its first step
 * to choose how end-year totals are updated. The static CreateNegativeTRSFileGivenPositiveFile
 * uses no DAL: it asks the user for an XML file, rewrites its participant amounts as negatives
 * into a new file, reformats it and copies it to a documents folder. MandatoryReviewerOptions is a
 * plain property holder.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Utils;
using CYBELIO.Utils.Encryption;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;
using System.IO;

namespace CYBELIO.Trends.Data.BLL
{
    public class TeacherRetirementBLL : IDisposable
    {
        /// <summary>
        /// Only Dispose(bool) reads and sets this; no other method checks it.
        /// </summary>
        private bool disposedValue;
        private Serilog.ILogger Logger { get; }
        private IDataAccess DataAccess { get; }

        #region [ Constructor ]
        public TeacherRetirementBLL(ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }
        #endregion

        #region [ Public Methods ]
        #region [ Job Setup ]
        /// <summary>
        /// Runs three DAL steps on one DAL in this order: fill missing jobs using the default
        /// dates, sync jobs to employees, then set eligibility. It returns true whenever it
        /// finishes; if a step throws, the exception leaves the method and the later steps do not
        /// run.
        /// </summary>
        public bool SyncEmployeeJobs(int Year, DateTime DefaultBeginning, DateTime DefaultEnding)
        {

            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.FillMissingJobs(Year, DefaultBeginning, DefaultEnding);
                dataAccess.SyncJobToEmployee(Year);
                dataAccess.SetEligibility(Year);
                return true;
            }
        }

        #endregion

        #region [ Setup ]
        #region [ TRS New Year ]
        /// <summary>
        /// Re-running for a year is allowed: the year row and the none position are inserted only
        /// when missing, while the remaining steps run on every call.
        /// </summary>
        public bool SetNewYearTRS(int Year)
        {

            // Stays false unless this call inserted the year row. For example, on a first run for
            // a year where CheckForPartTimeRecord reports true, the NewYear update below runs; on
            // any later run for the same year, the ExistingYear update runs instead.
            bool PartTime = false;
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {

                if (!dataAccess.CheckIfTRSFisyrExists(Year))
                {
                    dataAccess.InsertTRTMTYear(Year);
                    PartTime = dataAccess.CheckForPartTimeRecord(Year);
                }
                if (!dataAccess.CheckForNonePosition(Year))
                {
                    dataAccess.AddNonePosition(Year);
                }

                //Add EndYearRecord
                dataAccess.SummarizeTRSHistAndInsertTRSEYearRec(Year);

                //Sum Up Totals
                if (PartTime)
                {
                    dataAccess.UpdateEndYearRecordsNewYear(Year);
                }
                else
                {
                    dataAccess.UpdateEndYearRecordsExistingYear(Year);
                }
                // From here on the steps run in a fixed sequence on the same DAL for every call,
                // whichever update branch ran above.
                dataAccess.SetMonthEndDate(Year);

                dataAccess.MarkHistoryRecordsAsVoidIfVoided(Year);
                dataAccess.MarkHistoryRecordsAs_C_or_H_ifnotDefined(Year);
                dataAccess.MarkEOYHourlyRecordsAs254(Year);
                dataAccess.CheckTREmpRecs(Year, true);
                dataAccess.UpdateJobRecordCount(Year);
                // As in SyncEmployeeJobs, true only signals completion; any failure arrives as an
                // exception.
                return true;
            }
        }
        #endregion
        #region [ Get TRMT Settings ]
        public int GetPhase(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetPhase(TRHighestYear);
            }
        }
        public int GetHighestTRSYear()
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetHighestTRSYear();
            }
        }

        public int GetRTMTFeesKey()
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetRTMTFeesKey();
            }
        }

        public IEnumerable<int> GetEmployeeYears(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetEmployeeYears(TRHighestYear);
            }
        }



        public IEnumerable<PositionTypesModel> GetPositionTypes(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetPositionTypes(TRHighestYear);
            }
        }

        public PositionTypesModel GetPositionTypesSingle(int TRHighestYear, int TrposKey)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetPositionTypesSingle(TRHighestYear, TrposKey);
            }
        }
        /// <summary>
        /// filter is passed to the DAL unchanged; this layer adds no checks on it.
        /// </summary>
        public IEnumerable<EmployeeTRSJobModel> GetEmployeeJobModelListYear(int TRHighestYear, string filter)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetEmployeeJobModelListYear(TRHighestYear, filter);
            }
        }

        /// <summary>
        /// Takes the same inputs as GetEmployeeJobModelListYear but returns the condensed model
        /// type.
        /// </summary>
        public IEnumerable<EmployeeTRSJobModelCondensed> GetEmployeeJobModelListYearFullRS(int TRHighestYear, string filter)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetEmployeeJobModelListYearFullRS(TRHighestYear, filter);
            }
        }

        public IEnumerable<EmployeeTRSJobModel> GetEmployeeJobModelListYearQuickEntry(int TRHighestYear, string filter)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetEmployeeJobModelListYearQuickEntry(TRHighestYear, filter);
            }
        }

        public EmployeeTRSJobModel GetEmployeeJobModelSingleYear(int TRHighestYear, int EmployeeKey)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetEmployeeJobModelSingleYear(TRHighestYear, EmployeeKey);
            }
        }

        public IEnumerable<PositionTypesModel> GetPositionTypesWithNone(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetPositionTypesWithNone(TRHighestYear);
            }
        }
        public TRMT_YEARMODEL GetYearSettingsTRS(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetYearSettingsTRS(TRHighestYear);
            }
        }

        public IEnumerable<DimensionModel> GetPositions(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                return dataAccess.GetPositions(TRHighestYear);
            }
        }

        #endregion
        #endregion
        #region [ TRS File Gen ]
        #region [ negate posses in TRS File ]
        /// <summary>
        /// Static and UI-bound: it uses no instance state or DAL and shows an open-file dialog and
        /// message boxes, so it must run on a thread that can show WinForms dialogs. Any exception
        /// from picking, parsing, writing or copying is caught at the end and shown in a message
        /// box instead of being thrown.
        /// </summary>
        public static void CreateNegativeTRSFileGivenPositiveFile()
        {
            // Multiplier used below to flip the sign of each positive amount.
            int i = -1;
            try
            {
                OpenFileDialog OpenDlg = new OpenFileDialog();
                string FileName = "";


                #region [ Handle File Picking ]
                OpenDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenDlg.Title = "Load Existing TRS File to make negative";
                OpenDlg.Filter = "Text Files (*.XML;)|*.xml";
                OpenDlg.CheckFileExists = true;
                OpenDlg.CheckPathExists = true;
                OpenDlg.ShowReadOnly = false;
                // FileName is read before the cancel check; on Cancel the method returns before
                // touching any file.
                var result = OpenDlg.ShowDialog();
                FileName = OpenDlg.FileName;

                if (result == DialogResult.Cancel)
                {
                    return;
                }
                #endregion
                #region [ Read in file ]
                EmployerInfo ei = new EmployerInfo();
                List<OTRSParticipant> lpartp = new List<OTRSParticipant>();
                var xmlDoc = new XmlDocument();
                // A null resolver stops XmlDocument.Load from fetching any external DTDs or
                // entities the file refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(FileName);
                var nsmgr2 = new XmlNamespaceManager(xmlDoc.NameTable);
                // Binds the ns prefix to the empty namespace so the XPath queries below match the
                // file's unqualified element names.
                nsmgr2.AddNamespace("ns", "");

                XmlNodeList parts = xmlDoc.SelectNodes("//ns:OTRSParticipant", nsmgr2);
                XmlNodeList emps = xmlDoc.SelectNodes("//ns:EmployerInfo", nsmgr2);
                // Both serializers are built once and reused for every node and again for writing
                // the output.
                XmlSerializer partser = new XmlSerializer(typeof(OTRSParticipant));
                XmlSerializer empser = new XmlSerializer(typeof(EmployerInfo));
                foreach (XmlNode item in parts)
                {
                    using (XmlNodeReader itemReader = new XmlNodeReader(item))
                    {
                        var temp = (OTRSParticipant)partser.Deserialize(itemReader);
                        // The object is added to the list before its amounts change. The list
                        // holds the same reference, so the changes below still reach what gets
                        // written.
                        lpartp.Add(temp);
                        #region [ make negative ]
                        // Each of the seven amounts is negated only when positive; zero or a
                        // negative value comes out as 0. For example, 1500.25 becomes -1500.25, 0
                        // stays 0 and -20 becomes 0.
                        temp.Compensation = temp.Compensation > 0 ? temp.Compensation * i : default(decimal);
                        temp.FederalCompensation = temp.FederalCompensation > 0 ? temp.FederalCompensation * i : default(decimal);
                        temp.MemberAfterTax = temp.MemberAfterTax > 0 ? temp.MemberAfterTax * i : default(decimal);
                        temp.MemberBeforeTax = temp.MemberBeforeTax > 0 ? temp.MemberBeforeTax * i : default(decimal);
                        temp.StateCredit = temp.StateCredit > 0 ? temp.StateCredit * i : default(decimal);
                        temp.EmployerContribution = temp.EmployerContribution > 0 ? temp.EmployerContribution * i : default(decimal);
                        temp.FederalMatch = temp.FederalMatch > 0 ? temp.FederalMatch * i : default(decimal);
                        // Walks every public property. A null string becomes string.Empty, so
                        // XmlSerializer writes an empty element where a null would have been left
                        // out. Properties whose type is not string, int or decimal are left alone.
                        var props = typeof(OTRSParticipant).GetProperties();
                        foreach (var prop in props)
                        {
                            if (prop.PropertyType == typeof(string))
                            {
                                prop.SetValue(temp, string.IsNullOrEmpty((string)prop.GetValue(temp)) ? string.Empty : (string)prop.GetValue(temp));
                            }
                            else if (prop.PropertyType == typeof(int))
                            {
                                prop.SetValue(temp, (int)prop.GetValue(temp) == 0 ? 0 : (int)prop.GetValue(temp));
                            }
                            else if (prop.PropertyType == typeof(decimal))
                            {
                                prop.SetValue(temp, (decimal)prop.GetValue(temp) == 0 ? 0m : (decimal)prop.GetValue(temp));
                            }
                        }
                        #endregion
                    }
                }

                foreach (XmlNode item in emps)
                {
                    using (XmlNodeReader itemReader = new XmlNodeReader(item))
                    {
                        var temp = (EmployerInfo)empser.Deserialize(itemReader);

                        // Each EmployerInfo node overwrites ei, so only the last one in the file
                        // is written. If there is none, the empty EmployerInfo created above is
                        // written.
                        ei = temp;

                    }
                }


                #endregion

                //Save file



                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix-to-namespace pair stops XmlSerializer from adding the xsi and
                // xsd namespace attributes to each serialized element.
                ns.Add("", "");
                // Output goes next to the input, with ".New.xml" appended to the full name; for
                // example, trs.xml becomes trs.xml.New.xml, and an existing file of that name is
                // overwritten. The EmployerReport and OTRSParticipants wrappers are written as raw
                // text around the serialized fragments, and each Serialize call writes its own XML
                // declaration into the middle of the stream.
                using (var writer = new StreamWriter(FileName + ".New.xml"))
                {
                    writer.WriteLine("<EmployerReport>");
                    empser.Serialize(writer, ei, ns);
                    writer.WriteLine("\r\n<OTRSParticipants>");
                    foreach (var item in lpartp)
                    {
                        partser.Serialize(writer, item, ns);
                    }
                    writer.WriteLine("\r\n</OTRSParticipants>");
                    writer.WriteLine("</EmployerReport>");
                }

                //remove the header so we can replace it
                GeneralLookupsBLL.ReplaceTextInFile(FileName + ".New.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                // Parsing needs those declarations gone, because a declaration after the root's
                // start tag is not well-formed. XDocument.Save then writes the tree back indented
                // and adds a fresh declaration.
                string readText = System.IO.File.ReadAllText(FileName + ".New.xml");
                var doc = System.Xml.Linq.XDocument.Parse(readText);
                doc.Save(FileName + ".New.xml");

                //redo the cleaning this time formatting has been done
                GeneralLookupsBLL.ReplaceTextInFile(FileName + ".New.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                // On cloud, the copy goes to the cloud outbound folder and the .New.xml file
                // beside the input is kept. Otherwise it goes to the other-file-type docs folder,
                // the local file is deleted and that folder is opened. Both copies overwrite any
                // file of the same name and take their name from the picked file, not its full
                // path.
                if (modSettings.IsOnCloud)
                {
                    File.Copy(FileName + ".New.xml", System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite,modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath, Path.GetFileName(OpenDlg.FileName) + ".New.xml"), true);
                    MessageBox.Show("Your file has been saved to your browser.", "TRS Negative File");
                }
                else 
                {
                    File.Copy(FileName + ".New.xml", System.IO.Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath, Path.GetFileName(OpenDlg.FileName) + ".New.xml"), true);
                    File.Delete(FileName + ".New.xml");
                    MessageBox.Show("Your file has been saved to your default trends save path, we will now open a folder to the file.", "TRS Negative File");
                    // GetDocsFolder is called again, with the same arguments as the copy above, to
                    // get the folder to open.
                    System.Diagnostics.Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite,modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath);
                    
                  }

            }
            catch (Exception ex)
            {
                // Only the message is shown; nothing is logged, because the static method has no
                // access to Logger.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #endregion
        #region [ Updates ]

        #region [ Set Common TRS Settings for year ]
        public void UpdateTRTMTYear(TRMT_YEARMODEL settings, int Year)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdateTRTMTYear(settings, Year);
            }
        }
        #endregion
        /// <summary>
        /// Maintains list of position types
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="model"></param>
        public void InsertNewTRSPosType(int Year, PositionTypesModel model)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.InsertNewTRSPosType(Year, model);
            }
        }
        /// <summary>
        /// Maintains list of position types
        /// </summary>
        /// <param name="Key"></param>
        public void DeletePosition(int Key)
        {
            // Returns before any data access when Key is 0, so that key never reaches the DAL
            // delete.
            if (Key == 0) //Dont Remove none
            {
                return;
            }
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.DeletePosition(Key);
            }
        }
        /// <summary>
        /// Maintains list of position types
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="model"></param>
        public void EditTRSPosType(int Year, PositionTypesModel model)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.EditTRSPosType(Year, model);
            }
        }



        #region [ TRTMT_MEMBERS updates ]
        /// <summary>
        /// Update jobs
        /// </summary>
        /// <param name="Year"></param>
        /// <param name="model"></param>
        public void UpdateTRSEmployeeJobInfo(int Year, EmployeeTRSJobModel model)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdateTRSEmployeeJobInfo(Year, model);
            }
        }
        #region [ Copy Forward Logic ]
        public void UpdatePhase(int Phase, int Year)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdatePhase(Phase, Year);
            }
        }
        /// <summary>
        /// A one-argument call binds to this overload rather than the one below, because C# prefers
        /// the candidate that omits no optional parameters. The two differ only in whether a
        /// connection and transaction are forwarded.
        /// </summary>
        public void UpdateFromPosition(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdateFromPosition(TRHighestYear);
            }
        }
        /// <summary>
        /// Reached only when a connection or transaction is supplied, positionally or by name. Both
        /// are forwarded to the DAL unchanged, null included.
        /// </summary>
        public void UpdateFromPosition(int TRHighestYear, SqlConnection cn = null, SqlTransaction trans = null)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdateFromPosition(TRHighestYear, cn, trans);
            }
        }
        public void UpdateSickBalance(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.UpdateSickBalance(TRHighestYear);
            }
        }
        public void RolloverJobSettingsPreviousYear(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.RolloverJobSettingsPreviousYear(TRHighestYear);
            }
        }
        #endregion
        #region [ Quick Entry Logic ]
        /// <summary>
        /// DaysFrom and DaysTo reach the DAL as given; no range check happens here.
        /// </summary>
        public void QuickUpdateAllPostionsDaysRequired(int Year, int DaysFrom, int DaysTo)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.QuickUpdateAllPostionsDaysRequired(Year, DaysFrom, DaysTo);
            }
        }
        #endregion

        #endregion
        #region [ TRS_Position setup updates ]
        public void TRSPositionSetupLoadUpdates(int TRHighestYear)
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.TRSPositionSetupLoadUpdates(TRHighestYear);
            }
        }

        #endregion

        /// <summary>
        /// Takes no year, unlike the other position methods.
        /// </summary>
        public void TRTMT_POSTypeCheck()
        {
            using (var dataAccess = new TeacherRetirementDAL(Logger, DataAccess))
            {
                dataAccess.TRTMT_POSTypeCheck();
            }
        }


        #endregion




        #endregion
        #region [ IDispose ] 
        /// <summary>
        /// Does no cleanup; each DAL this class opens is disposed by its own using block.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
        #endregion

    }

    /// <summary>
    /// Holds a type code, a from value, a to value and a name as settable properties, with no
    /// validation or behavior.
    /// </summary>
    public class MandatoryReviewerOptions
    {
        public int MandoType { get; set; }
        public int MandoFrom { get; set; }
        public int MandoTo { get; set; }
        public string Name { get; set; }
    }
}
