// Example caller of TrendsPrintingInterop: usage  TrendsPrintingInteropExample <sqlServer> <database> <year> [taxId ...]
using System;
using System.Linq;
using TrendsPrintingInterop;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string server = args[0], database = args[1];
        int year = int.Parse(args[2]);
        // The COM caller passes the selected payees as a VARIANT array of strings.
        object taxIds = args.Skip(3).Cast<object>().ToArray();

        ITax1099Generator generator = new Tax1099Generator();
        generator.Generate1099NECSelected(database, server, year, taxIds, false, "", false);
        generator.Generate1099MISCAll(database, server, year, true, "");
    }
}
