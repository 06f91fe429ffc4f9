/*
 * Builds connection strings from server, database, credentials and timeout, reads single parts
 * back out of them, and turns a step property's text into a typed value. Quote and GetValue mirror
 * each other: Quote doubles each apostrophe inside the surrounding quotes, and GetValue strips
 * those quotes and undoes the doubling, so a value holding an apostrophe, ';' or '=' reads back as
 * written.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Jallevex.Server.Client.WinService;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Text.RegularExpressions;

namespace Jallevex.Server.Manager
{
    internal static class Tools
    {
        internal static string BuildConnectionString(string server, string database,
            string userId, string password, decimal timeout)
        {
            // Each value is quoted, and a quote inside it is doubled.
            string res = string.Format("Data Source='{0}';Initial Catalog='{1}';Integrated Security=True", 
                Quote(server), Quote(database));
            // A non-null userId replaces the integrated-security string with one carrying SQL
            // credentials, so the password is used only together with a user id.
            if (userId != null)
                res = string.Format("Data Source='{0}';Initial Catalog='{1}';Persist Security Info=True;User ID='{2}';Password='{3}'",
                    Quote(server), Quote(database), Quote(userId), Quote(password));
            // A zero or negative timeout adds no Connect Timeout part.
            if (timeout > 0)
                res = res + String.Format("; Connect Timeout={0}", timeout);
            return res;
        }

        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Returns "" both for an empty connection string and when no part matches.
        /// </summary>
        internal static string GetFromConnectionString(string partName, string connectionString)
        {
            if(string.IsNullOrEmpty(connectionString))
                return "";
            // A ';' inside a quoted value does not end the part.
            string[] parts = Regex.Split(connectionString, ";(?=(?:[^']*'[^']*')*[^']*$)");
            // The match is a case-insensitive prefix test on the trimmed part, and the first hit
            // wins, so "User" finds "User ID".
            foreach (string part in parts)
                if (part.Trim().ToLower().StartsWith(partName.ToLower()))
                    return GetValue(part);
            return "";
        }

        private static string GetValue(string part)
        {
            // Everything after the first '=' is the value, so a value may contain '='.
            string[] valPart = part.Split(new char[] { '=' }, 2);
            if (valPart.Length < 2)
                return "";
            string val = valPart[1].Trim();
            // Example: "Password='a''b=c'" gives "'a''b=c'", then "a''b=c", then "a'b=c".
            if (val.StartsWith("'"))
                val = val.Remove(0, 1);
            if (val.EndsWith("'"))
                val = val.Remove(val.Length - 1, 1);
            return val.Replace("''", "'");
        }

        /// <summary>
        /// With takeValueFromParent set, the switch is skipped and the raw text is returned, with
        /// "" turned into null.
        /// </summary>
        internal static object ParsePropertyValue(bool takeValueFromParent, PropertyType type, string value)
        {
            if (!takeValueFromParent)
                switch (type)
                {
                    // Decimal, Integer and Boolean read empty input as zero or false, but the
                    // Parse calls throw on any other text they cannot read.
                    case PropertyType.Decimal:
                        if (string.IsNullOrEmpty(value))
                            return (decimal)0;
                        return decimal.Parse(value);
                    case PropertyType.Integer:
                        if (string.IsNullOrEmpty(value))
                            return 0;
                        return int.Parse(value);
                    case PropertyType.Boolean:
                        if (string.IsNullOrEmpty(value))
                            return false;
                        return bool.Parse(value);
                    // A list value is returned unchanged, so "" stays "" here instead of becoming
                    // null.
                    case PropertyType.List:
                        return value;
                    // A value TryParse cannot read yields the current time.
                    case PropertyType.Date:
                        DateTime dt = DateTime.Now;
                        if (!DateTime.TryParse(value, out dt))
                            dt = DateTime.Now;
                        return dt;
                    case PropertyType.DateTime:
                        DateTime dtm = DateTime.Now;
                        if (!DateTime.TryParse(value, out dtm))
                            dtm = DateTime.Now;
                        return dtm;
                }
            // Text, Password, Folder and File arrive here as well.
            if (value == "")
                return null;
            else
                return value;
        }
    }
}
