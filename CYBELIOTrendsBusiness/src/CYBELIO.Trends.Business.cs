namespace CYBELIO.Trends.Business
{
    /// <summary>
    /// The business-logic object under the namespace that some callers name it by. Most callers
    /// name the global IBusinessLogic (with or without a using of this namespace, the global one
    /// is found first); BusinessLogic implements both, so either name takes the same object.
    /// The logger's Here() stands in the global namespace (031), where every caller finds it.
    /// </summary>
    public interface IBusinessLogic : global::IBusinessLogic
    {
    }
}
