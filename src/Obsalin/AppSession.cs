/*
 * Holds the working state of one session: its code and name, search inputs, page and scroll
 * counters, run flags, settings, the target, result, log and id lists, and the insert, update and
 * ignored tallies. Every property is a plain read/write wrapper over its backing field with no
 * checks, so any value, null included, can be stored. The constructor gives every member a
 * starting value, and SetData swaps results and logs together while stamping the update time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{

    public class AppSession
    {
        /// <summary>
        /// Only cfg is guarded against null; code and name are stored as passed, so either may be
        /// null.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            // Category starts as whatever this SERT call returns, not as a literal.
            Category = global::Module1.SERT("", 530635163);
            // A new session starts with a target limit of 10, with both Page and ScrollKe counted
            // from 1.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            // A null cfg is replaced by a fresh AppSettings, so Cfg is non-null right after
            // construction, though its setter can still clear it later.
            Cfg = cfg ?? new AppSettings();
            // Each collection starts empty rather than null, so callers can add to them at once.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The timestamp is in UTC, the same clock that SetData uses.
            LastUpdate = DateTime.UtcNow;
        }
        private string _code;
        public string Code
        {
            get => _code;
            set => _code = value;
        }
        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value;
        }
        private string _lastProcess;
        public string LastProcess
        {
            get => _lastProcess;
            set => _lastProcess = value;
        }
        private string _searchKeyword;
        public string SearchKeyword
        {
            get => _searchKeyword;
            set => _searchKeyword = value;
        }
        private string _category;
        public string Category
        {
            get => _category;
            set => _category = value;
        }
        private int _targetLimit;
        public int TargetLimit
        {
            get => _targetLimit;
            set => _targetLimit = value;
        }
        private bool _isDebug;
        public bool IsDebug
        {
            get => _isDebug;
            set => _isDebug = value;
        }
        private bool _isLoadImage;
        public bool IsLoadImage
        {
            get => _isLoadImage;
            set => _isLoadImage = value;
        }
        private int _page;
        public int Page
        {
            get => _page;
            set => _page = value;
        }
        private int _scrollKe;
        public int ScrollKe
        {
            get => _scrollKe;
            set => _scrollKe = value;
        }
        private bool _isProcessing;
        public bool IsProcessing
        {
            get => _isProcessing;
            set => _isProcessing = value;
        }
        private bool _isStopScroll;
        public bool IsStopScroll
        {
            get => _isStopScroll;
            set => _isStopScroll = value;
        }
        private AppSettings _cfg;
        public AppSettings Cfg
        {
            get => _cfg;
            set => _cfg = value;
        }
        private List<LeadTarget> _targets;
        public List<LeadTarget> Targets
        {
            get => _targets;
            set => _targets = value;
        }
        private List<Lead> _results;
        public List<Lead> Results
        {
            get => _results;
            set => _results = value;
        }
        private List<Log> _logs;
        public List<Log> Logs
        {
            get => _logs;
            set => _logs = value;
        }
        private List<string> _listIds;
        public List<string> ListIds
        {
            get => _listIds;
            set => _listIds = value;
        }
        private List<string> _listIdsStr;
        public List<string> ListIdsStr
        {
            get => _listIdsStr;
            set => _listIdsStr = value;
        }
        private int _jmlInsert;
        public int JmlInsert
        {
            get => _jmlInsert;
            set => _jmlInsert = value;
        }
        private int _jmlUpdate;
        public int JmlUpdate
        {
            get => _jmlUpdate;
            set => _jmlUpdate = value;
        }
        private int _jmlIgnored;
        public int JmlIgnored
        {
            get => _jmlIgnored;
            set => _jmlIgnored = value;
        }
        private DateTime _lastUpdate;
        public DateTime LastUpdate
        {
            get => _lastUpdate;
            set => _lastUpdate = value;
        }
        /// <summary>
        /// Replaces both lists in one call and refreshes LastUpdate, so the timestamp tracks the
        /// last time results and logs were handed over.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's list objects are stored as they are, so later changes the caller makes
            // to them show through here; a null argument is stored as null.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }

}
