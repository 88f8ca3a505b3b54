/*
 * Immutable progress report: status text and an optional percent, which is null for text-only
 * reports such as the dot animation.
 */
using System;

namespace UpdateClient.Services
{
    public class UpdateProgressEventArgs : EventArgs
    {
        public string ActionText { get; private set; }
        public int? Progress { get; private set; }

        public UpdateProgressEventArgs(string actionText, int? progress)
        {
            ActionText = actionText;
            Progress = progress;
        }
    }
}
