/*
 * Keeps the Serilog logger and data-access object passed to the constructor, and never reassigns
 * them afterwards because both setters are private.
 */
using Serilog;
public class BusinessLogic : IBusinessLogic, CYBELIO.Trends.Business.IBusinessLogic
{
    public ILogger Logger { get; private set; }
    public IDataAccess DataAccess { get; private set; }
    public BusinessLogic(ILogger logger, IDataAccess dataAccess)
    {
        Logger = logger;
        DataAccess = dataAccess;
    }
}
