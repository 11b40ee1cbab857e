// Stands in for System.Web.Security.SqlMembershipProvider (SQL Server membership tables):
// users are kept in memory for the life of the process, passwords stored as SHA-256 hashes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace MembershipStandIn
{
    public class MemoryMembershipProvider : MembershipProvider
    {
        private class UserRecord
        {
            public Guid Id;
            public string UserName;
            public string Email;
            public string PasswordHash;
            public DateTime Created;
            public DateTime LastLogin;
            public DateTime LastPasswordChange;
        }

        // Shared by the whole process, whatever provider instance is used.
        private static readonly Dictionary<string, UserRecord> Users =
            new Dictionary<string, UserRecord>(StringComparer.OrdinalIgnoreCase);
        private static readonly object Sync = new object();

        private int minPasswordLength = 6;

        public override string ApplicationName { get; set; }

        /// <summary>
        /// Defaults differ from SqlMembershipProvider's: the minimum length here is 6, where
        /// SqlMembershipProvider defaults to 7 and one non-alphanumeric character.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name)) name = "MemoryMembershipProvider";
            if (config == null) config = new NameValueCollection();
            string adminUser = StandInSettings.Take(config, "adminUser", null);
            string adminPassword = StandInSettings.Take(config, "adminPassword", null);
            string adminRoles = StandInSettings.Take(config, "adminRoles", null);
            int length;
            if (int.TryParse(StandInSettings.Take(config, "minRequiredPasswordLength", "6"), out length))
                minPasswordLength = length;
            ApplicationName = StandInSettings.Take(config, "applicationName", "/");
            base.Initialize(name, config);

            if (!string.IsNullOrEmpty(adminUser) && !string.IsNullOrEmpty(adminPassword))
            {
                lock (Sync)
                {
                    if (!Users.ContainsKey(adminUser))
                        Users[adminUser] = NewRecord(adminUser, adminPassword, null);
                }
                MemoryRoleProvider.Seed(adminUser, StandInSettings.SplitRoles(adminRoles));
            }
        }

        private static string Hash(string userName, string password)
        {
            using (var sha = SHA256.Create())
            {
                byte[] bytes = sha.ComputeHash(Encoding.UTF8.GetBytes(userName.ToLowerInvariant() + ":" + password));
                return Convert.ToBase64String(bytes);
            }
        }

        private static UserRecord NewRecord(string userName, string password, string email)
        {
            DateTime now = DateTime.Now;
            return new UserRecord
            {
                Id = Guid.NewGuid(), UserName = userName, Email = email,
                PasswordHash = Hash(userName, password),
                Created = now, LastLogin = now, LastPasswordChange = now
            };
        }

        private MembershipUser ToUser(UserRecord r)
        {
            return new MembershipUser(Name, r.UserName, r.Id, r.Email, null, null, true, false,
                r.Created, r.LastLogin, r.LastLogin, r.LastPasswordChange, DateTime.MinValue);
        }

        /// <summary>
        /// The question, answer, approval flag and key are ignored and every user comes back
        /// approved; SqlMembershipProvider stores them and by default requires a question and
        /// answer and a unique email.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email,
            string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey,
            out MembershipCreateStatus status)
        {
            if (string.IsNullOrWhiteSpace(username)) { status = MembershipCreateStatus.InvalidUserName; return null; }
            if (password == null || password.Length < minPasswordLength) { status = MembershipCreateStatus.InvalidPassword; return null; }
            username = username.Trim();
            lock (Sync)
            {
                if (Users.ContainsKey(username)) { status = MembershipCreateStatus.DuplicateUserName; return null; }
                var record = NewRecord(username, password, email);
                Users[username] = record;
                status = MembershipCreateStatus.Success;
                return ToUser(record);
            }
        }

        public override bool ValidateUser(string username, string password)
        {
            if (username == null || password == null) return false;
            lock (Sync)
            {
                UserRecord r;
                if (!Users.TryGetValue(username, out r) || r.PasswordHash != Hash(r.UserName, password)) return false;
                r.LastLogin = DateTime.Now;
                return true;
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            if (newPassword == null || newPassword.Length < minPasswordLength) return false;
            lock (Sync)
            {
                UserRecord r;
                if (username == null || oldPassword == null || !Users.TryGetValue(username, out r)) return false;
                if (r.PasswordHash != Hash(r.UserName, oldPassword)) return false;
                r.PasswordHash = Hash(r.UserName, newPassword);
                r.LastPasswordChange = DateTime.Now;
                return true;
            }
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            if (username == null) return null;
            lock (Sync)
            {
                UserRecord r;
                return Users.TryGetValue(username, out r) ? ToUser(r) : null;
            }
        }

        /// <summary>
        /// The page index and size are ignored here; SqlMembershipProvider returns only the
        /// requested page, with totalRecords counting all users.
        /// </summary>
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            // Every user, in name order; the roles screen asks for them all.
            var result = new MembershipUserCollection();
            lock (Sync)
            {
                foreach (var r in Users.Values.OrderBy(u => u.UserName, StringComparer.OrdinalIgnoreCase))
                    result.Add(ToUser(r));
            }
            totalRecords = result.Count;
            return result;
        }

        public override int MinRequiredPasswordLength { get { return minPasswordLength; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override bool RequiresUniqueEmail { get { return false; } }
        public override bool EnablePasswordReset { get { return false; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        /// <summary>
        /// No number of failed logons locks a user out here; SqlMembershipProvider locks out after
        /// five by default.
        /// </summary>
        public override int MaxInvalidPasswordAttempts { get { return int.MaxValue; } }
        public override int PasswordAttemptWindow { get { return 10; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override string PasswordStrengthRegularExpression { get { return string.Empty; } }

        /// <summary>
        /// These throw here, whereas SqlMembershipProvider carries out these operations within what
        /// its settings allow.
        /// </summary>
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
    }
}
