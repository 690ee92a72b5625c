/*
 * Wraps the WinForms save and open dialogs for text files, pre-filling each with a suggested path
 * and returning the chosen path, or null when the user cancels. The Persistent variants read the
 * last path from a named settings property, fall back to a file name in the user's Personal folder
 * when that property is empty, and write the chosen path back and save the settings only after the
 * user confirms. IncrementFile bumps the last run of digits in a file name until the name is free,
 * so a save proposes a new file instead of the previous one.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QUALAREX
{
    class NiceFileDialogs
    {

        private const string Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

        /// <summary>
        /// Splits the suggested path into folder and name to seed the dialog, with overwrite
        /// prompting on and ".txt" as the default extension when the user types none.
        /// </summary>
        public static string SaveFile(string path)
        {
            using( var ofd = new SaveFileDialog() )
            {
                ofd.FileName = System.IO.Path.GetFileName(path);
                ofd.AddExtension = true;
                ofd.DefaultExt = ".txt";
                ofd.Filter = Filter;
                ofd.InitialDirectory = Path.GetDirectoryName(path);
                ofd.OverwritePrompt = true;

                if( ofd.ShowDialog() == DialogResult.OK )
                return ofd.FileName;

                return null;
            }
        }

        /// <summary>
        /// With increment on, a stored "run3.txt" that already exists is offered as "run4.txt", or
        /// the first higher free number.
        /// </summary>
        public static string SavedOrDefault(Properties.Settings defaultSettings, string pathProp, string initFile, bool increment = true)
        {
            string path = defaultSettings[pathProp] as string;
            if( path.Length == 0 )
            {
                path = GetDefaultFileName(initFile);
            }
            if (increment)
            {
                path = IncrementFile(path);
            }
            return path;
        }

        public static string GetDefaultFileName(string initFile)
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), initFile);
        }

        /// <summary>
        /// The stored path only changes when the dialog returns a path, so cancelling keeps the
        /// previous setting.
        /// </summary>
        public static string SaveFilePersistent(Properties.Settings defaultSettings, string pathProp, string initFile, bool increment = true)
        {
            string path = SavedOrDefault(defaultSettings, pathProp, initFile, increment);
            path = SaveFile(path);
            if( path != null )
            {
                defaultSettings[pathProp] = path;
                defaultSettings.Save();
            }
            return path;
        }
        public static string LoadFile(string path)
        {

            using (var ofd = new OpenFileDialog())
            {
                ofd.FileName = Path.GetFileName(path);
                ofd.AddExtension = true;
                ofd.DefaultExt = ".txt";
                ofd.Filter = Filter;
                ofd.InitialDirectory = Path.GetDirectoryName(path);
                if (ofd.ShowDialog() == DialogResult.OK)
                    return ofd.FileName;
            }

            return null;
        }

        /// <summary>
        /// Increment defaults to false here, so the dialog opens on the stored path itself; the
        /// value saved back is the path actually chosen, not the suggestion.
        /// </summary>
        public static string LoadFilePersistent(Properties.Settings defaultSettings, string pathProp, string initFile, bool increment = false)
        {
            string path = defaultSettings[pathProp] as string;
            if (path.Length == 0)
            {
                path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), initFile);
            }
            string loadPath = path;
            if (increment)
            {
                loadPath = IncrementFile(path);
            }
            loadPath = LoadFile(loadPath);
            if (loadPath != null)
            {
                defaultSettings[pathProp] = loadPath;
                defaultSettings.Save();
            }
            return loadPath;
        }

        /// <summary>
        /// Example: if "log_007.txt" exists, the last digit run "007" has a leading zero, so the
        /// width is 3 and counting starts at 8, giving "log_008.txt", then "log_009.txt" if that is
        /// taken too.
        /// </summary>
        public static string IncrementFile(string filename)
        {
            // Base case - if file does not exist, just return that filename
            if (!File.Exists(filename))
            {
                return filename;
            }

            var directoryName = Path.GetDirectoryName(filename);  // folder name that this file exists in
            var noExtensionFilename = Path.GetFileNameWithoutExtension(filename);  // filename with extension removed (eg, "my_file_2" from "my_file_2.txt")
            var extensionName = Path.GetExtension(filename);  // eg, ".txt"

            // Convenience values
            bool hasLeadingZeros = false;
            int digit_count = 0;
            long filenameIncrement = 1;
            string filenameWithoutDigits, filenameWithDigits;

            // Split filename into filename without digits, and filename digits (if any exist)
            MatchCollection matches = Regex.Matches(noExtensionFilename, @"\d+");

            // Only the last digit run changes: for "a1b22" the prefix is "a1b", the number is 22
            // and the text after it is empty.
            if (matches.Count > 0)  // only want to do this if there is at least 1 match
            {
                Match lastMatch = matches[matches.Count - 1];
                int index = lastMatch.Index;
                int length = lastMatch.Length;

                filenameWithoutDigits = noExtensionFilename.Substring(0, index);
                filenameWithDigits = noExtensionFilename.Substring(index + length);

                // Grab leading zero information
                if (lastMatch.Value.StartsWith("0"))
                {
                    hasLeadingZeros = true;
                    // Width is recorded only for runs starting with zero, so an unpadded "9"
                    // simply becomes "10".
                    digit_count = lastMatch.Value.Length;
                }

                // Parsed as a long, so a date-time stamp such as "20261214215500" fits; only the
                // last run is parsed.
                filenameIncrement = long.Parse(lastMatch.Value) + 1;
            }
            else  // no digits in the filename, so we are not incrementing the filename digit, we are adding it
            {
                // A name with no digits gets a number appended, starting at 1: "notes.txt" is
                // tried as "notes1.txt", then "notes2.txt".
                filenameWithoutDigits = noExtensionFilename;
                filenameWithDigits = "";
            }


            // Brute Force - Will certainly work
            while (true)
            {
                // Generate filename with digits
                string incrementedFilename;
                if (hasLeadingZeros)
                {
                    // A format of repeated zeros pads to at least digit_count digits, so 8 with
                    // width 3 prints "008" and 1000 prints "1000".
                    incrementedFilename = filenameIncrement.ToString(new string('0', digit_count));
                }
                else
                {
                    incrementedFilename = filenameIncrement.ToString();
                }

                // Generate filename incrementedFilename (with incremented digits)
                string testFilename = Path.Combine(directoryName, (filenameWithoutDigits + incrementedFilename + filenameWithDigits + extensionName));

                // return this filename if the file doesn't exist
                if (!File.Exists(testFilename))
                {
                    return testFilename;
                }
                else
                {
                    // The loop ends only when a candidate name does not exist on disk.
                    filenameIncrement++;
                }
            }
        }

    }
}
