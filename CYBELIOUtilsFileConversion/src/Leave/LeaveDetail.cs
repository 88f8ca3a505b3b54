/*
 * Holds one leave transaction and converts it between forms. Delimited parsers fill it field by
 * field through SetProperty; the fixed-width Trends parser sets it directly and splits the name
 * with SetEmployeeNames; ToString and ToCsvString write it out. String setters trim, so padded
 * fixed-width fields arrive without spaces.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.ComponentModel.DataAnnotations;

namespace CYBELIO.Utils.FileConversion.Leave
{
    public class LeaveDetail : ILeaveDetail
    {
        private string comments;
        private string leaveDescription;
        private string leaveUnitCode;
        private string alternativeEmployeeID;
        private string firstName;
        private string lastName;
        private string middleInitial;
        public int EmployeeID { get; set; }
        public short LeaveID { get; set; }

        public string LeaveDescription { get => leaveDescription; set => leaveDescription = value?.Trim(); }

        [Required]
        public string LeaveUnitCode { get => leaveUnitCode; set => leaveUnitCode = value?.Trim(); }

        [Required]
        public decimal LeaveUnits { get;  set; }
        public DateTime BeginningDate { get; set; }
        public DateTime EndingDate { get; set; }

        /// <summary>
        /// Reads back "0" when unset or empty. A null assignment is stored as "0", and a whitespace
        /// value trims to empty, which also reads as "0".
        /// </summary>
        public string AlternativeEmployeeID { get => string.IsNullOrEmpty(alternativeEmployeeID) ? "0" : alternativeEmployeeID; set => alternativeEmployeeID = value?.Trim() ?? "0"; }
        public string EmployeeName
        {
            get
            {
                // For example, Smith, Ann and B give "Smith, Ann B"; an empty MiddleInitial also
                // drops the trailing space.
                return LastName + ", " + FirstName + (string.IsNullOrEmpty(MiddleInitial) ? string.Empty : " " + MiddleInitial);
            }
        }
        public string FirstName { get => firstName; set => firstName = value?.Trim(); }
        public string LastName { get => lastName; set => lastName = value?.Trim(); }
        public string MiddleInitial { get => middleInitial; set => middleInitial = value?.Trim(); }
        public string Comments { get =>comments; set => comments = value?.Trim(); }


        /// <summary>
        /// Expects "Last, First [I]". With no comma, values[1] throws IndexOutOfRangeException, and
        /// with nothing after the comma, Last() throws InvalidOperationException.
        /// </summary>
        public void SetEmployeeNames(string fullName)
        {

            string[] values = fullName.Split(',');
            LastName = values[0].Trim();

            // Empty tokens are dropped, so padding counts for nothing: "Smith, Mary Ann B   "
            // gives Mary, Ann, B.
            values = values[1].Split(' ').Where(x => x.Length > 0).ToArray();
            if (values.Last().Length == 1)
            {

                MiddleInitial = values.Last();
                // A one-character final token becomes the initial, and every token equal to it is
                // left out of the first name, so the example gives "Mary Ann".
                FirstName = string.Join(" ", values.Where(x => x != MiddleInitial)).Trim();
            }
            else
            {
                FirstName = string.Join(" ", values).Trim();
            }


        }

        //Use reflection to detect properties defined in the class
        public void SetProperty(string propertyName, object value)
        {
            // An unknown name gives null and nothing is set. Errors are caught below and printed,
            // and the property keeps its previous value.
            PropertyInfo propertyInfo = typeof(LeaveDetail).GetProperty(propertyName);
            try
            {
                if (propertyInfo != null)
                {
                    Type propertyType = propertyInfo.PropertyType;

                    // Null or whitespace input resets the property: value types get their default
                    // (0 or DateTime.MinValue) and reference types get null.
                    if (value == null || (value is string strValue && string.IsNullOrWhiteSpace(strValue)))
                    {
                        if (propertyType.IsValueType)
                        {
                            propertyInfo.SetValue(this, Activator.CreateInstance(propertyType));
                        }
                        else
                        {
                            propertyInfo.SetValue(this, null);
                        }
                    }
                    else
                    {
                        // Strings are parsed with the current culture, so "7.5" gives 7.5m for
                        // LeaveUnits where the period is the decimal separator.
                        var convertedValue = Convert.ChangeType(value, propertyType);
                        propertyInfo.SetValue(this, convertedValue);
                    }
                }
            }
            catch (FormatException)
            {
                Console.WriteLine($"Error: Unable to set property '{propertyName}'. Invalid format for value '{value}'.");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: Unable to set property '{propertyName}' due to an unexpected error: {ex.Message}");
            }
        }

        //Format the Trends Leave Detail output
        public override string ToString()
        {
            // Widths total 255 characters: EmployeeID at offset 2, LeaveID at 9, description at
            // 15, units at 30, dates at 40 and 52, alternative ID at 65, name at 75 and comments
            // at 115. TrendsExportParser reads these same offsets, and LeaveUnitCode is not
            // written.
            StringBuilder sb = new StringBuilder();
            sb.Append("E");
            sb.Append(new string(' ', 1));
            // Only the first five characters are kept, so 42 becomes "00042" but 123456 becomes
            // "12345".
            sb.Append(EmployeeID.ToString().PadLeft(5, '0').Substring(0, 5));
            sb.Append(new string(' ', 2));
            sb.Append(LeaveID.ToString().PadLeft(4, '0').Substring(0, 4));
            sb.Append(new string(' ', 2));
            sb.Append((LeaveDescription ?? string.Empty).PadRight(15, ' ').Substring(0, 15));
            // Takes eight characters for values from 0 to 9999.999, e.g. 7.5 as "0007.500"; wider
            // values shift every later offset.
            sb.Append($"{LeaveUnits:0000.000}");
            sb.Append(new string(' ', 2));
            sb.Append(BeginningDate.ToString("yyyy-MM-dd"));
            sb.Append(new string(' ', 2));
            sb.Append(EndingDate.ToString("yyyy-MM-dd"));
            sb.Append(new string(' ', 3));
            sb.Append(AlternativeEmployeeID.PadLeft(5, '0').Substring(0, 5));
            sb.Append(new string(' ', 5));
            sb.Append(EmployeeName.PadRight(35, ' ').Substring(0, 35));
            sb.Append(new string(' ', 5));
            sb.Append((Comments ?? string.Empty).PadRight(130, ' ').Substring(0, 130));
            sb.Append(new string(' ', 9));
            sb.Append("X");
            return sb.ToString();
        }

        /// <summary>
        /// EmployeeName ("Last, First M") is quoted so that its comma stays in one column; the
        /// other fields are not quoted, so a comma inside a comment splits that column.
        /// </summary>
        public string ToCsvString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"{EmployeeID},");
            sb.Append($"{LeaveID},");
            sb.Append($"{LeaveDescription},");
            sb.Append($"{LeaveUnitCode},");
            sb.Append($"{LeaveUnits},");
            sb.Append($"{BeginningDate:yyyy-MM-dd},");
            sb.Append($"{EndingDate:yyyy-MM-dd},");
            sb.Append($"{AlternativeEmployeeID},");
            sb.Append($"\"{EmployeeName}\",");
            sb.Append($"{(Comments??"")}");

            return sb.ToString();
        }
    }


}
