namespace SampleMX.Tests {
    using System;
    using System.Linq;
    using SampleMX.DCAdmin;
    using Xunit;

    public class AdminTests {

        internal const string StubsUrl = "http://127.0.0.1:8091";

        internal static ACTDCADMIN Admin() {
            return new ACTDCADMIN { Url = StubsUrl + "/DCAdmin/Admin.asmx" };
        }

        internal static Environ User() {
            return new Environ { UserID = "user1", UUID = "uuid1", HWUID = "hw1" };
        }

        [Fact]
        public void GetUsableNWInfosListsTheNetworks() {
            ACTDCADMIN admin = Admin();
            NWInfo[] nwInfos = null;
            Assert.True(admin.GetUsableNWInfos(User(), ref nwInfos));
            // At least two networks are needed, since the next test uses nwInfos[1].
            Assert.True(nwInfos.Length >= 2);
            Assert.All(nwInfos, nwInfo => Assert.NotEqual(Guid.Empty, nwInfo.NWID));
            Assert.NotEmpty(nwInfos[0].Folder);

            NWInfo[] asyncNWInfos;
            // The asynchronous form takes the ref argument as a plain input, here null, and hands
            // the list back through End's out parameter.
            Assert.True(admin.EndGetUsableNWInfos(admin.BeginGetUsableNWInfos(User(), null, null, null), out asyncNWInfos));
            Assert.Equal(nwInfos.Select(nwInfo => nwInfo.NWID), asyncNWInfos.Select(nwInfo => nwInfo.NWID));
        }

        [Fact]
        public void GetUsableDCServerNamesTheCalculationServerOfAListedNetwork() {
            ACTDCADMIN admin = Admin();
            NWInfo[] nwInfos = null;
            admin.GetUsableNWInfos(User(), ref nwInfos);
            Environ environ = User();
            Assert.True(admin.GetUsableDCServer(ref environ, nwInfos[1]));
            Assert.Equal(StubsUrl + "/dcws/dcservice.asmx", environ.WSURL);
            Assert.Equal("127.0.0.1", environ.Host);
            Assert.Equal(8091, environ.Port);
            Assert.Equal(new[] { "user1", "uuid1", "hw1" }, new[] { environ.UserID, environ.UUID, environ.HWUID });

            Environ asyncEnviron;
            Assert.True(admin.EndGetUsableDCServer(admin.BeginGetUsableDCServer(User(), nwInfos[1], null, null), out asyncEnviron));
            Assert.Equal(environ.WSURL, asyncEnviron.WSURL);

            Environ unlisted = User();
            Assert.False(admin.GetUsableDCServer(ref unlisted, new NWInfo { NWID = Guid.NewGuid() }));
            // A refused network leaves WSURL unset.
            Assert.Null(unlisted.WSURL);
        }
    }
}
