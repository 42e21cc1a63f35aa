/*
 * Stand-in for WPF's System.Windows.Shell.JumpList and JumpTask, which Mono lacks. There is no
 * taskbar: Apply keeps the list it was given in JumpList.Applied, so the list can be checked.
 */
using System.Collections.Generic;

namespace System.Windows.Shell
{
    public class JumpList
    {
        public static JumpList Applied { get; private set; }
        public List<JumpTask> JumpItems { get; } = new List<JumpTask>();
        public bool ShowRecentCategory { get; set; }
        public bool ShowFrequentCategory { get; set; }

        public void Apply()
        {
            Applied = this;
        }
    }

    public class JumpTask
    {
        public string Title { get; set; }
        public string CustomCategory { get; set; }
        public string ApplicationPath { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string IconResourcePath { get; set; }
        public int IconResourceIndex { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
