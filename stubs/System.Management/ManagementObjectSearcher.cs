// Stand-in for WMI's System.Management, which does not work here: it answers
// "SELECT * FROM <class>" from a plain text repository file instead of the WMI service.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ObjectQuery Query { get; set; }

        /// <summary>
        /// The repository named by WMI_REPOSITORY, else the one beside the program. A line
        /// "[Win32_Something]" starts one instance of that class, the "Name=Value" lines under it
        /// are its properties in order, and an empty value is a null property. Lines starting
        /// with ';' are comments.
        /// </summary>
        private static string RepositoryPath
        {
            get
            {
                return Environment.GetEnvironmentVariable("WMI_REPOSITORY")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmiRepository.txt");
            }
        }

        public ManagementObjectCollection Get()
        {
            Match match = Regex.Match(Query.QueryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ManagementException("Invalid query ");

            ManagementObjectCollection objects = new ManagementObjectCollection();
            ManagementObject current = null;
            foreach (string line in File.ReadAllLines(RepositoryPath))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith(";"))
                    continue;
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    // Class names are case-insensitive in WMI; instances of other classes are skipped.
                    current = null;
                    if (string.Equals(text.Substring(1, text.Length - 2), match.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
                    {
                        current = new ManagementObject();
                        objects.Items.Add(current);
                    }
                }
                else if (current != null)
                {
                    string[] pair = text.Split(new char[] { '=' }, 2);
                    string value = pair.Length > 1 && pair[1].Length > 0 ? pair[1] : null;
                    current.Properties.Items.Add(new PropertyData(pair[0], value));
                }
            }

            // A class with no instance in the repository is one that WMI does not have.
            if (objects.Items.Count == 0)
                throw new ManagementException("Invalid class ");
            return objects;
        }
    }
}
