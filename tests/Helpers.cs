/*
 * Helpers for tests that drive MainForm62EM1: they read, set or call its non-public members by
 * name, find and read the CSV files in SessionData, and close a modal dialog that an action opens.
 * A wrong member name makes GetField or GetMethod return null, so the test ends in a
 * NullReferenceException rather than an assertion.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AutomatedTestTool62EM1.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Private fields declared by a base class are not found through owner.GetType() with these
        /// flags.
        /// </summary>
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // a control, instrument or setting that the form keeps to itself
        public static T Private<T>(object owner, string name)
        {
            // A wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(name, AnyMember).GetValue(owner);
        }

        public static void SetPrivate(object owner, string name, object value)
        {
            owner.GetType().GetField(name, AnyMember).SetValue(owner, value);
        }

        public static void CallPrivate(object owner, string name)
        {
            // Passes no arguments, so it only suits parameterless methods, and an overloaded name
            // makes GetMethod throw.
            owner.GetType().GetMethod(name, AnyMember).Invoke(owner, null);
        }

        public static string TextOf(Form form, string control)
        {
            return Private<Control>(form, control).Text;
        }

        // the folder FileReadWrite writes to: SessionData three steps up from the test assembly's folder
        public static string SessionData
        {
            get
            {
                // BaseDirectory ends in a separator, so GetParent returns the assembly folder
                // itself; for example, C:\w\bin\Debug\ gives C:\w\bin\Debug, and two Parent steps
                // then reach C:\w.
                DirectoryInfo bin = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory);
                string folder = Path.Combine(bin.Parent.Parent.FullName, "SessionData");
                // CreateDirectory does nothing if the folder exists, so the getter also works on a
                // fresh checkout.
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static void DeleteSessionFiles(string pattern)
        {
            foreach (string file in Directory.GetFiles(SessionData, pattern))
            {
                File.Delete(file);
            }
        }

        public static string[] SessionFileLines(string pattern)
        {
            // Fails the test unless exactly one file matches the pattern.
            return File.ReadAllLines(Assert.Single(Directory.GetFiles(SessionData, pattern)));
        }

        // what the operator does: pick the part number, tick the test, scan the serial number, press Run Test
        public static void RunTest(MainForm62EM1 form, string partNumberItem, string testCheckBox, string serialNumber)
        {
            Private<ToolStripMenuItem>(form, partNumberItem).PerformClick();
            Private<CheckBox>(form, testCheckBox).CheckState = CheckState.Checked;
            Private<TextBox>(form, "textBoxGetSerialNumber").Text = serialNumber;
            // PerformClick raises Click synchronously, so the whole run has finished before the
            // caller's assertions.
            Private<Button>(form, "buttonRunTest").PerformClick();
        }

        // runs the action, closes the dialog it shows and returns that dialog's caption
        public static string CaptionOfDialogShownBy(Action action)
        {
            string caption = null;
            // This WinForms timer ticks on the UI thread, and the dialog's own message loop keeps
            // pumping it while action is blocked.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            caption = open.Text;
                            // Closing the dialog lets action return, which ends the using block.
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            // Stays null if no modal form appeared before action returned.
            return caption;
        }
    }
}
