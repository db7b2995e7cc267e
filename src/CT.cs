/*
 * Holds the screens' texts as settable strings with English defaults, read through the static
 * Current that BaseConfig keeps for each type. Current starts as a new instance made by the
 * parameterless constructor, and assigning it swaps the texts for every later reader.
 */
namespace Obsalin
{
    public class BaseConfig<T> where T : new()
    {
        /// <summary>
        /// BaseConfig&lt;CT&gt; and every other closed type each get their own Current, created
        /// when that type is first used.
        /// </summary>
        public static T Current { get; set; } = new T();
    }

    /// <summary>The texts of the screens.</summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only results that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Get detail";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (separated by |, * for any text)";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = "Phone initials, separated by commas.";
        public string LimitResults { get; set; } = "Limit results";
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
    }
}
