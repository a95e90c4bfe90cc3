// Stand-in for the MelonLoader mod loader, which no registry here serves: only what GravityAdjuster uses.
using System;

namespace MelonLoader
{
    public abstract class MelonMod
    {
        public virtual void OnApplicationStart() { }
        public virtual void OnUpdate() { }
    }

    public static class MelonLogger
    {
        public static void Msg(string text) => Console.WriteLine(text);
        /// <summary>
        /// Writes the bare text to standard error, which the tests capture; real MelonLoader adds a
        /// timestamp and mod name and also writes its log file.
        /// </summary>
        public static void Error(string text) => Console.Error.WriteLine(text);
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class MelonInfoAttribute : Attribute
    {
        public MelonInfoAttribute(Type type, string name, string version, string author, string downloadLink = null)
        {
            Type = type;
            Name = name;
            Version = version;
            Author = author;
            DownloadLink = downloadLink;
        }

        public Type Type { get; }
        public string Name { get; }
        public string Version { get; }
        public string Author { get; }
        public string DownloadLink { get; }
    }
}
