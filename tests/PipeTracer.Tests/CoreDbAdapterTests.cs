/*
 * Tests of the local database. Each fact opens an inbound tally with Tallys.AddNewTally, adds
 * tubes through Tally.AddTube, then reads them back through the tally, Tallys and
 * DbAdapter.Instance. The constructor calls CoreTestDatabase.EnsureReady before every test.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using Xunit;

namespace PipeTracer.Tests
{
    // The local database job, on a fresh copy of the shipped asset: a tally is opened, tubes are
    // read into it, read back, and the tally is archived.
    [Collection("Core database")]
    public class CoreDbAdapterTests
    {
        /// <summary>
        /// Fixed prefix of every read code built here. A code is this prefix, a 12-character URC
        /// and "12150", so the URC starts at offset Header001.Length.
        /// </summary>
        const string Header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";

        public CoreDbAdapterTests()
        {
            CoreTestDatabase.EnsureReady();
        }

        static async Task<Tube> AddTube(Tally tally, string urc, int sequential)
        {
            // CreateCode and SetDetails run on the tube before it is added, and AddTube must
            // report true.
            var tube = new Tube(tally.Id, Header001 + urc + "12150", DateTime.Now, -34.6, -58.4, sequential);
            tube.CreateCode();
            tube.SetDetails();
            Assert.True(await tally.AddTube(tube));
            return tube;
        }

        static TallyIn NewTally()
        {
            var tally = new TallyIn(new Transport(1, "Truck"), "TRK-01", "Yard 3");
            Assert.True(Tallys.AddNewTally(tally));
            return tally;
        }

        [Fact]
        public async Task TallyWithTubesIsReadBackAndArchived()
        {
            var tally = NewTally();
            await AddTube(tally, "701000012345", 1);
            await AddTube(tally, "101000012346", 2);

            var stored = (TallyIn)Tallys.GetTally(tally.Id, TallyIn.TYPE);
            Assert.Equal("TRK-01", stored.TransportName);
            Assert.Equal("Yard 3", stored.FinalLocation);

            var tubes = stored.GetTubes();
            // Tubes come back newest first: the one added second ("101000012346", sequential 2) is
            // at index 0.
            Assert.Equal(new[] { "101000012346", "701000012345" }, tubes.Select(t => t.ReadCode.Substring(Header001.Length, 12)));
            Assert.Equal(new[] { 2, 1 }, tubes.Select(t => t.Sequential));
            Assert.Equal(-34.6, tubes[0].Latitude);

            // Filtering by the full read code leaves exactly one of the tally's two tubes.
            var filtered = DbAdapter.Instance.GetTubes(tally.Id, new[] { Header001 + "701000012345" + "12150" });
            Assert.Equal(Header001 + "701000012345" + "12150", Assert.Single(filtered).ReadCode);

            tally.Name = "Inbound " + tally.Id;
            Assert.True(tally.Archive());
            Assert.Contains(Tallys.GetArchivedTallys(), t => t.Id == tally.Id && t.Archived);
            // After archiving, the tally is no longer current; GetCurrentTally may give null,
            // hence the null-conditional.
            Assert.NotEqual(tally.Id, Tallys.GetCurrentTally()?.Id);
        }

        [Fact]
        public async Task TubeReadInAnEarlierTallyIsFound()
        {
            var earlier = NewTally();
            await AddTube(earlier, "503000099999", 1);
            var current = NewTally();

            // The search takes the bare 12-character URC rather than a full read code, and
            // excludes the current tally.
            var found = DbAdapter.Instance.FindMoreRecentTubeFromOtherTally("503000099999", current.Id);

            Assert.NotNull(found);
            Assert.Equal(earlier.Id, found.TallyId);
        }
    }
}
