// STAND-IN for the remote news / support web site (a XOOPS site) whose RSS feeds brimeLin.SptRss reads.
// Files in <data>/rss/: accounts.txt (tab-separated: serial, password[, system id]; '#' starts a comment)
// and feeds/<name> (the RSS 2.0 / Atom feed served at /rss/<name>).
//   POST /user.php  uname, pass, xoops_redirect, op=login: checks the account, sets the session cookie and
//                   answers with the feed named by xoops_redirect (403 when the account is refused).
//   GET  /rss/<name> with the session cookie: the feed (403 without a session).
//   POST /rss/<name> SerialNum, Password, mkey (the Mode-1 form): checks the account, answers with the feed.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace StubServer
{
    public sealed class RssSite : IService
    {
        const string SessionCookie = "PHPSESSID";
        readonly ConcurrentDictionary<string, string> sessions = new();

        public bool Handle(HttpListenerContext context, string dataDir)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            var dir = Path.Combine(dataDir, "rss");
            if (path == "/user.php" && request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(Server.ReadBody(request));
                if (form["op"] != "login" || !Account(dir, form["uname"], form["pass"], null))
                {
                    Server.Reply(context, 403, "text/plain", "login refused");
                    return true;
                }
                var id = Guid.NewGuid().ToString("N");
                sessions[id] = form["uname"];
                context.Response.AppendCookie(new Cookie(SessionCookie, id, "/"));
                Feed(context, dir, form["xoops_redirect"] ?? "");
                return true;
            }
            if (!path.StartsWith("/rss/")) return false;
            if (request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(Server.ReadBody(request));
                if (!Account(dir, form["SerialNum"], form["Password"], form["mkey"]))
                {
                    Server.Reply(context, 403, "text/plain", "login refused");
                    return true;
                }
            }
            else if (request.Cookies[SessionCookie] is not { } cookie || !sessions.ContainsKey(cookie.Value))
            {
                Server.Reply(context, 403, "text/plain", "not logged in");
                return true;
            }
            Feed(context, dir, request.Url.PathAndQuery);
            return true;
        }

        /// <summary>The account must exist with this password; a system id, where the account has one, must match.</summary>
        static bool Account(string dir, string user, string pass, string systemId) =>
            !string.IsNullOrEmpty(user) && SystemUpdateService.Table(dir, "accounts.txt").Any(r =>
                r.Length > 1 && r[0] == user && r[1] == pass && (systemId == null || r.Length < 3 || r[2] == systemId));

        static void Feed(HttpListenerContext context, string dir, string target)
        {
            var name = Path.GetFileName(new Uri(new Uri("http://site/"), target).AbsolutePath);
            var file = Path.Combine(dir, "feeds", name);
            if (!target.StartsWith("/rss/") || name == "" || !File.Exists(file))
                Server.Reply(context, 404, "text/plain", "no feed " + target);
            else
                Server.Reply(context, 200, "application/rss+xml; charset=utf-8", File.ReadAllBytes(file));
        }
    }
}
