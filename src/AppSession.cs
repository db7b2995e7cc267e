namespace Obsalin
{
    using System;
    using System.Collections.Generic;

    /// <summary>App session.</summary>
    public class AppSession
    {
        /// <summary>Gets or sets the code.</summary>
        public string Code { get; set; }
        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }
        /// <summary>Gets or sets the last process.</summary>
        public string LastProcess { get; set; }
        /// <summary>Gets or sets the search keyword.</summary>
        public string SearchKeyword { get; set; }
        /// <summary>Gets or sets the category.</summary>
        public string Category { get; set; }
        /// <summary>Gets or sets the target limit.</summary>
        public int TargetLimit { get; set; }
        /// <summary>Gets or sets a value indicating whether this instance is debug.</summary>
        public bool IsDebug { get; set; }
        /// <summary>Gets or sets a value indicating whether this instance is load image.</summary>
        public bool IsLoadImage { get; set; }
        /// <summary>Gets or sets the page.</summary>
        public int Page { get; set; }
        /// <summary>Gets or sets the scroll ke.</summary>
        public int ScrollKe { get; set; }
        /// <summary>Gets or sets a value indicating whether this instance is processing.</summary>
        public bool IsProcessing { get; set; }
        /// <summary>Gets or sets a value indicating whether this instance is stop scroll.</summary>
        public bool IsStopScroll { get; set; }
        /// <summary>Gets or sets the CFG.</summary>
        public AppSettings Cfg { get; set; }
        /// <summary>Gets or sets the targets.</summary>
        public List<LeadTarget> Targets { get; set; }
        /// <summary>Gets or sets the results.</summary>
        public List<Lead> Results { get; set; }
        /// <summary>Gets or sets the logs.</summary>
        public List<Log> Logs { get; set; }
        /// <summary>Gets or sets the list ids.</summary>
        public List<string> ListIds { get; set; }
        /// <summary>Gets or sets the list ids string.</summary>
        public List<string> ListIdsStr { get; set; }
        /// <summary>Gets or sets the jml insert.</summary>
        public int JmlInsert { get; set; }
        /// <summary>Gets or sets the jml update.</summary>
        public int JmlUpdate { get; set; }
        /// <summary>Gets or sets the jml ignored.</summary>
        public int JmlIgnored { get; set; }
        /// <summary>Gets or sets the last update.</summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>Initializes a new instance of the <see cref="AppSession" /> class.</summary>
        /// <param name="code">The code.</param>
        /// <param name="name">The name.</param>
        /// <param name="cfg">The CFG.</param>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = global::Module1.SERT("", 1871757605);
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>Sets the data.</summary>
        /// <param name="results">The results.</param>
        /// <param name="logs">The logs.</param>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
