/*
 * Defines the fields of one leave transaction as LeaveDetail implements them; EmployeeName is
 * read-only and is built from the last, first and middle name parts.
 */
using System;

namespace CYBELIO.Utils.FileConversion.Leave
{
    internal interface ILeaveDetail
    {
        string AlternativeEmployeeID { get; set; }
        DateTime BeginningDate { get; set; }
        string Comments { get; set; }
        int EmployeeID { get; set; }
        string EmployeeName { get; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleInitial { get; set; }
        DateTime EndingDate { get; set; }
        string LeaveDescription { get; set; }
        short LeaveID { get; set; }
        string LeaveUnitCode { get; set; }
        decimal LeaveUnits { get; set; }

        string ToString();
    }
}
