// Uses the library as a calling program does: asks the DCAdmin server at the URL given as the
// argument for its road networks and their calculation server, then has that server work out the
// distance and time from one start to two destinations.
namespace SampleMX.Example {
    using System;
    using SampleMX.DCService;
    using DCAdmin = SampleMX.DCAdmin;

    static class Program {

        /// <summary>
        /// Returns 0 when both admin calls and the calculation succeed, and returns 1 at the first
        /// failure after printing which call failed.
        /// </summary>
        static int Main(string[] args) {
            DCAdmin.ACTDCADMIN admin = new DCAdmin.ACTDCADMIN { Url = args[0] };
            DCAdmin.Environ adminEnviron = new DCAdmin.Environ { UserID = "example" };
            DCAdmin.NWInfo[] nwInfos = null;
            // The network list comes back through the ref argument, and its first entry is the
            // network used for the rest of the run.
            if (!admin.GetUsableNWInfos(adminEnviron, ref nwInfos)) {
                Console.WriteLine("GetUsableNWInfos: no road networks");
                return 1;
            }
            foreach (DCAdmin.NWInfo usable in nwInfos) {
                Console.WriteLine("Network {0}: {1} ({2})", usable.Folder, usable.Note, usable.NWID);
            }
            // This has to follow GetUsableNWInfos because it needs one of the listed networks. On
            // success it writes the calculation server's WSURL, Host and Port into adminEnviron
            // through ref.
            if (!admin.GetUsableDCServer(ref adminEnviron, nwInfos[0])) {
                Console.WriteLine("GetUsableDCServer: no calculation server for {0}", nwInfos[0].Folder);
                return 1;
            }

            ACTDCWS dcws = new ACTDCWS { Url = adminEnviron.WSURL };
            // The DCService proxy has its own Environ type, so the admin reply is copied field by
            // field. The admin side spells it WSURL and this side WSUrl.
            Environ environ = new Environ { UserID = adminEnviron.UserID, UUID = adminEnviron.UUID, HWUID = adminEnviron.HWUID,
                WSUrl = adminEnviron.WSURL, Host = adminEnviron.Host, Port = adminEnviron.Port };
            COWParam cowParam = new COWParam { StartGeoPnt = new GeoPnt { Lon = "139.70", Lat = "35.68" } };
            GeoLoc[] geoLocs = {
                new GeoLoc { Tag = "north", Lon = "139.70", Lat = "35.69" },
                new GeoLoc { Tag = "east", Lon = "139.71", Lat = "35.68" } };
            // Only the NWID is sent; the ref reply fills in the rest, such as the Folder printed
            // below.
            NWInfo nwInfo = new NWInfo { NWID = nwInfos[0].NWID };
            int code = dcws.CalcOneWay(environ, cowParam, ref geoLocs, ref nwInfo);
            if (code != 0) {
                // A non-zero code is a message number, which GetDCWSMessage turns into text.
                Console.WriteLine("CalcOneWay: {0}", dcws.GetDCWSMessage(environ, code));
                return 1;
            }
            Console.WriteLine("From {0},{1} on {2}:", cowParam.StartGeoPnt.Lon, cowParam.StartGeoPnt.Lat, nwInfo.Folder);
            foreach (GeoLoc geoLoc in geoLocs) {
                // Dist and Time were written into each GeoLoc through the ref array.
                Console.WriteLine("  {0} ({1},{2}): {3} m, {4} s", geoLoc.Tag, geoLoc.Lon, geoLoc.Lat, geoLoc.Dist, geoLoc.Time);
            }
            return 0;
        }
    }
}
