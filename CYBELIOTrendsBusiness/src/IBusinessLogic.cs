/*
 * Interface exposing a Serilog logger and a data-access object as get-only properties.
 */
using Serilog;

public interface IBusinessLogic
{
    ILogger Logger { get; }
    IDataAccess DataAccess { get; }
}
