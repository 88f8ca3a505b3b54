/*
 * A build's id, path and dates; GetCurrentBuildFromFile reads the UpdateClient.Build file's JSON
 * into it.
 */
using System;

namespace UpdaterApi.Dto
{
    public class BuildDto
    {
        public int BuildId { get; set; }

        public string BuildPath { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateModified { get; set; }
    }
}
