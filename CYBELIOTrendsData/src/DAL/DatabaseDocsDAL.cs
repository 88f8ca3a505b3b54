/*
 * Stores and reads rows of a SQL Server Documents table through Dapper, and runs two
 * federal-reporting queries that list purchase order numbers. Each data method opens its own
 * SqlConnection from the injected IDataAccess connection string, so calls share no connection
 * state. An insert reads a file from disk into the model and inserts the metadata row to get its
 * new ID. It then stores either the bytes or only the size, depending on FileStatus, and reloads
 * the row through GetSingleDocumentModel. The readers copy stored bytes into a MemoryStream on
 * each returned model, and errors are written to the console and then returned as null, swallowed
 * or rethrown depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using CYBELIO.Trends.Data.Models;
using System.IO;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Data.DAL
{
    public class DatabaseDocsDAL : IDisposable
    {

        /// <summary>
        /// Gives each call the connection string it connects with; it is set once in the
        /// constructor.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        public DatabaseDocsDAL(Serilog.ILogger logger, IDataAccess dataAccess)
        {
            DataAccess = dataAccess;
            Logger = logger;
        }


        /// <summary>
        /// Returns the reloaded row on success, or null if the file cannot be read, the insert
        /// gives no ID, or any step throws. As a side effect it fills model.File with the bytes
        /// read from model.PhysicalFilePath.
        /// </summary>
        public DocumentModel InsertDocumentModelPhysicalPath(DocumentModel model)
        {
            try
            {
                // OUTPUT Inserted.ID makes the insert return the identity of the new row as a
                // scalar, which the follow-up update and reload need.
                var sql = @"insert into Documents
                (
                DocumentType,
                DateAdded,
                DateChanged,
                AddedBy,
                ModifiedBy,
                AssociatedTableKey,
                FileName,
                ByteCountUnzipped,
                ByteCountZipped, 
                project,
                FileStatus)
                    OUTPUT 
                        Inserted.ID
                values(
                @DocumentType,
                @DateAdded,
                @DateChanged,
                @AddedBy,
                @ModifiedBy,
                @AssociatedTableKey,
                @FileName,
                @ByteCountUnzipped,
                @ByteCountZipped,
                @Project,
                @FileStatus)";


                //Write the model file from the physical file received to the database.
                using(var fileStream = new FileStream(model.PhysicalFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = new BinaryReader(fileStream))
                    {
                        // The whole file is read in one call, so its length must fit in an int,
                        // and model.File.Length later becomes the stored ByteCountZipped.
                        model.File = reader.ReadBytes((int)fileStream.Length);
                    }
                }
                // Dapper opens and closes this connection itself for ExecuteScalar.
                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    // Project is always written as "All" here, whatever model.Project holds, and
                    // ByteCountZipped starts at 0 until the update below.
                    if (model.PhysicalFilePath != null)
                    {
                        //Insert first since we don't know the ID for the sql update.
                        var rowsAffected = conn.ExecuteScalar<int>(sql, new { DocumentType = model.DocumentType,
                                                                                DateAdded = model.DateAdded,
                                                                                DateChanged = model.DateChanged,
                                                                                AddedBy = model.AddedBy,
                                                                                ModifiedBy = model.ModifiedBy,
                                                                                AssociatedTableKey = model.AssociatedTableKey,
                                                                                FileName = model.FileName,
                                                                                ByteCountUnzipped = model.ByteCountUnzipped,
                                                                                ByteCountZipped = 0,//Updated once the file is stored.
                                                                                Project = "All", //Passing fields together with the "project" field.
                                                                                FileStatus = model.FileStatus

                        });

                        
                        // The scalar holds the new row's ID, not a row count; zero is treated as a
                        // failed insert and falls through to return null.
                        if (rowsAffected != 0)
                        {
                            // The SqlCommand calls below need an open connection, unlike the
                            // Dapper call above that opened its own.
                            conn.Open();
                            using (var fileStream = new FileStream(model.PhysicalFilePath, FileMode.Open, FileAccess.Read))
                            {

                                // LocalDB stores the bytes in the row, FTPSite stores only the
                                // size, and any other status keeps ByteCountZipped at 0 with no
                                // file column set.
                                if(model.FileStatus == DocStatus.LocalDB)
                                {
                                    //Update use param name for binary object only.
                                    using (SqlCommand command = new SqlCommand("update Documents set [file] = @file, ByteCountZipped = @size  where ID = @id ", conn))
                                    {
                                        //Update field "ByteCountZipped" as well.
                                        command.Parameters.Add("@File", System.Data.SqlDbType.VarBinary, model.File.Length).Value = model.File;
                                        // The size argument is the digit count of the value, so an
                                        // ID of 1234 gives a size of 4.
                                        command.Parameters.Add("@id", System.Data.SqlDbType.Int, rowsAffected.ToString().Length).Value = rowsAffected;
                                        // The size saved is the length of the raw file read from
                                        // disk, so a 2048-byte file gives ByteCountZipped 2048,
                                        // which the readers later use as the byte count to copy.
                                        command.Parameters.Add("@size", System.Data.SqlDbType.Int, model.File.Length.ToString().Length).Value = model.File.Length;
                                        command.ExecuteNonQuery();
                                    }
                                }
                                else if(model.FileStatus == DocStatus.FTPSite)
                                {
                                    //Update field ByteCountZipped if file was saved on local FTP site.
                                    using (SqlCommand command = new SqlCommand("update Documents set ByteCountZipped = @size  where ID = @id ", conn))
                                    {
                                        //Update field "ByteCountZipped" as well.
                                        command.Parameters.Add("@id", System.Data.SqlDbType.Int, rowsAffected.ToString().Length).Value = rowsAffected;
                                        command.Parameters.Add("@size", System.Data.SqlDbType.Int, model.File.Length.ToString().Length).Value = model.File.Length;
                                        command.ExecuteNonQuery();
                                    }
                                }

                              
                            }

                            // Reloads the row so the caller gets database values such as the ID
                            // and, for LocalDB, a ready FileMemoryStream.
                            return GetSingleDocumentModel(rowsAffected);
                        }

                    }

                    

                    return null;
                }
            }
            catch (Exception e)
            {
                // Errors reach only the console, and the caller sees null just as for a failed
                // insert.
                Console.WriteLine(e.Message);
                return null;
            }
        }
       

        /// <summary>
        /// Overwrites every metadata column of the row whose id equals model.ID, including Project
        /// and ByteCountZipped taken straight from the model, but never the file bytes. An ID that
        /// matches no row changes nothing and raises no error.
        /// </summary>
        public void UpdateSingleDocumentModel(DocumentModel model)
        {
            try
            {
                //Sql insert/update string begins
                var sql = @"
                update Documents
                set
                DocumentType = @DocumentType,
                DateAdded = @DateAdded,
                DateChanged = @DateChanged,
                AddedBy = @AddedBy,
                ModifiedBy = @ModifiedBy,
                AssociatedTableKey = @AssociatedTableKey,
                FileName = @FileName,
                ByteCountUnzipped = @ByteCountUnzipped,
                ByteCountZipped = @ByteCountZipped,
                Project = @Project,
                FileStatus = @FileStatus where id = @id";

                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    conn.Execute(sql,new {
                        DocumentType = model.DocumentType,
                        DateAdded = model.DateAdded,
                        DateChanged = model.DateChanged,
                        AddedBy = model.AddedBy,
                        ModifiedBy = model.ModifiedBy,
                        AssociatedTableKey = model.AssociatedTableKey,
                        FileName = model.FileName,
                        ByteCountUnzipped = model.ByteCountUnzipped,
                        ByteCountZipped = model.ByteCountZipped,
                        Project = model.Project,
                        FileStatus = model.FileStatus,
                        id = model.ID
                    });


                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Unlike the other write methods, this one rethrows after logging, so callers must
                // handle database failures.
                throw;
            }
        }

        /// <summary>
        /// Deletes at most the one row with model.ID; any exception is logged and swallowed, so
        /// callers cannot tell whether it succeeded.
        /// </summary>
        public void DeleteSingleDocumentModel(DocumentModel model)
        {
            try
            {
                //Delete string begins
                var sql = "delete from documents where id = @id";


                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    conn.Execute(sql, new {id = model.ID });


                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Removes every document attached to model.AssociatedTableKey, for example all files of
        /// one record, and swallows errors like the single delete.
        /// </summary>
        public void DeleteDocumentModelByAssociatedTableKey(DocumentModel model)
        {
            try
            {
                //Delete string begins
                var sql = "delete from documents where AssociatedTableKey = @id";


                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    conn.Execute(sql, new {id = model.AssociatedTableKey});


                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Adds up ByteCountZipped over all documents whose DocumentType equals Key, with isnull
        /// turning an empty set into 0. The total comes back as the text of the number, for example
        /// "2048", and any failure returns an empty string instead.
        /// </summary>
        public string GetTotalUsedSpaceFriendlyString(int Key) {
            //"Sql insert/update string begins"
            var sql = "select isnull(sum(bytecountzipped), 0) as TotalByte from documents where documenttype = @type";
            try{
                using (var conn = new SqlConnection(this.DataAccess.ConnectionString)){
                    return conn.QuerySingle<string>(sql, new {type = Key});
                }
            }
            catch (Exception e){
                Console.WriteLine(e.Message);
                return "";
            }
                
            
        }

        /// <summary>
        /// Lists purchase order numbers in the given project, fund and fiscal year whose expense or
        /// journal transactions ('E' or 'J') with fedrep number 0 still net to a nonzero amount.
        /// The inner query totals amounts per grouping and keeps nonzero groups, and the outer
        /// query totals again per PO, sorted by PO number. DateFilter is pasted into the SQL text
        /// as-is, so it must be either empty or a complete condition starting with AND. On error it
        /// returns null, not an empty list.
        /// </summary>
        public IEnumerable<string> CheckIfDocsExistFedReporting(string Project, string FY, string Fund, string DateFilter)
        {
            //Sql string begins
            var sql = @"with fedrep as(SELECT 
                convert(int,g.GLTR_encnum) as poNum,
				sum(g.GLTR_net_amount) as AmountPaid
                FROM Genl_Trans g
                right join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key
                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number
                right join vend_info v on g.VEND_ID_num = v.VEND_id_num
                cross join sys_info s
                right join county c on c.COUN_num = s.COUN_num
                WHERE  g.GLTR_fedrep_num = 0 
				AND a.DMV3_Number = @project
                AND g.GLTR_Fund = @fund
				AND g.GLTR_Fisyr = @fy 
				" + DateFilter + @"
				AND (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J') 
                AND dim3.DMV3_Number = a.DMV3_Number
				AND dim3.DMV3_Year = a.ACTR_Year 
                AND dim3.DMV3_rev_exp='E' 
                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, g.Vend_id_num, g.GLTR_fisyr, g.GLTR_Fund, a.dmv2_number, 
                a.DMV3_number, a.DMV4_number, a.DMV5_number, g.GLTR_encnum, g.GLTR_warnum, g.GLTR_Date, dim3.DMV3_Descr,
                g.GLTR_type,g.GLTR_Code, v.vend_name,
                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name
                having sum(g.GLTR_net_amount) <> 0)

                select poNum from fedrep
                group by poNum 
                having sum(AmountPaid) <> 0 order by poNum";

            try
            {
                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    // Dapper buffers Query results by default, so the rows are read before the
                    // connection is disposed on return.
                    return conn.Query<string>(sql, new { project = Project, fund = Fund, fy = FY });
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }


        }

        /// <summary>
        /// Same totals as CheckIfDocsExistFedReporting, but the outer query keeps only PO numbers
        /// that also match a type 1 document. That document's AssociatedTableKey must be the key of
        /// a purc_info row with the same encumbrance number, fiscal year and fund. DateFilter is
        /// inserted into the SQL text the same way, and errors also return null.
        /// </summary>
        public IEnumerable<string> CheckIfDocsExistFedReportingWithDocumentation(string Project, string FY, string Fund, string DateFilter)
        {
            //Sql insert/update string begins
            var sql = @"with fedrep as(SELECT 
                convert(int,g.GLTR_encnum) as poNum,
				sum(g.GLTR_net_amount) as AmountPaid
                FROM Genl_Trans g
                right join acct_trans a on g.GLTR_acct_key = a.ACTR_autoinc_key
                right join dim3_vals dim3 on dim3.DMV3_number = a.DMV3_number
                right join vend_info v on g.VEND_ID_num = v.VEND_id_num
                cross join sys_info s
                right join county c on c.COUN_num = s.COUN_num
                WHERE  g.GLTR_fedrep_num = 0 
				AND a.DMV3_Number = @project
                AND g.GLTR_Fund = @fund
				AND g.GLTR_Fisyr = @fy 
				" + DateFilter + @"
				AND (g.GLTR_Type = 'E' OR g.GLTR_Type = 'J') 
                AND dim3.DMV3_Number = a.DMV3_Number
				AND dim3.DMV3_Year = a.ACTR_Year 
                AND dim3.DMV3_rev_exp='E' 
                group by  dim3.DMV3_bdg_indcst_amt, DMV3_rpt_indcst_amt, g.Vend_id_num, g.GLTR_fisyr, g.GLTR_Fund, a.dmv2_number, 
                a.DMV3_number, a.DMV4_number, a.DMV5_number, g.GLTR_encnum, g.GLTR_warnum, g.GLTR_Date, dim3.DMV3_Descr,
                g.GLTR_type,g.GLTR_Code, v.vend_name,
                s.sysi_name, s.SYSI_dist_letter, s.COUN_num, s.SYSI_district, c.COUN_name
                having sum(g.GLTR_net_amount) <> 0)

                select poNum from fedrep, documents where documenttype = 1 and documents.associatedTableKey in 
                (select appo_autoinc_key from purc_info where appo_encnum = PONum and appo_fisyr = @fy  and appo_fund = @fund)
                group by poNum 
                having sum(AmountPaid) <> 0 order by poNum";

            try
            {
                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    return conn.Query<string>(sql, new { project = Project, fund = Fund, fy = FY });
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }


        }


        /// <summary>
        /// Loads one document by ID together with AddedByFriendly, the upper-cased pass_name of the
        /// user in GlobalVars.UserID or '' if none. QuerySingle throws when the ID matches no row,
        /// which is caught, so a missing ID returns null.
        /// </summary>
        public DocumentModel GetSingleDocumentModel(int Key)
        {
            try
            {
                //Sql insert/update string begins
                var sql = @"select 
                FileName,
                ID,
                DocumentType,
                [File],
                DateAdded,
                DateChanged,
                AddedBy,
                ModifiedBy,
                AssociatedTableKey,
                ByteCountUnzipped,
                ByteCountZipped,
                isnull((select upper(pass_name) from passwrds p where p.PASS_autoinc_key = @passkey), '') as AddedByFriendly,
                Project,
                FileStatus
                from Documents where id = @key ";

                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    MemoryStream ms = new MemoryStream();
                    // The connection is opened by Dapper, and the bytes come back in
                    // returnModel.File.
                    DocumentModel returnModel = conn.QuerySingle<DocumentModel>(sql, new { key = Key, passkey = TrendsGlobals.GlobalVars.UserID});

                    //Convert file to memory stream unless the document needs to be retrieved from the FTP site.
                    if(returnModel.FileStatus != DocStatus.FTPSite)
                    {
                        // Copies exactly ByteCountZipped bytes, so that value must not exceed
                        // File.Length, and File must be non-null for every status other than
                        // FTPSite. The stream's position is left at the end of the data, so
                        // readers must rewind it first.
                        ms.Write(returnModel.File, 0, int.Parse(returnModel.ByteCountZipped.ToString()));
                        returnModel.FileMemoryStream = ms;
                    }

                    return returnModel;

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns every document for an associated key, with the same AddedByFriendly lookup; no
        /// match gives an empty sequence and an error gives null.
        /// </summary>
        public IEnumerable<DocumentModel> GetDocumentModelsByAssociatedTableKey(int Key)
        {
            try
            {
                //Sql insert/update string begins
                var sql = @"select 
                FileName,
                ID,
                DocumentType,
                [File],
                DateAdded,
                DateChanged,
                AddedBy,
                ModifiedBy,
                AssociatedTableKey,
                ByteCountUnzipped,
                ByteCountZipped,
                isnull((select upper(pass_name) from passwrds p where p.PASS_autoinc_key = @passkey), '') as AddedByFriendly,
                Project, FileStatus
                from Documents where associatedtablekey = @key ";
                using (var conn = new SqlConnection(this.DataAccess.ConnectionString))
                {
                    IEnumerable<DocumentModel> returnModels = conn.Query<DocumentModel>(sql, new { key = Key, passkey = TrendsGlobals.GlobalVars.UserID});

                    //Convert model  file into memory stream
                    foreach (DocumentModel model in returnModels)
                       {
                        // Rows without stored bytes, such as FTPSite rows, get no stream; the rest
                        // copy ByteCountZipped bytes as in GetSingleDocumentModel.
                        if (model.File != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            ms.Write(model.File, 0, int.Parse(model.ByteCountZipped.ToString()));
                            model.FileMemoryStream = ms;
                        }


                    }

                    // Dapper's default buffering makes this a materialized list, so the streams
                    // set in the loop stay on the returned models.
                    return returnModels;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Only sets the flag; neither field is touched, and each connection is already disposed
        /// within its own method.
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

        /// <summary>
        /// Lets repeated Dispose calls pass through without running the body again.
        /// </summary>
        private bool disposedValue = false;


        /// <summary>
        /// Running this early is harmless, because no method checks disposedValue and each method
        /// still opens its own connection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
