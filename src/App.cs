using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        /// <summary>Where the sessions are saved, one JSON file per session code.</summary>
        public static string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obsalin");

        private static readonly Dictionary<string, string> Codes = new Dictionary<string, string>();

        public static void Debug(string message, string title)
        {
            Console.Error.WriteLine($"{title}: {message}");
        }

        /// <summary>Adds or replaces a code of a tool.</summary>
        public static void IsiListKode(int toolId, int type, string code, string value)
        {
            Codes[$"{toolId}:{code}"] = value;
        }

        /// <summary>A code of a tool, or "" when it has none.</summary>
        public static string ProsesCode(int toolId, string code)
        {
            return Codes.TryGetValue($"{toolId}:{code}", out var value) ? value : "";
        }

        private static string SessionFile(string code) => Path.Combine(DataFolder, code + ".json");

        /// <summary>The saved session of this code, or a new one.</summary>
        public static AppSession LoadSession(string code, string name)
        {
            var file = SessionFile(code);
            if (!File.Exists(file)) return new AppSession(code, name, new AppSettings());
            return JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(file));
        }

        public static void SaveSession(AppSession session)
        {
            Directory.CreateDirectory(DataFolder);
            File.WriteAllText(SessionFile(session.Code), JsonConvert.SerializeObject(session, Formatting.Indented));
        }
    }
}
