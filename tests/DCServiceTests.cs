namespace SampleMX.Tests {
    using System;
    using System.Globalization;
    using System.Linq;
    using SampleMX.DCService;
    using Xunit;
    using DCAdmin = SampleMX.DCAdmin;

    // Each test reaches the calculation server the way a caller does: the DCAdmin server names it.
    public class DCServiceTests {

        /// <summary>
        /// xUnit builds a new instance for each test, so the constructor's admin calls run again
        /// before every test.
        /// </summary>
        readonly ACTDCWS dcws = new ACTDCWS();

        readonly Environ environ;

        /// <summary>
        /// Holds only the NWID and Folder. The Folder is what the area and one-way calls must hand
        /// back.
        /// </summary>
        readonly NWInfo network;

        public DCServiceTests() {
            DCAdmin.ACTDCADMIN admin = AdminTests.Admin();
            DCAdmin.NWInfo[] nwInfos = null;
            admin.GetUsableNWInfos(AdminTests.User(), ref nwInfos);
            DCAdmin.Environ server = AdminTests.User();
            admin.GetUsableDCServer(ref server, nwInfos[0]);
            dcws.Url = server.WSURL;
            environ = new Environ { UserID = server.UserID, UUID = server.UUID, HWUID = server.HWUID, WSUrl = server.WSURL, Host = server.Host, Port = server.Port };
            network = new NWInfo { NWID = nwInfos[0].NWID, Folder = nwInfos[0].Folder };
        }

        static double Number(string text) {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        static GeoPnt Start() {
            return new GeoPnt { Lon = "139.70", Lat = "35.68" };
        }

        [Fact]
        public void GetNearestLinkFindsTheNearestLinkInRangeAndLeavesOutHighwaysOnRequest() {
            string linkCode = null;
            // The arguments are Datum 0, CoordinateFormat 0, the point, a 100 m range and
            // NotUseHiway 0.
            Assert.Equal(0, dcws.GetNearestLink(environ, 0, 0, "139.7070", "35.6792", 100, 0, ref linkCode));
            Assert.Equal("L2001", linkCode);
            string asyncLinkCode;
            Assert.Equal(0, dcws.EndGetNearestLink(dcws.BeginGetNearestLink(environ, 0, 0, "139.7070", "35.6792", 100, 0, null, null, null), out asyncLinkCode));
            Assert.Equal("L2001", asyncLinkCode);

            string noHighway = null;
            // With NotUseHiway set the call must fail. So L2001 has to be marked as a highway in
            // the links data, and no other link may lie within 100 m of the point.
            Assert.NotEqual(0, dcws.GetNearestLink(environ, 0, 0, "139.7070", "35.6792", 100, 1, ref noHighway));
            // LinkCode is set only when a link is found, so here it stays null.
            Assert.Null(noHighway);
        }

        [Fact]
        public void GetCensusTrafficAndLinkShapeGivesTheLinksTrafficAndShape() {
            int censusTraffic = 0;
            Pnt[] linkShape = null;
            Assert.Equal(0, dcws.GetCensusTrafficAndLinkShape(environ, "L1002", 0, 0, ref censusTraffic, ref linkShape));
            // 8300 and the shape come from the L1002 row of the links data. Traffic is the row's
            // second field and the shape its fourth, a list of space-separated lon,lat pairs; this
            // checks the second pair.
            Assert.Equal(8300, censusTraffic);
            Assert.Equal(new[] { "139.6990", "35.6850" }, new[] { linkShape[1].Lon, linkShape[1].Lat });
            int asyncCensusTraffic;
            Pnt[] asyncLinkShape;
            // The 0 and null after the format arguments are the ref inputs CensusTraffic and
            // LinkShape. The last two nulls are the callback and the state.
            Assert.Equal(0, dcws.EndGetCensusTrafficAndLinkShape(dcws.BeginGetCensusTrafficAndLinkShape(environ, "L1002", 0, 0, 0, null, null, null), out asyncCensusTraffic, out asyncLinkShape));
            Assert.Equal(8300, asyncCensusTraffic);
            Assert.Equal(linkShape.Length, asyncLinkShape.Length);
        }

        // A 1,000 m area: its first point lies due north of the start, 1,000 m / 111,195 m a degree.
        static void AssertArea(Pnt[] polygon, NWInfo nwInfo, string folder) {
            Assert.Equal(16, polygon.Length);
            Assert.Equal(139.70, Number(polygon[0].Lon), 6);
            Assert.Equal(35.68 + 1000 / 111195.0, Number(polygon[0].Lat), 5);
            Assert.Equal(folder, nwInfo.Folder);
        }

        [Fact]
        public void CalcDivideAreaGivesAPolygonAroundTheStart() {
            CAParam caParam = new CAParam { StartGeoPnt = Start(), AreaRange = 1000 };
            Pnt[] dividePolygon = null;
            NWInfo nwInfo = network;
            Assert.Equal(0, dcws.CalcDivideArea(environ, caParam, ref dividePolygon, ref nwInfo));
            AssertArea(dividePolygon, nwInfo, network.Folder);
            Pnt[] asyncPolygon;
            NWInfo asyncNWInfo;
            // The asynchronous form takes null for the ref polygon and takes network as the ref
            // NWInfo input.
            Assert.Equal(0, dcws.EndCalcDivideArea(dcws.BeginCalcDivideArea(environ, caParam, null, network, null, null), out asyncPolygon, out asyncNWInfo));
            AssertArea(asyncPolygon, asyncNWInfo, network.Folder);
        }

        [Fact]
        public void CalcAreaGivesAPolygonAroundTheStart() {
            CAParam caParam = new CAParam { StartGeoPnt = Start(), AreaRange = 1000 };
            Pnt[] pnts = null;
            NWInfo nwInfo = network;
            Assert.Equal(0, dcws.CalcArea(environ, caParam, ref pnts, ref nwInfo));
            AssertArea(pnts, nwInfo, network.Folder);
            Pnt[] asyncPnts;
            NWInfo asyncNWInfo;
            Assert.Equal(0, dcws.EndCalcArea(dcws.BeginCalcArea(environ, caParam, null, network, null, null), out asyncPnts, out asyncNWInfo));
            AssertArea(asyncPnts, asyncNWInfo, network.Folder);
        }

        [Fact]
        public void CalcOneWayGivesEachDestinationItsDistanceAndTime() {
            COWParam cowParam = new COWParam { StartGeoPnt = Start() };
            GeoLoc[] sent = { new GeoLoc { Lon = "139.70", Lat = "35.69" }, new GeoLoc { Lon = "139.71", Lat = "35.68" } };
            // sent keeps the request array. The ref call replaces geoLocs with the reply, so the
            // asynchronous call below still sends the original points.
            GeoLoc[] geoLocs = sent;
            NWInfo nwInfo = new NWInfo { NWID = network.NWID };
            Assert.Equal(0, dcws.CalcOneWay(environ, cowParam, ref geoLocs, ref nwInfo));
            // North: 0.01° of latitude × 111,195 gives 1,112 m. East: 0.01° of longitude × cos
            // 35.68° (0.8123) × 111,195 gives 903 m. The times are those metres at 10 m/s,
            // rounded: 111 and 90.
            Assert.Equal(new[] { 1112, 903 }, geoLocs.Select(geoLoc => geoLoc.Dist));
            Assert.Equal(new[] { 111, 90 }, geoLocs.Select(geoLoc => geoLoc.Time));
            Assert.Equal(network.Folder, nwInfo.Folder);
            GeoLoc[] asyncGeoLocs;
            NWInfo asyncNWInfo;
            Assert.Equal(0, dcws.EndCalcOneWay(dcws.BeginCalcOneWay(environ, cowParam, sent, new NWInfo { NWID = network.NWID }, null, null), out asyncGeoLocs, out asyncNWInfo));
            Assert.Equal(new[] { 1112, 903 }, asyncGeoLocs.Select(geoLoc => geoLoc.Dist));
        }

        [Fact]
        public void InvokeServiceRunsCalcRouteAndRefusesAnUnknownCommand() {
            Loc[] locs = { new Loc { Lon = "139.70", Lat = "35.68" }, new Loc { Lon = "139.70", Lat = "35.69" }, new Loc { Lon = "139.71", Lat = "35.69" } };
            // This is a factory because the synchronous call replaces distCalc through ref, and
            // the asynchronous call needs a fresh, unsent command.
            Func<DCCommand> route = () => new DCCommand { Command = "CalcRoute", Environ = environ, Locs = locs,
                Param = new Param { PntsOutput = 1, RnsOutput = 1, TrdsOutput = 1 } };
            DCCommand distCalc = route();
            Assert.True(dcws.InvokeService(ref distCalc));
            // The distances are running totals. They start at 0, add 1,112 m going north, then add
            // 903 m going east at latitude 35.69 (1,111.95 × cos 35.69°), which gives 2,015. The
            // times are rounded from the totals at 10 m/s. 201.5 becomes 202 because Math.Round
            // rounds halves to even.
            Assert.Equal(new[] { 0, 1112, 2015 }, distCalc.Locs.Select(loc => loc.Dist));
            Assert.Equal(new[] { 0, 111, 202 }, distCalc.Locs.Select(loc => loc.Time));
            Assert.Equal(3, distCalc.Pnts.Length);
            Assert.Equal(2015, distCalc.Rns[2].Dist);
            // Setting TrdsOutput gives an empty array rather than null.
            Assert.Empty(distCalc.Trds);
            Assert.NotEmpty(distCalc.ResultMessage);
            DCCommand asyncDistCalc;
            Assert.True(dcws.EndInvokeService(dcws.BeginInvokeService(route(), null, null), out asyncDistCalc));
            Assert.Equal(2015, asyncDistCalc.Locs[2].Dist);

            DCCommand unknown = new DCCommand { Command = "Unknown", Environ = environ, Param = new Param() };
            Assert.False(dcws.InvokeService(ref unknown));
            Assert.Contains("Unknown", unknown.ResultMessage);
        }

        [Fact]
        public void InvokeServiceSeparateRunsCalcArea() {
            // Here CalcArea takes its centre and radius from these Param fields instead of a
            // CAParam. It does not look up the network, so the Folder checked later comes back
            // exactly as sent in nwInfo.
            Param param = new Param { CalcArea_StartLon = "139.70", CalcArea_StartLat = "35.68", CalcArea_Range = 1000 };
            string resultMessage = null;
            Param outParam = null;
            Loc[] outLocs = null;
            Pnt[] pnts = null;
            Rn[] rns = null;
            Trd[] trds = null;
            NWInfo nwInfo = network;
            Assert.True(dcws.InvokeServiceSeparate("CalcArea", environ, param, null, ref resultMessage, ref outParam, ref outLocs, ref pnts, ref rns, ref trds, ref nwInfo));
            AssertArea(pnts, nwInfo, network.Folder);
            Assert.NotEmpty(resultMessage);
            Assert.Equal(1000, outParam.CalcArea_Range);
            string asyncMessage;
            Pnt[] asyncPnts;
            NWInfo asyncNWInfo;
            // After the command, environ, param and the null inLocs come the seven ref inputs: six
            // nulls, then network. The callback and the state come last.
            Assert.True(dcws.EndInvokeServiceSeparate(dcws.BeginInvokeServiceSeparate("CalcArea", environ, param, null, null, null, null, null, null, null, network, null, null),
                out asyncMessage, out outParam, out outLocs, out asyncPnts, out rns, out trds, out asyncNWInfo));
            AssertArea(asyncPnts, asyncNWInfo, network.Folder);
        }

        [Fact]
        public void GetDCWSMessageExplainsTheCodeOfAFailedCall() {
            GeoLoc[] geoLocs = null;
            NWInfo unlisted = new NWInfo { NWID = Guid.NewGuid() };
            // An unknown NWID fails before the start point is read, so a null geoLocs is enough.
            // The returned code is the number of the network-not-listed message.
            int code = dcws.CalcOneWay(environ, new COWParam { StartGeoPnt = Start() }, ref geoLocs, ref unlisted);
            Assert.NotEqual(0, code);
            string message = dcws.GetDCWSMessage(environ, code);
            Assert.Contains("network", message);
            Assert.Equal(message, dcws.EndGetDCWSMessage(dcws.BeginGetDCWSMessage(environ, code, null, null)));
            // 99 lies past the end of the message table, so the text is empty.
            Assert.Equal("", dcws.GetDCWSMessage(environ, 99));
        }
    }
}
