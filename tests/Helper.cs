/*
 * Test helpers that reach a form's private handlers and fields by reflection, answer message boxes
 * from a timer, read and write a program's Settings.Default by name, and create temporary story
 * folders. Story writes the XML file and its chapter file, then returns a TreeNode tree built to
 * match them, so a test can pass both to the code under test.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using StoryEditorCore;

namespace Tests
{
    /// <summary>Reaches a form's own handlers and controls, and makes story files.</summary>
    public static class Helper
    {
        /// <summary>
        /// Covers public and non-public, instance and static members of the type itself, so private
        /// handlers and fields are found.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string name, params object[] args)
        {
            // Passing a Type calls a static method with no instance. A missing name makes
            // GetMethod return null and the call then throws, and an overloaded name throws
            // because the match is ambiguous.
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        /// <summary>Answers the next message boxes, in turn, while the code under test waits on them.</summary>
        public static void Answer(params DialogResult[] answers)
        {
            // The shared counter advances once per answered box; each 100 ms tick sets
            // DialogResult on at most one MessageBoxForm, and the timer disposes itself once every
            // answer is used. Example: Answer(Yes, No) gives Yes to the first box and No to the
            // second.
            int next = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && next < answers.Length)
                    {
                        form.DialogResult = answers[next++];
                        break;
                    }
                }
                if (next >= answers.Length) timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>The program's user settings (Properties.Settings.Default).</summary>
        public static object Settings(Type anyTypeOfTheProgram)
        {
            // Looks in the same assembly as the given type, e.g. a type in StoryLauncher resolves
            // StoryLauncher.Properties.Settings.
            Type type = anyTypeOfTheProgram.Assembly.GetType(anyTypeOfTheProgram.Namespace + ".Properties.Settings");
            return type.GetProperty("Default").GetValue(null);
        }

        public static void Set(object settings, string name, object value)
        {
            settings.GetType().GetProperty(name).SetValue(settings, value);
        }

        public static string TempDir()
        {
            // A new GUID folder for each call keeps tests apart; nothing here deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "storytest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A story file with one chapter whose body file holds the given lines (Shift_JIS).</summary>
        public static TreeNode Story(string dir, out string xml, params string[] lines)
        {
            xml = Path.Combine(dir, "story.xml");
            File.WriteAllText(xml, "<root type=\"Story\" title=\"物語\" body=\"\"><Board type=\"Story\" title=\"第一章\" body=\"ch1.txt\" /></root>");
            // The lines are joined with CRLF and written as Shift_JIS to ch1.txt, the body file
            // named by the chapter element above.
            File.WriteAllText(Path.Combine(dir, "ch1.txt"), string.Join("\r\n", lines), System.Text.Encoding.GetEncoding("shift_jis"));
            // The returned tree is built directly to mirror the XML rather than parsed from it, so
            // the two must be kept in step.
            var root = new TreeNode("物語") { Tag = new CStoryBoard { StoryType = "Story", Title = "物語" } };
            root.Nodes.Add(new TreeNode("第一章") { Tag = new CStoryBoard { StoryType = "Story", Title = "第一章", Body = "ch1.txt" } });
            return root;
        }
    }
}
