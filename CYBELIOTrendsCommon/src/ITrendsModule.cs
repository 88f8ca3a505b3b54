/*
 * Contract for a module that is loaded with options and raises ModuleClosing.
 */
using System;

namespace CYBELIO.Trends.Common
{
    public interface ITrendsModule
    {
        event EventHandler<string> ModuleClosing;
        void Dispose();
        int LoadModule(ModuleLoadOptions moduleLoadModel);
    }
}
