/*
 * Plain data types with no logic of their own: a detail page queued from a listing, a stored
 * result, a grid row with the same three fields, a timed log entry and the bound list of rows.
 */
using System;
using System.ComponentModel;

namespace Obsalin
{
    /// <summary>A detail page found on a listing.</summary>
    public class LeadTarget
    {
        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string Keyword { get; set; }

        /// <summary>
        /// This is the only constructor, so Json.NET calls it when a saved session is read,
        /// matching the parameters to JSON properties by name.
        /// </summary>
        public LeadTarget(string extId, string name, string url, string toolCode, string keyword)
        {
            ExtId = extId;
            Name = name;
            Url = url;
            ToolCode = toolCode;
            Keyword = keyword;
        }
    }

    /// <summary>A result as the session keeps it.</summary>
    public class Lead
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>A result as the results grid shows it.</summary>
    public class DataList
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Phone { get; set; }
    }

    public class Log
    {
        public DateTime Time { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }

    public class Result
    {
        /// <summary>
        /// BindingList raises ListChanged on each add or remove, so a bound grid follows it; with
        /// no setter, the list is never replaced.
        /// </summary>
        public BindingList<DataList> Datas { get; } = new BindingList<DataList>();
    }
}
