// Stand-in for System.DirectoryServices.AccountManagement.UserPrincipal, which works on Windows
// only. It gives Constants the display name of the account that runs the program, read from the
// full-name field of that user's entry in /etc/passwd, up to its first comma.
using System;
using System.IO;
using System.Linq;

namespace System.DirectoryServices.AccountManagement
{
    public class UserPrincipal
    {
        public string DisplayName { get; private set; }

        public static UserPrincipal Current
        {
            get
            {
                var fields = File.ReadLines("/etc/passwd")
                    .Select(line => line.Split(':'))
                    .FirstOrDefault(entry => entry.Length > 4 && entry[0] == Environment.UserName);
                if (fields == null) throw new InvalidOperationException("No account entry for " + Environment.UserName);
                return new UserPrincipal { DisplayName = fields[4].Split(',')[0] };
            }
        }
    }
}
