// Stand-in for the road-network calculation server that ACTDCWS calls. It has no map data: every
// answer is computed from the request by straight-line geometry on Lon/Lat strings in decimal
// degrees (invariant culture). Dist is in metres; Time is in seconds at one fixed speed of 36 km/h.
// The road networks are those of the DCAdmin stand-in (networks.txt); the links are in links.txt.
namespace Stubs {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Web.Services;
    using System.Xml.Serialization;
    using SampleMX.DCService;

    [WebService(Namespace="http://dcws-provider.example/DCWS")]
    public class DCService : WebService {

        const double EarthRadius = 6371000;

        const double MetresPerSecond = 10;

        const int CirclePoints = 16;

        const int BadPoint = 1, NoLink = 2, UnknownLink = 3, UnknownNetwork = 4;

        static readonly string[] Messages = {
            "", "Lon/Lat is missing or is not a decimal number", "No link within range",
            "Link code is not listed", "Road network is not listed" };

        [WebMethod]
        public bool InvokeService(ref DCCommand DistCalc) {
            return Run(DistCalc);
        }

        [WebMethod]
        public bool InvokeServiceSeparate(string inCommand, Environ inEnviron, Param inParam, [XmlArrayItem(IsNullable=false)] Loc[] inLocs, ref string outResultMessage, ref Param outParam, [XmlArrayItem(IsNullable=false)] ref Loc[] outLocs, [XmlArrayItem(IsNullable=false)] ref Pnt[] outPnts, [XmlArrayItem(IsNullable=false)] ref Rn[] outRns, [XmlArrayItem(IsNullable=false)] ref Trd[] outTrds, ref NWInfo outNWInfo) {
            DCCommand command = new DCCommand { Command = inCommand, Environ = inEnviron, Param = inParam, Locs = inLocs,
                Pnts = outPnts, Rns = outRns, Trds = outTrds, NWInfo = outNWInfo };
            bool done = Run(command);
            outResultMessage = command.ResultMessage;
            outParam = command.Param;
            outLocs = command.Locs;
            outPnts = command.Pnts;
            outRns = command.Rns;
            outTrds = command.Trds;
            outNWInfo = command.NWInfo;
            return done;
        }

        [WebMethod]
        public int GetNearestLink(Environ Env, int Datum, int CoordinateFormat, string Lon, string Lat, int Range, int NotUseHiway, ref string LinkCode) {
            double lon, lat;
            if (!TryPoint(Lon, Lat, out lon, out lat)) {
                return BadPoint;
            }
            string nearest = null;
            double nearestMetres = Range;
            foreach (string[] link in Admin.Rows("links.txt")) {
                double metres = LinkMetres(lon, lat, Shape(link));
                if ((NotUseHiway == 0 || link[2] != "1") && metres <= nearestMetres) {
                    nearest = link[0];
                    nearestMetres = metres;
                }
            }
            if (nearest == null) {
                return NoLink;
            }
            LinkCode = nearest;
            return 0;
        }

        [WebMethod]
        public int GetCensusTrafficAndLinkShape(Environ Environ, string LinkCode, int Datum, int CoordinateFormat, ref int CensusTraffic, [XmlArrayItem(IsNullable=false)] ref Pnt[] LinkShape) {
            foreach (string[] link in Admin.Rows("links.txt")) {
                if (link[0] == LinkCode) {
                    CensusTraffic = int.Parse(link[1]);
                    LinkShape = Shape(link);
                    return 0;
                }
            }
            return UnknownLink;
        }

        [WebMethod]
        public int CalcDivideArea(Environ Environ, CAParam CAParam, [XmlArrayItem(IsNullable=false)] ref Pnt[] DividePolygon, ref NWInfo NWInfo) {
            return Area(CAParam, ref DividePolygon, ref NWInfo);
        }

        [WebMethod]
        public int CalcArea(Environ Environ, CAParam CAParam, [XmlArrayItem(IsNullable=false)] ref Pnt[] Pnts, ref NWInfo NWInfo) {
            return Area(CAParam, ref Pnts, ref NWInfo);
        }

        [WebMethod]
        public int CalcOneWay(Environ Environ, COWParam COWParam, [XmlArrayItem(IsNullable=false)] ref GeoLoc[] GeoLocs, ref NWInfo NWInfo) {
            NWInfo listed = Network(NWInfo);
            if (listed == null) {
                return UnknownNetwork;
            }
            NWInfo = listed;
            double startLon, startLat, lon, lat;
            if (!TryPoint(COWParam.StartGeoPnt.Lon, COWParam.StartGeoPnt.Lat, out startLon, out startLat)) {
                return BadPoint;
            }
            foreach (GeoLoc geoLoc in GeoLocs ?? new GeoLoc[0]) {
                if (TryPoint(geoLoc.Lon, geoLoc.Lat, out lon, out lat)) {
                    geoLoc.Dist = (int)Math.Round(Metres(startLon, startLat, lon, lat));
                    geoLoc.Time = Seconds(geoLoc.Dist);
                }
            }
            return 0;
        }

        [WebMethod]
        public string GetDCWSMessage(Environ Environ, int MsgNumber) {
            return MsgNumber > 0 && MsgNumber < Messages.Length ? Messages[MsgNumber] : "";
        }

