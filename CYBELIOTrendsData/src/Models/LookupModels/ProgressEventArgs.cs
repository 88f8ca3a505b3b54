/*
 * Event data with status text and a nullable Progress value.
 */
using System;

namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class ProgressEventArgs : EventArgs
    {
        public string ActionText { get; set; }
        public int? Progress { get; set; }
    }
}
