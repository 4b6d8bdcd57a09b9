/*
 * Stand-in for the Windows Script Host interop (IWshRuntimeLibrary), which does not exist off
 * Windows. It offers only what StaticTools.createShortCut calls: WshShell.CreateShortcut and the
 * IWshShortcut members it sets. Save writes a small text shortcut file at the given path instead
 * of a binary .lnk.
 */
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new TextShortcut(PathLink);
        }
    }

    class TextShortcut : IWshShortcut
    {
        private readonly string myPath;

        public TextShortcut(string tempPath)
        {
            myPath = tempPath;
        }

        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            StringBuilder sb = new StringBuilder("[Shortcut]\n");
            sb.Append("TargetPath=" + TargetPath + "\n");
            sb.Append("WorkingDirectory=" + WorkingDirectory + "\n");
            sb.Append("WindowStyle=" + WindowStyle + "\n");
            sb.Append("Description=" + Description + "\n");
            sb.Append("IconLocation=" + IconLocation + "\n");
            File.WriteAllText(myPath, sb.ToString());
        }
    }
}
