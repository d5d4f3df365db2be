/*
 * Each test turns literal datasets into tubes through Read, which runs CreateCode and then
 * SetDetails on a new Tube, and checks the fields cut out by the code versions in the shared core
 * database. The bundle test also sends a 009 tag through DataSetParser both ways: it is split into
 * one dataset per tube and then rebuilt for printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xunit;

namespace PipeTracer.Tests
{
    // Reading a tube: the dataset a reader gives is cut into fields by the code version the
    // shipped database defines for it (001 single tube, 009 bundle tag, 999 bare URC).
    [Collection("Core database")]
    public class CoreDatasetTests
    {
        // Version 001 up to the URC: product 1 (CASING), date 24-4, API 5CT, OD 244.48 mm,
        // 59.53 kg/m, L80, seamless, BUTTRESS, standard drift 220.82 mm, MUL 110 mm, dope 1, heat.
        const string Header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";
        /// <summary>
        /// These are Header001's fields without its version, and the heat number is all zeros: a
        /// bundle lists its heat numbers after the bundle code, and each tube picks one by index.
        /// </summary>
        const string Common009 = "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00000000";
        /// <summary>
        /// Both are 12 digits long. The last test changes the 11th digit of ValidUrc, from 4 to 5,
        /// to get a URC that fails Code.Validate.
        /// </summary>
        const string ValidUrc = "701000012345";
        const string OtherValidUrc = "102000054321";

        public CoreDatasetTests()
        {
            CoreTestDatabase.EnsureReady();
        }

        static Tube Read(string dataset)
        {
            // No assertion reads the tally id, the coordinates or the sequential, so only the
            // dataset decides the result.
            var tube = new Tube("tally-datasets", dataset, DateTime.Now, 0, 0, 1);
            tube.CreateCode();
            tube.SetDetails();
            return tube;
        }

        [Fact]
        public void Version001DatasetIsCutIntoItsFields()
        {
            // The dataset is Header001, then the URC, then an overall length of 12150. The running
            // length asserted below is that length less the header's 110: 12150 - 110 = 12040.
            var tube = Read(Header001 + ValidUrc + "12150");

            Assert.Equal("001", tube.Code.Version);
            Assert.Equal(ValidUrc, tube.Id);
            Assert.Equal("123456", tube.Code.GetCodefieldByAlias("HeatNumber").ToString());
            Assert.Equal("L80", tube.Code.GetCodefieldByAlias("SteelGrade").ToString());
            Assert.Equal("BUTTRESS", tube.Code.GetCodefieldByAlias("Connection").ToString());
            Assert.Equal("MILL 1", tube.Code.GetCodefieldByAlias("OriginMill").ToString());
            Assert.Equal(12150, tube.Code.OverallLength.DblData);
            Assert.Equal(12150 - 110, tube.Code.RunningLength.DblData);
            Assert.False(tube.Code.HasInvalidData);
        }

        [Fact]
        public void BareUrcIsReadAsVersion999()
        {
            // The dataset holds only the URC, so it is read as version 999 and the origin mill,
            // MILL 2, comes from the URC.
            var tube = Read(OtherValidUrc);

            Assert.Equal("999", tube.Code.Version);
            Assert.Equal(OtherValidUrc, tube.Id);
            Assert.Equal("MILL 2", tube.Code.GetCodefieldByAlias("OriginMill").ToString());
        }

        [Fact]
        public void BundleTagSplitsIntoItsTubesAndIsRebuiltForPrinting()
        {
            // 009 + common fields + bundle code, 2 heat numbers, 2 tubes (heat index, URC, length).
            string bundle = "009" + Common009 + "0000000042" + "2" + "00123456" + "00654321" + "02"
                + "1" + ValidUrc + "12150" + "2" + OtherValidUrc + "11980";

            // Parse gives one dataset per tube. Read then gives each tube the shared fields and
            // the heat number its index names: 1 gives 123456, 2 gives 654321.
            string[] datasets = DataSetParser.Instance.Parse(bundle);
            var tubes = datasets.Select(Read).ToList();

            Assert.Equal(new[] { ValidUrc, OtherValidUrc }, tubes.Select(t => t.Id));
            Assert.Equal(new[] { "123456", "654321" }, tubes.Select(t => t.Code.GetCodefieldByAlias("HeatNumber").ToString()));
            Assert.Equal(new[] { 12150.0, 11980.0 }, tubes.Select(t => t.Code.OverallLength.DblData));
            Assert.All(tubes, t => Assert.Equal("L80", t.Code.GetCodefieldByAlias("SteelGrade").ToString()));
            // Rebuilding from the tubes and bundle code "42" must return the tag unchanged,
            // including the ten-digit padding of the code and the order of the tubes.
            Assert.Equal(bundle, DataSetParser.Instance.PrepareDatasetForPrinting(tubes, "42"));
        }

        [Fact]
        public void UrcFailingItsVerhoeffCheckIsRefused()
        {
            const string wrongUrc = "701000012355";

            Assert.True(Code.Validate(ValidUrc));
            Assert.False(Code.Validate(wrongUrc));

            // A URC that fails the check still gives a tube without throwing; its code is marked
            // invalid and gains an Observations field.
            var tube = Read(Header001 + wrongUrc + "12150");
            Assert.True(tube.Code.HasInvalidData);
            Assert.Contains(tube.Code.Fields, f => f.Name == "Observations");
        }
    }
}