        // The one piece of code behind InvokeService and InvokeServiceSeparate.
        static bool Run(DCCommand command) {
            Param param = command.Param;
            if (command.Command == "CalcArea") {
                Pnt[] circle = Circle(param.CalcArea_StartLon, param.CalcArea_StartLat, param.CalcArea_Range);
                if (circle == null) {
                    return Refuse(command, Messages[BadPoint]);
                }
                command.Pnts = circle;
                command.ResultMessage = string.Format("CalcArea: {0} points {1} m around {2},{3}", circle.Length, param.CalcArea_Range, param.CalcArea_StartLon, param.CalcArea_StartLat);
                return true;
            }
            if (command.Command != "CalcRoute") {
                return Refuse(command, "Unknown command: " + command.Command);
            }
            Loc[] locs = command.Locs ?? new Loc[0];
            double lon, lat, lastLon = 0, lastLat = 0;
            int dist = 0;
            for (int i = 0; i < locs.Length; i++) {
                if (!TryPoint(locs[i].Lon, locs[i].Lat, out lon, out lat)) {
                    return Refuse(command, Messages[BadPoint]);
                }
                dist += i == 0 ? 0 : (int)Math.Round(Metres(lastLon, lastLat, lon, lat));
                locs[i].Dist = dist;
                locs[i].Time = Seconds(dist);
                lastLon = lon;
                lastLat = lat;
            }
            command.Locs = locs;
            if (param.PntsOutput != 0) {
                command.Pnts = locs.Select(loc => new Pnt { Lon = loc.Lon, Lat = loc.Lat }).ToArray();
            }
            if (param.RnsOutput != 0) {
                command.Rns = locs.Select(loc => new Rn { Lon = loc.Lon, Lat = loc.Lat, Dist = loc.Dist, Time = loc.Time }).ToArray();
            }
            if (param.TrdsOutput != 0) {
                command.Trds = new Trd[0];
            }
            command.ResultMessage = string.Format("CalcRoute: {0} locations, {1} m", locs.Length, dist);
            return true;
        }

        static bool Refuse(DCCommand command, string message) {
            command.ResultMessage = message;
            return false;
        }

        static int Area(CAParam param, ref Pnt[] polygon, ref NWInfo nwInfo) {
            NWInfo listed = Network(nwInfo);
            if (listed == null) {
                return UnknownNetwork;
            }
            nwInfo = listed;
            Pnt[] circle = Circle(param.StartGeoPnt.Lon, param.StartGeoPnt.Lat, param.AreaRange);
            if (circle == null) {
                return BadPoint;
            }
            polygon = circle;
            return 0;
        }

        // The network of the DCAdmin stand-in whose NWID was sent, or null when none is listed.
        static NWInfo Network(NWInfo sent) {
            return Admin.Networks().Where(listed => sent != null && listed.NWID == sent.NWID).Select(listed => new NWInfo {
                Folder = listed.Folder, Note = listed.Note, IsDetailExist = listed.IsDetailExist, IsTollExist = listed.IsTollExist,
                NWID = listed.NWID, NWID_WithoutSpeed = listed.NWID_WithoutSpeed }).FirstOrDefault();
        }

        static Pnt[] Shape(string[] link) {
            return link[3].Split(' ').Select(point => point.Split(',')).Select(point => new Pnt { Lon = point[0], Lat = point[1] }).ToArray();
        }

        static Pnt[] Circle(string lon, string lat, int radius) {
            double centreLon, centreLat;
            if (!TryPoint(lon, lat, out centreLon, out centreLat)) {
                return null;
            }
            return Enumerable.Range(0, CirclePoints).Select(i => 2 * Math.PI * i / CirclePoints).Select(angle => new Pnt {
                Lon = Text(centreLon + Degrees(radius * Math.Sin(angle) / (EarthRadius * Math.Cos(Radians(centreLat))))),
                Lat = Text(centreLat + Degrees(radius * Math.Cos(angle) / EarthRadius)) }).ToArray();
        }

        // Metres from (lon, lat) to the nearest point of a link's shape.
        static double LinkMetres(double lon, double lat, Pnt[] shape) {
            double nearest = double.MaxValue, fromX = 0, fromY = 0, x, y;
            for (int i = 0; i < shape.Length; i++) {
                double pointLon, pointLat;
                TryPoint(shape[i].Lon, shape[i].Lat, out pointLon, out pointLat);
                Offset(lon, lat, pointLon, pointLat, out x, out y);
                double dx = x - fromX, dy = y - fromY, length = dx * dx + dy * dy;
                double along = i == 0 || length == 0 ? 1 : Math.Max(0, Math.Min(1, -(fromX * dx + fromY * dy) / length));
                nearest = Math.Min(nearest, Math.Sqrt(Math.Pow(fromX + along * dx, 2) + Math.Pow(fromY + along * dy, 2)));
                fromX = x;
                fromY = y;
            }
            return nearest;
        }

        // Metres east (x) and north (y) from (lon, lat) to (toLon, toLat), on a flat plane around (lon, lat).
        static void Offset(double lon, double lat, double toLon, double toLat, out double x, out double y) {
            x = Radians(toLon - lon) * Math.Cos(Radians(lat)) * EarthRadius;
            y = Radians(toLat - lat) * EarthRadius;
        }

        static double Metres(double fromLon, double fromLat, double toLon, double toLat) {
            double x, y;
            Offset(fromLon, fromLat, toLon, toLat, out x, out y);
            return Math.Sqrt(x * x + y * y);
        }

        static int Seconds(int metres) {
            return (int)Math.Round(metres / MetresPerSecond);
        }

        static bool TryPoint(string lon, string lat, out double lonDegrees, out double latDegrees) {
            return double.TryParse(lon, NumberStyles.Float, CultureInfo.InvariantCulture, out lonDegrees)
                & double.TryParse(lat, NumberStyles.Float, CultureInfo.InvariantCulture, out latDegrees);
        }

        static string Text(double degrees) {
            return degrees.ToString("0.0000000", CultureInfo.InvariantCulture);
        }

        static double Radians(double degrees) {
            return degrees * Math.PI / 180;
        }

        static double Degrees(double radians) {
            return radians * 180 / Math.PI;
        }
    }
}
