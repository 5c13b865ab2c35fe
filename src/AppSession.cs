/*
 * Holds the mutable state of one session: identifying strings, search settings, run flags and
 * paging counters, along with result, log and id lists and insert/update/ignore counts. The
 * constructor gives the search strings empty values and every list a fresh empty instance, so
 * readers need no null checks unless a caller replaces them. SetData swaps in whole result and log
 * lists and stamps LastUpdate.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        // Session info
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; } = 10;

        // Setting
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        public AppSettings Cfg { get; set; }

        // Result
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Code, name and cfg are stored as given without checks, so a null argument stays null.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;

            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            // LastUpdate is in UTC, so compare it against DateTime.UtcNow rather than local time.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the passed list references rather than copies, so later changes to those lists
        /// show through this session; null arguments are kept as is.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
