using System;
using GALTENIX.Auth;

namespace GALTENIX.Start
{
    static partial class Program
    {
        /// <summary>
        /// admin [User|PowerUser|MakerSE|Admin]: switches the working mode as the main window's mode menu
        /// would: AdminRights.SetEnableList (galtenix_conf.dat against the dongle serial), then ChangeAuth for
        /// the mode asked (Admin by default, which prompts for its password in InputDialog).
        /// </summary>
        static int Admin(string[] args)
        {
            var auth = args.Length > 0 ? (AdminRights.Auth)Enum.Parse(typeof(AdminRights.Auth), args[0], true) : AdminRights.Auth.Admin;
            var rights = new AdminRights();
            rights.SetEnableList();
            Console.WriteLine("enabled: " + string.Join(", ", rights.EnableAuth));
            string mode = rights.ChangeAuth(null, auth);
            Console.WriteLine(auth + ": " + (mode ?? "not selected"));
            return mode == null ? 1 : 0;
        }
    }
}
