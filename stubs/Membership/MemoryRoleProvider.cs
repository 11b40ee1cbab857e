// Stands in for System.Web.Security.SqlRoleProvider (SQL Server roles tables):
// roles and user-role pairs are kept in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Linq;
using System.Web.Security;

namespace MembershipStandIn
{
    public class MemoryRoleProvider : RoleProvider
    {
        // role -> users in it; shared by the whole process.
        private static readonly Dictionary<string, HashSet<string>> RoleUsers =
            new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        private static readonly object Sync = new object();

        /// <summary>
        /// Stored but never used to separate roles, so every application shares them, unlike
        /// SqlRoleProvider, which keeps each application's roles apart.
        /// </summary>
        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name)) name = "MemoryRoleProvider";
            if (config == null) config = new NameValueCollection();
            string adminUser = StandInSettings.Take(config, "adminUser", null);
            string adminRoles = StandInSettings.Take(config, "adminRoles", null);
            StandInSettings.Take(config, "adminPassword", null); // accepted so both <add> elements can be identical
            ApplicationName = StandInSettings.Take(config, "applicationName", "/");
            base.Initialize(name, config);
            Seed(adminUser, StandInSettings.SplitRoles(adminRoles));
        }

        // Creates the roles (when missing) and puts the user in them; called by either provider.
        internal static void Seed(string userName, string[] roles)
        {
            lock (Sync)
            {
                foreach (string role in roles)
                {
                    HashSet<string> users;
                    if (!RoleUsers.TryGetValue(role, out users))
                        RoleUsers[role] = users = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    if (!string.IsNullOrEmpty(userName)) users.Add(userName);
                }
            }
        }

        private static HashSet<string> RequireRole(string roleName)
        {
            HashSet<string> users;
            if (roleName == null || !RoleUsers.TryGetValue(roleName, out users))
                throw new ProviderException("The role '" + roleName + "' was not found.");
            return users;
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            // Null arguments give false here, while SqlRoleProvider throws ArgumentNullException.
            if (username == null || roleName == null) return false;
            lock (Sync)
            {
                HashSet<string> users;
                return RoleUsers.TryGetValue(roleName, out users) && users.Contains(username);
            }
        }

        public override string[] GetRolesForUser(string username)
        {
            if (string.IsNullOrEmpty(username)) return new string[0];
            lock (Sync) return RoleUsers.Where(p => p.Value.Contains(username)).Select(p => p.Key).OrderBy(r => r).ToArray();
        }

        public override void CreateRole(string roleName)
        {
            if (string.IsNullOrWhiteSpace(roleName) || roleName.Contains(","))
                throw new ArgumentException("Invalid role name.", "roleName");
            lock (Sync)
            {
                if (RoleUsers.ContainsKey(roleName)) throw new ProviderException("The role '" + roleName + "' already exists.");
                RoleUsers[roleName] = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }
        }

        public override bool RoleExists(string roleName)
        {
            if (roleName == null) return false;
            lock (Sync) return RoleUsers.ContainsKey(roleName);
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            lock (Sync)
            {
                foreach (string role in roleNames) RequireRole(role);
                // A user already in a role is kept silently, while SqlRoleProvider throws
                // ProviderException.
                foreach (string role in roleNames)
                    foreach (string user in usernames) RoleUsers[role].Add(user);
            }
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            lock (Sync)
            {
                foreach (string role in roleNames) RequireRole(role);
                // A user not in the role is skipped silently, while SqlRoleProvider throws
                // ProviderException.
                foreach (string role in roleNames)
                    foreach (string user in usernames) RoleUsers[role].Remove(user);
            }
        }

        public override string[] GetUsersInRole(string roleName)
        {
            lock (Sync) return RequireRole(roleName).OrderBy(u => u).ToArray();
        }

        public override string[] GetAllRoles()
        {
            lock (Sync) return RoleUsers.Keys.OrderBy(r => r).ToArray();
        }

        /// <summary>
        /// Deleting roles and searching for users in a role throw here, while SqlRoleProvider does
        /// both.
        /// </summary>
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }
    }
}
