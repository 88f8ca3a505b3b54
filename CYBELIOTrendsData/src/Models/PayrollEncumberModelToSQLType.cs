/*
 * Carries one payroll encumbrance line and turns it into a SqlDataRecord whose columns
 * myRecordSchema defines. ToSqlDataRecord copies each property by ordinal, so the Set calls must
 * stay in the same order as the schema columns.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    using System.Data;
    using Microsoft.SqlServer.Server;
    public class PayrollEncumberModelToSQLType
    {
        public int POExists { get; set; }
        public decimal AmountLeft { get; set; }
        public decimal POLineTotal { get; set; }
        public decimal TotalAmount { get; set; }
        public string PODescription { get; set; }
        public int Fund { get; set; }
        public int AccountKey { get; set; }
        public int EmployeeKey { get; set; }
        public int PratKey { get; set; }
        public int PayeeKey { get; set; }
        public int VendorKey { get; set; }
        public int PODTKey { get; set; }
        public string LineType { get; set; } //FB,GENACTR

        /// <summary>
        /// Each new record shares the static schema. Ordinals 0 to 12 follow myRecordSchema, so
        /// moving a column there without changing the matching Set call here puts values in the
        /// wrong column or fails the type check.
        /// </summary>
        public SqlDataRecord ToSqlDataRecord()
        {
            SqlDataRecord record = new SqlDataRecord(
                myRecordSchema
            );

            record.SetInt32(0, this.POExists);
            // The three decimal columns are declared with precision 13 and scale 2: up to 11
            // digits before the point and 2 after.
            record.SetDecimal(1, this.AmountLeft);
            record.SetDecimal(2, this.POLineTotal);
            record.SetDecimal(3, this.TotalAmount);
            record.SetString(4, this.PODescription);
            record.SetInt32(5, this.Fund);
            record.SetInt32(6, this.AccountKey);
            record.SetInt32(7, this.EmployeeKey);
            record.SetInt32(8, this.PratKey);
            record.SetInt32(9, this.PayeeKey);
            record.SetInt32(10, this.VendorKey);
            record.SetInt32(11, this.PODTKey);
            record.SetString(12, this.LineType); //FB,GENACTR

            return record;
        }

        /// <summary>
        /// The schema is static and read-only, so every record uses the same 13 columns. VarChar
        /// lengths of 256 for PODescription and 20 for LineType set the maximum lengths of those
        /// strings.
        /// </summary>
        static readonly SqlMetaData[] myRecordSchema = new SqlMetaData[]
        {
                  new SqlMetaData("POExists", SqlDbType.Int),
                  new SqlMetaData("AmountLeft", SqlDbType.Decimal, 13,2),
                  new SqlMetaData("POLineTotal", SqlDbType.Decimal, 13,2),
                  new SqlMetaData("TotalAmount", SqlDbType.Decimal, 13,2),
                  new SqlMetaData("PODescription", SqlDbType.VarChar, 256),
                  new SqlMetaData("Fund", SqlDbType.Int),
                  new SqlMetaData("AccountKey", SqlDbType.Int),
                  new SqlMetaData("EmployeeKey", SqlDbType.Int),
                  new SqlMetaData("PratKey", SqlDbType.Int),
                  new SqlMetaData("PayeeKey", SqlDbType.Int),
                  new SqlMetaData("VendorKey", SqlDbType.Int),
                  new SqlMetaData("PODTKey", SqlDbType.Int),
                  new SqlMetaData("LineType", SqlDbType.VarChar, 20)
        };


    }
}
