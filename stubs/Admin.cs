// Stand-in for the distance-calculation admin server that ACTDCADMIN calls: it answers with the
// road networks listed in networks.txt and names the DCWS stand-in on this host as the calculation
// server for each of them.
namespace Stubs {
    using System;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Services;
    using SampleMX.DCAdmin;

    [WebService(Namespace="http://distcalc.example/DCADMIN")]
    public class Admin : WebService {

        [WebMethod]
        public bool GetUsableNWInfos(Environ Environ, ref NWInfo[] NWInfos) {
            NWInfos = Networks();
            return true;
        }

        [WebMethod]
        public bool GetUsableDCServer(ref Environ Environ, NWInfo NWInfo) {
            if (NWInfo == null || !Networks().Any(listed => listed.NWID == NWInfo.NWID)) {
                return false;
            }
            Uri url = Context.Request.Url;
            Environ.Host = url.Host;
            Environ.Port = url.Port;
            Environ.WSURL = new Uri(url, "/dcws/dcservice.asmx").ToString();
            return true;
        }

        internal static NWInfo[] Networks() {
            return Rows("networks.txt").Select(row => new NWInfo {
                Folder = row[0], Note = row[1], IsDetailExist = bool.Parse(row[2]), IsTollExist = bool.Parse(row[3]),
                NWID = new Guid(row[4]), NWID_WithoutSpeed = new Guid(row[5]) }).ToArray();
        }

        // The stand-ins' data files hold one record a line, fields split by '|'; '#' starts a comment line.
        internal static string[][] Rows(string file) {
            return File.ReadAllLines(Path.Combine(HttpRuntime.AppDomainAppPath, file))
                .Where(line => line.Trim() != "" && !line.StartsWith("#")).Select(line => line.Split('|')).ToArray();
        }
    }
}
