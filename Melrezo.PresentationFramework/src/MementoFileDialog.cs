using System.IO;
using Melrezo.Framework;
using Microsoft.Win32;

namespace Melrezo.PresentationFramework
{
    /// <summary>
    /// Lets the user choose the file a memento is read from or written to. fileName comes in as
    /// the suggested name and goes out as the chosen path; a cancelled dialog leaves it alone.
    /// </summary>
    public static class MementoFileDialog<T> where T : class
    {
        /// <summary>
        /// Returns null when the user cancels.
        /// </summary>
        public static T Open(string extension, string filter, ref string fileName)
        {
            var dialog = new OpenFileDialog { DefaultExt = extension, Filter = filter };
            Suggest(dialog, fileName);

            if (dialog.ShowDialog() != true)
            {
                return null;
            }

            fileName = dialog.FileName;
            return MementoFile<T>.Open(fileName);
        }

        /// <summary>
        /// Returns false when the user cancels.
        /// </summary>
        public static bool Save(T memento, string extension, string filter, ref string fileName)
        {
            var dialog = new SaveFileDialog { AddExtension = true, DefaultExt = extension, Filter = filter };
            Suggest(dialog, fileName);

            if (dialog.ShowDialog() != true)
            {
                return false;
            }

            fileName = dialog.FileName;
            MementoFile<T>.Save(memento, fileName);
            return true;
        }

        /// <summary>
        /// A suggested path opens the dialog in its folder.
        /// </summary>
        private static void Suggest(FileDialog dialog, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            string directory = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(directory))
            {
                dialog.InitialDirectory = directory;
            }
            dialog.FileName = Path.GetFileName(fileName);
        }
    }
}
