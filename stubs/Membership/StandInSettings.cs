// Stands in for the SQL Server membership database's seed data: reads the admin settings
// (adminUser, adminPassword, adminRoles) from a provider's Web.config <add> element.
using System;
using System.Collections.Specialized;
using System.Linq;

namespace MembershipStandIn
{
    internal static class StandInSettings
    {
        internal static string Take(NameValueCollection config, string key, string fallback)
        {
            if (config == null) return fallback;
            string value = config[key];
            config.Remove(key);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        internal static string[] SplitRoles(string roles)
        {
            if (string.IsNullOrEmpty(roles)) return new string[0];
            return roles.Split(',').Select(r => r.Trim()).Where(r => r.Length > 0).ToArray();
        }
    }
}
