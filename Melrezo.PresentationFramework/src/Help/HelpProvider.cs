using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Melrezo.PresentationFramework.Help
{
    /// <summary>
    /// Opens the program's compiled help file, ces.chm beside the program's assemblies.
    /// </summary>
    public static class HelpProvider
    {
        // The help commands the native program passes on: WinHelp's and HtmlHelp's.
        private const uint HELP_CONTEXT = 0x0001;
        private const uint HELP_QUIT = 0x0002;
        private const uint HH_HELP_CONTEXT = 0x000F;
        private const uint HH_CLOSE_ALL = 0x0012;

        private static string HelpFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ces.chm"); }
        }

        /// <summary>
        /// Handles the native program's help requests: a context command opens the topic mapped to
        /// the context number dwData, a close command does nothing, any other opens the help file
        /// at its contents.
        /// </summary>
        public static void ShowHelp(uint dwData, uint nCmd)
        {
            switch (nCmd)
            {
                case HELP_CONTEXT:
                case HH_HELP_CONTEXT:
                    System.Windows.Forms.Help.ShowHelp(null, HelpFile, HelpNavigator.TopicId, dwData.ToString(CultureInfo.InvariantCulture));
                    break;
                case HELP_QUIT:
                case HH_CLOSE_ALL:
                    break;
                default:
                    System.Windows.Forms.Help.ShowHelp(null, HelpFile);
                    break;
            }
        }

        /// <summary>
        /// Shows a named topic in the help window.
        /// </summary>
        public static void ShowHelpTopic(string topic)
        {
            HelpWindow.Show("ms-its:" + GetTopicURL(topic));
        }

        /// <summary>
        /// Address of a named topic inside the help file, without the ms-its: scheme; for example
        /// "CellularStructures" gives ...\ces.chm::/html/CellularStructures.htm.
        /// </summary>
        public static string GetTopicURL(string topic)
        {
            return string.Format("{0}::/html/{1}.htm", HelpFile, topic);
        }
    }
}
