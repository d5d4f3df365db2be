using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // Home, yard and rig: HomePage, YardOperationsPage (inbound, outbound, inspection, URC creation) and
    // RigOperationsPage (running and reception tallies) (J9-J14).
    [Collection("App")]
    public class JobsYardTests
    {
        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsYardTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        // A text of the app's language resource, in the language the app shows.
        static string T(string key)
        {
            var type = typeof(App).Assembly.GetType("PipeTracer.Globalization.LenguageResource");
            var culture = (CultureInfo)type.GetProperty("Culture", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            return new ResourceManager(type).GetString(key, culture);
        }

        string Home()
        {
            // The yard and rig pages show the URC and FISE job choices by the permission of the activation code: none here.
            LockedActions.SavePermission("", false);
            return _app.Home();
        }

        // The phone's camera is pointed at a printed code: the field's scan icon opens CammeraScannerPage, which reads it.
        string Scan(string icon, string code)
        {
            _app.Do("tap " + icon);
            WaitFor("camera Camera: (scanning)");
            return _app.Do("camera " + code);
        }

        string WaitFor(string text)
        {
            string screen = _app.WaitFor(text, 15);
            _out.WriteLine(screen);
            return screen;
        }

        // The cloud stand-in of the fixture, holding the SAP orders it is given.
        void SapOrdersOnCloud(string sapOrders)
        {
            _app.UseCloud();
            File.WriteAllText(Path.Combine(AppFixture.CloudData, "sap_orders.json"), sapOrders);
        }

        // A version 001 dataset (L80 buttress casing) of URC 701000012345.
        const string Dataset001 = "0010124400012444805953000410001220821100010012345670100001234512150";

        const string SapOrders = @"[{""Order"":""3000123"",""Item"":""10"",""Attributes"":[
 {""AttributeId"":""PRODUCT_FAMILIES"",""AttributeDesc"":""Family"",""CommercialCode"":""CASING"",""DSTCode"":""1""},
 {""AttributeId"":""DM"",""AttributeDesc"":""Outside diameter"",""CommercialCode"":""244.48"",""DSTCode"":""""},
 {""AttributeId"":""WE"",""AttributeDesc"":""Weight"",""CommercialCode"":""53.5"",""DSTCode"":""""},
 {""AttributeId"":""GRADE"",""AttributeDesc"":""L80"",""CommercialCode"":""L80"",""DSTCode"":""""},
 {""AttributeId"":""END"",""AttributeDesc"":""BTC"",""CommercialCode"":""BTC"",""DSTCode"":""""},
 {""AttributeId"":""PROC"",""AttributeDesc"":""Process"",""CommercialCode"":""SMLS"",""DSTCode"":""""}]}]";

        // The yard page showing the given tally type of its menu.
        string YardTally(string label)
        {
            Home();
            Open("LabelYardOperations", "YardOperationsPage");
            _app.Do("tap " + T("LabelInboudTally"));
            return _app.Do("tap " + T(label));
        }

        // Taps a choice of HomePage and waits for the page it opens.
        string Open(string label, string page)
        {
            _app.Do("tap " + T(label));
            WaitFor("== " + page + " ==");
            return _app.Do("");
        }

        // J9: HomePage reaches Yard operations, Rig operations, Archived tallies and File manager, and opens the side bar.
        [Fact]
        public void J09_HomeReachesItsPagesAndSideBar()
        {
            Assert.Contains("== HomePage ==", Home());
            foreach (var (label, page) in new[] { ("LabelYardOperations", "YardOperationsPage"), ("LabelRigOperations", "RigOperationsPage"), ("TitleArchivedTallies", "ArchivedTalliesPage"), ("TitleFileManager", "FileManagerPage") })
            {
                Assert.Contains("== " + page + " ==", Open(label, page));
                _app.Do("back");
                Assert.Contains("== HomePage ==", WaitFor("== HomePage =="));
            }

            string home = _app.Do("");
            Assert.DoesNotContain(T("LabelAdvanceSettings"), home);
            Assert.Contains(T("LabelAdvanceSettings"), _app.Do("tap sidebarbutton.svg"));
        }

        // J10: an inbound tally: the header is refused while a required field is empty, the final location is
        // scanned by the camera, the tally is stored and TallyPage opens in place of the yard page.
        [Fact]
        public void J10_InboundTallyIsCreatedWithAScannedFieldAndOpened()
        {
            string connection = Settings.GetString("CONNECTION_SETTINGS");
            Home();
            // The material reference comes from a tube's dataset, read on the phone alone (the side bar's local connection).
            _app.Do("tap sidebarbutton.svg", "tap " + T("SegmentedConectionLocalFiles"), "tap sidebarbutton.svg");
            try
            {
                Assert.Contains("== YardOperationsPage ==", Open("LabelYardOperations", "YardOperationsPage"));
                _app.Do("type Unit Name is required UNIT 1");
                _app.Do("tap " + T("ButtonCreateTally"));
                string refused = WaitFor(T("LabelFinalLocationRequired"));
                Assert.Contains("== YardOperationsPage ==", refused);

                Assert.Contains("\"LOC-7\"", Scan("qrcode.svg #2", "LOC-7"));
                Scan("qrcode.svg #3", Dataset001);
                Assert.Contains("L80 - BUTTRESS", WaitFor("L80 - BUTTRESS"));
                _app.Do("tap " + T("ButtonCreateTally"));
                Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));
            }
            finally
            {
                Settings.Put("CONNECTION_SETTINGS", connection);
            }

            var tally = Assert.IsType<TallyIn>(TallyPageViewModel.Tally);
            var stored = Assert.IsType<TallyIn>(Tallys.GetTally(tally.Id, tally.Type));
            Assert.Equal(("UNIT 1", "LOC-7"), (stored.TransportName, stored.FinalLocation));
            Assert.Equal((Dataset001, true), (stored.ReferenceTube, stored.IsOriginalRefTube));
            Assert.Equal(Catalogs.GetTransports().Last().Name, stored.Transport.Name);
        }

        // J11: an outbound tally to a third-party yard: the shipment document, SAP order and item come from one
        // scanned code, the order is looked up in SAP (the F5 query service), its material reference heads the tally.
        [Fact]
        public void J11_ThirdPartyOutboundTallyLooksUpItsSapOrder()
        {
            SapOrdersOnCloud(SapOrders);
            YardTally("LabelOutboundTally");
            _app.Do("tap " + T("LabelYes"));
            // A code with an empty order is refused with the scan error and fills no order field.
            string refused = Scan(T("LabelThirdPartyYard"), "DOC1,,10");
            Assert.Contains(T("ThirdPartyScanCodeError"), refused);
            Assert.DoesNotContain("DOC1", _app.Do("tap btnOk"));
            string scanned = Scan(T("LabelThirdPartyYard"), "DOC-9, 3000123, 10");
            Assert.Contains("\"DOC-9\"", scanned);
            _app.Do("tap " + T("ButtonCreateTally"));
            Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));

            var tally = Assert.IsType<TallyOut>(TallyPageViewModel.Tally);
            var stored = Assert.IsType<TallyOut>(Tallys.GetTally(tally.Id, tally.Type));
            Assert.True(stored.ThirdPartyYard);
            Assert.Equal(("DOC-9", 3000123, 10), (stored.ShipmentDocument, stored.SapOrder, stored.SapOrderItem));
            Assert.Equal("9 5/8 in - 53.5# - L80 - BTC - SMLS", stored.ReferenceTube);
        }

        // An outbound tally to a third-party yard is refused when the scanned code is not "document, order, item"
        // or SAP does not know the order; to any other destination it needs the destination name and origin.
        [Fact]
        public void OutboundTallyRefusesABadThirdPartyCodeAnUnknownOrderAndEmptyFields()
        {
            SapOrdersOnCloud(SapOrders);
            YardTally("LabelOutboundTally");
            _app.Do("tap " + T("LabelYes"));
            Scan(T("LabelThirdPartyYard"), "DOC-9, 3000123");
            Assert.Contains(T("ThirdPartyScanCodeError"), WaitFor(T("ThirdPartyScanCodeError")));
            _app.Do("tap btnOk");

            Scan(T("LabelThirdPartyYard"), "DOC-9, 3000999, 10");
            _app.Do("tap " + T("ButtonCreateTally"));
            string unknown = WaitFor("-- popup");
            Assert.Contains("3000999", unknown);
            Assert.Contains("== YardOperationsPage ==", unknown);
            _app.Do("tap btnOk");

            _app.Do("tap " + T("LabelNo"));
            _app.Do("tap " + T("ButtonCreateTally"));
            string empty = WaitFor(T("LabelOriginLocationRequired"));
            Assert.Contains(T("LabelDestinationNameRequired"), empty);
            Assert.Contains("== YardOperationsPage ==", empty);
        }

        // J12: an inspection tally with its order item and comment.
        [Fact]
        public void J12_InspectionTallyIsCreatedAndOpened()
        {
            YardTally("LabelInspectionTally");
            _app.Do("type Order Item OI-5", "type Comment CHECKED AT GATE");
            _app.Do("tap " + T("ButtonCreateTally"));
            Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));

            var tally = Assert.IsType<TallyInspection>(TallyPageViewModel.Tally);
            var stored = Assert.IsType<TallyInspection>(Tallys.GetTally(tally.Id, tally.Type));
            Assert.Equal(("OI-5", "CHECKED AT GATE"), (stored.OrderItem, stored.Comment));
        }

        // J13: URC creation is offered by the permission of the activation code; without it the yard menu does not offer it.
        [Fact]
        public void J13_UrcCreationIsNotOfferedWithoutItsPermission()
        {
            Home();
            Open("LabelYardOperations", "YardOperationsPage");
            string menu = _app.Do("tap " + T("LabelInboudTally"));
            Assert.Contains(T("LabelInspectionTally"), menu);
            Assert.DoesNotContain(T("LabelURCCreation"), menu);
        }

        // J14: a running tally with stands (rig and well required), and a reception tally; the FISE job search is
        // offered by the permission of the activation code only.
        [Fact]
        public void J14_RunningTallyWithStandsAndReceptionTally()
        {
            Home();
            string rig = Open("LabelRigOperations", "RigOperationsPage");
            Assert.DoesNotContain(T("LabelFiseJobID"), rig);
            _app.Do("tap " + T("ButtonCreateTally"));
            Assert.Contains(T("LabelWellRequired"), WaitFor(T("LabelRigRequired")));

            _app.Do("type Rig rig 7", "type Well well 9", "tap " + T("SegmentedOn"));
            _app.Do("tap " + T("ButtonCreateTally"));
            Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));
            var running = Assert.IsType<TallyRunning>(Tallys.GetTally(TallyPageViewModel.Tally.Id, TallyPageViewModel.Tally.Type));
            Assert.Equal(("RIG 7", "WELL 9", 2, 2), (running.Rig, running.Well, running.Tubes_by_Stand, running.TallyRunningType.Id));

            Home();
            Open("LabelRigOperations", "RigOperationsPage");
            _app.Do("tap " + T("LabelRunningTally"));
            WaitFor(T("LabelReceptionTally"));
            _app.Do("tap " + T("LabelReceptionTally"));
            Assert.Contains(T("LabelReceptionTallyDescription"), WaitFor(T("LabelReceptionTallyDescription")));
            _app.Do("type Rig rig 8", "type Well well 10");
            _app.Do("tap " + T("ButtonCreateTally"));
            Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));
            var reception = Assert.IsType<TallyRunning>(Tallys.GetTally(TallyPageViewModel.Tally.Id, TallyPageViewModel.Tally.Type));
            Assert.Equal(("RIG 8", 0, 1), (reception.Rig, reception.Tubes_by_Stand, reception.TallyRunningType.Id));
        }
    }
}
