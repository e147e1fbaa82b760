using System;
using System.IO;
using System.Reflection;

namespace AutomatedTestTool62EM1.Tests
{
    internal static class Helpers
    {
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // a form's control, instrument or setting that the form keeps to itself
        public static T Private<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, AnyMember).GetValue(owner);
        }

        // the folder FileReadWrite writes to: SessionData three levels above the test assembly's folder
        public static string SessionData
        {
            get
            {
                string folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "SessionData"));
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
