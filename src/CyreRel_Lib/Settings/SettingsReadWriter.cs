using System.IO;
using CyreRel;
using Newtonsoft.Json;

namespace CyreRel_Lib.Settings
{
    public static class SettingsReadWriter
    {
        /// <summary>
        /// Reads the JSON settings file of that name from the CyreRel folder, or returns null when
        /// there is none.
        /// </summary>
        public static T Read<T>(string file) where T : class
        {
            string path = Path.Combine(MainWindow.BrimeViaLocation, file);
            if (!File.Exists(path)) return null;
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }
    }

    public class ExerciseSettings
    {
        public bool ExercisesEnabled { get; set; }
        public int ShortestExerciseDuration { get; set; }
    }

    public class DeskCoachActivationSettings
    {
        public bool Activated { get; set; }
    }

    public class PractifitSettings
    {
        public string ValidTill { get; set; }
    }

    public class DebugSettings
    {
        public bool DebugEnabled { get; set; }
    }
}
