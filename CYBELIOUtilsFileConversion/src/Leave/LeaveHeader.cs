using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CYBELIO.Utils.FileConversion.Leave
{
    /// <summary>
    /// The district record of the fixed-width file, using the same columns that
    /// TrendsExportParser.ParseHeader reads.
    /// </summary>
    public class LeaveHeader
    {
        private string districtID;
        private string districtName;

        /// <summary>
        /// The county id of district performing the leave export
        /// </summary>
        public byte CountyID { get; set; }

        /// <summary>
        /// The district id of the customer performing the leave export
        /// </summary>
        public string DistrictID { get => districtID; set => districtID = value?.Trim(); }

        /// <summary>
        /// The district name of the customer performing the leave export
        /// </summary>
        public string DistrictName { get => districtName; set => districtName = value?.Trim(); }
       
        /// <summary>
        /// The date the leave file is issued
        /// </summary>
        public DateTime IssuedDate { get; set; }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("D");
            sb.Append(new string(' ', 1));
            // Pads to at least two digits; this is not truncated, so a three-digit byte widens the
            // line.
            sb.Append(this.CountyID.ToString().PadLeft(2, '0'));
            sb.Append(new string(' ', 1));
            // DistrictID and DistrictName are neither null-checked nor truncated, so null throws
            // here and long values shift IssuedDate.
            sb.Append(this.DistrictID.PadLeft(4, ' '));
            sb.Append(new string(' ', 1));
            sb.Append(this.DistrictName.PadRight(95, ' '));
            sb.Append(new string(' ', 10));
            sb.Append(this.IssuedDate.ToString("yyyy-MM-dd"));
            sb.Append(new string(' ', 129));
            sb.Append("X");
            return sb.ToString();
        }

        /// <summary>
        /// Throws on an unknown name or a value that cannot be converted, unlike
        /// LeaveDetail.SetProperty.
        /// </summary>
        internal void SetProperty(string propertyName, string value)
        {
            PropertyInfo propertyInfo = typeof(LeaveHeader).GetProperty(propertyName);
            propertyInfo.SetValue(this, Convert.ChangeType(value, propertyInfo.PropertyType), null);
        }

        public string ToCsvString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"{CountyID},");
            sb.Append($"{DistrictID},");
            sb.Append($"{DistrictName},");
            sb.Append($"{IssuedDate:yyyy-MM-dd}");

            return sb.ToString();
        }
    }   
}
