using Microsoft.VisualBasic.ApplicationServices;

namespace TalmeLia.My
{
    /// <summary>
    /// The VB "My" members TalmeLia uses: My.Application.Info.
    /// </summary>
    internal static class MyProject
    {
        public static ApplicationBase Application { get; } = new ApplicationBase();
    }
}
