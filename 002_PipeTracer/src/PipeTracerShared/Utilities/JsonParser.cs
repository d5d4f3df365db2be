/*
 * Converts tallies and their tubes to and from JSON text, and turns cloud responses into lists of
 * modified code fields. EncodeTally writes the common tally properties, then the keys for the
 * tally's type through EncodeOperationData, then a "tubes" array through EncodeTubesData.
 * EncodeTallyForDataGathering uses the same tube encoder with a different header and writes a
 * "pipes" array that also lists each tube's fields. DecodeTally reverses EncodeTally: it picks a
 * tally subclass from "type", then rebuilds the tubes from "tubes" and their "additional" arrays.
 * The cloud parsers sort view lists by LastUpdatedDate so newer data wins, converting tonnes to
 * kilograms on the way.
 */
namespace PipeTracerShared.Utilities
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using PipeTracerShared.Enums;
    using PipeTracerShared.Model;
    using PipeTracerShared.Model.Cloud;
    using PipeTracerShared.Model.Cloud.Excel;
    using PipeTracerShared.Model.DataBase;
    using PipeTracerShared.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// One shared instance reached through Instance; the constructor is private, so no other code
    /// can create another.
    /// </summary>
    public class JsonParser
    {
        /// <summary>
        /// Holds the shared instance once Instance has been read for the first time; null until
        /// then.
        /// </summary>
        private static JsonParser _instance;
        private bool _syncHistoryStatus;
        private bool _syncCloudStatus;

        private JsonParser()
        {
        }

        public static JsonParser Instance
        {
            get
            {
                // Lazy creation: the first read builds the parser and every later read returns
                // that same object.
                if (_instance == null)
                {
                    _instance = new JsonParser();
                }

                return _instance;
            }
        }

        #region Cloud Parser

        /// <summary>
        /// Picks the view list with the latest LastUpdatedDate, takes the AliasValue of its first
        /// event entry and deserializes that string as JSON into T. If the list is empty or any
        /// link in the chain is null, it returns default(T), which is null for reference types. The
        /// viewlist collection itself must not be null, and malformed JSON throws from JsonConvert
        /// because nothing here catches it.
        /// </summary>
        public T Parse<T>(ResponseModifiedCodes jsonResponse)
        {
            // OrderBy is stable, so among entries with equal dates LastOrDefault returns the one
            // that came last in the response.
            var viewList = jsonResponse.viewlist.OrderBy(x => x.LastUpdatedDate).LastOrDefault();
            var json = viewList?.ViewData?.EventData?.FirstOrDefault()?.AliasValue;
            if (json == null)
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Serializes with default Json.NET settings; JsonStringToExcelFormat reads the result
        /// back.
        /// </summary>
        public string ExportFormatToJsonString(Format format)
        {
            return JsonConvert.SerializeObject(format);
        }

        /// <summary>
        /// Unlike Parse, a deserialization failure is logged and turned into a null result, so
        /// callers must check for null instead of catching.
        /// </summary>
        public Format JsonStringToExcelFormat(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<Format>(json);
            }
            catch(Exception e)
            {
                Logger.Error("JsonStringToExcelFormat", e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Groups the event fields of every view list by TubeId, processing view lists from oldest
        /// to newest so that a newer value for the same alias overwrites an older one. Example: an
        /// older list gives tube 5 alias Grade=X, and a newer list gives tube 5 Grade=Y and
        /// Length=12. The result is one entry for tube 5 holding Grade=Y and Length=12. A view list
        /// whose fields fail to parse is logged and skipped. Any other error ends the loop, is
        /// logged, and the groups gathered so far are returned.
        /// </summary>
        public List<TubeWithCodeFieldsModified> ParseCodeFieldsModifiedList(ResponseModifiedCodes jsonResponse)
        {
            var tuples = new List<TubeWithCodeFieldsModified>();

            try
            {
                // An empty response gives an empty list. A null viewlist throws here and is caught
                // below, which also gives an empty list.
                if (!jsonResponse.viewlist.Any())
                {
                    return tuples;
                }

                TubeWithCodeFieldsModified tuple = null;
                // Oldest first is what lets UpdateValues replace older values with newer ones for
                // the same tube.
                foreach (var viewList in jsonResponse.viewlist.OrderBy(x => x.LastUpdatedDate))
                {
                    List<CodeFieldModified> codeFields;
                    try
                    {
                        codeFields = ParseCodeFields(viewList);
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Cloud response list parser", e.Message);
                        continue;
                    }

                    // Finds the group already built for this tube, if any, by comparing TubeId
                    // with ==.
                    tuple = tuples.FirstOrDefault(x => x.TubeId == viewList.TubeId);
                    if (tuple == null)
                    {
                        // For the first view list seen for a tube, the freshly parsed list becomes
                        // the group's list, and later view lists for the tube merge into it.
                        tuple = new TubeWithCodeFieldsModified
                        {
                            TubeId = viewList.TubeId,
                            CodeFieldsModified = codeFields
                        };
                        tuples.Add(tuple);
                    }
                    else
                    {
                        foreach (var codeFieldModifiedNew in codeFields)
                        {
                            // Matching is by AliasName, case-sensitive, and only the first match
                            // is updated.
                            var codeFieldModifiedOld = tuple.CodeFieldsModified.FirstOrDefault(x => x.AliasName == codeFieldModifiedNew.AliasName);
                            if (codeFieldModifiedOld != null)
                            {
                                UpdateValues(codeFieldModifiedOld, codeFieldModifiedNew);
                            }
                            else
                            {
                                // An alias not seen before for this tube is appended after the
                                // existing fields.
                                tuple.CodeFieldsModified.Add(codeFieldModifiedNew);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                Logger.Error("Cloud response list parser", e.Message);
            }

            return tuples;
        }

        /// <summary>
        /// Copies the newer values onto the object already in the group, so the field keeps its
        /// place in the list. AliasName is copied too, although it already matches.
        /// </summary>
        private static void UpdateValues(CodeFieldModified codeFieldModifiedOld, CodeFieldModified codeFieldModifiedNew)
        {
            codeFieldModifiedOld.AliasName = codeFieldModifiedNew.AliasName;
            codeFieldModifiedOld.AliasUom = codeFieldModifiedNew.AliasUom;
            codeFieldModifiedOld.AliasValue = codeFieldModifiedNew.AliasValue;
            codeFieldModifiedOld.Type = codeFieldModifiedNew.Type;
        }

        /// <summary>
        /// Builds one CodeFieldModified per event entry, in the order of the entries. A null unit
        /// becomes an empty string. A unit of "TONS", in any letter case, becomes "Kg" and the
        /// value is multiplied by 1000 using invariant culture, so "2.5" TONS becomes "2500" Kg.
        /// Type is upper-cased, or empty when null. The method throws on a null ViewData or
        /// EventData, or on a tonnes value that is not a number; every caller shown catches these
        /// errors.
        /// </summary>
        private List<CodeFieldModified> ParseCodeFields(Viewlist viewList)
        {
            var codesFields = new List<CodeFieldModified>();

            foreach (var eventData in viewList.ViewData.EventData)
            {
                var uom = eventData.AliasUom;
                var value = eventData.AliasValue;
                if (uom == null)
                {
                    uom = "";
                }
                else if(uom.Equals("TONS", StringComparison.InvariantCultureIgnoreCase))
                {
                    uom = "Kg";
                    // Parsing and formatting both use invariant culture, so "." is always the
                    // decimal separator, whatever the device locale.
                    value = (double.Parse(eventData.AliasValue, System.Globalization.CultureInfo.InvariantCulture) * 1000).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                codesFields.Add(new CodeFieldModified()
                {
                    AliasName = eventData.AliasName,
                    AliasValue = value,
                    AliasUom = uom,
                    Type = eventData.Type != null? eventData.Type.ToUpper() : string.Empty
                });
            }

            return codesFields;
        }

        /// <summary>
        /// Reads only the first view list as the response gives it, with no sort by date, unlike
        /// Parse and ParseCodeFieldsModifiedList. On any error it logs and returns an empty list,
        /// because the result variable is only replaced after ParseCodeFields succeeds.
        /// </summary>
        public List<CodeFieldModified> ParseCodeFieldsModified(ResponseModifiedCodes jsonResponse)
        {
            var codeFieldModifieds = new List<CodeFieldModified>();

            try
            {
                var viewList = jsonResponse.viewlist.FirstOrDefault();
                if (viewList == null)
                {
                    return codeFieldModifieds;
                }

                codeFieldModifieds = ParseCodeFields(viewList);
            }
            catch (Exception e)
            {
                Logger.Error("Cloud response parser", e.Message);
            }

            return codeFieldModifieds;
        }

        #endregion

        #region Data Gathering Encoder

        /// <summary>
        /// Creates a JSON type string with the tally data
        /// </summary>
        /// <param name="tally">Tally to be codified</param>
        /// <param name="tubes">List of all the tubes in the tally</param>
        /// <returns>String enconded JSON tally</returns>
        public string EncodeTallyForDataGathering(Tally tally, List<Tube> tubes, string deviceId, string sourceScreen, string printFormat)
        {
            // tally_id joins the tally name and the device id with a hyphen: a tally named T1 on
            // device D9 gives "T1-D9".
            JObject jTally = new JObject(new JProperty("tally_id", $"{tally.Name}-{deviceId}"));


            // Keys are written in this order, header, then "tally_data", then "pipes", and JObject
            // keeps insertion order in the output text.
            EncodeOperationDataForDataGathering(tally, tubes, jTally, deviceId, sourceScreen, printFormat);

            EncodeTubesDataForDataGathering(tubes, jTally);

            // Formatting.None writes the whole document on a single line with no indentation.
            return jTally.ToString(Formatting.None);
        }

        /// <summary>
        /// Assigns Operation fields to JSON tally
        /// </summary>
        private void EncodeOperationDataForDataGathering(Tally tally, List<Tube> tubes, JObject jTally, string deviceId, string sourceScreen, string printFormat)
        {
            // The fixed keys come first. company_code is a constant literal, yard is always empty,
            // and operation holds the result of tally.NameInitials().
            var jTallyData = new JObject{
                { "number_of_pieces", tubes.Count },
                { "file_name", tally.Name },
                { "device_id", deviceId },
                { "company_code", "Quadebex" },
                { "yard", "" },
                { "operation", tally.NameInitials() }
            };

            // Each context entry becomes a key named after its Name. JObject.Add throws
            // ArgumentException when a key already exists, so a context name equal to a fixed key,
            // or to another context entry, ends the encoding.
            foreach (Tally.CData cData in tally.ContextData)
            {
                jTallyData.Add(cData.Name, cData.Value);
            }

            // Written after the context data, so a context entry named source_screen or
            // print_format would make these Add calls throw.
            jTallyData.Add("source_screen", sourceScreen);
            jTallyData.Add("print_format", printFormat);

            jTally.Add("tally_data", jTallyData);
        }

        /// <summary>
        /// Assigns Tube fields to JSON tally
        /// </summary>
        private void EncodeTubesDataForDataGathering(List<Tube> tubes, JObject jTally)
        {
            // forDataGathering is true, so the array is named "pipes" and each tube gets date_read
            // and fields. isTallyRunning is false, so the JobID material branch is skipped here.
            EncodeTubesData(tubes, jTally, true, false);
        }

        #endregion

        #region JSON Encoding

        /// <summary>
        /// Creates a JSON type string with the tally data
        /// </summary>
        /// <param name="tally">Tally to be codified</param>
        /// <param name="tubes">List of all the tubes in the tally</param>
        /// <returns>String enconded JSON tally</returns>
        public string EncodeTally(Tally tally, List<Tube> tubes)
        {
            // Header keys shared by every tally type; DecodeTally reads the same names back.
            JObject jTally = new JObject(   new JProperty("name", tally.Name),
                                            new JProperty("type", tally.Type),
                                            new JProperty("start_user_sequential", tally.StartUserSequential),
                                            new JProperty("version", tally.Version),
                                            new JProperty("comment", tally.Comment),
                                            new JProperty("isTallyOnCloud", tally.IsTallyOnCloud));

            // Adds the type-specific keys. It casts the tally by its Type string, so a Type that
            // does not match the object's actual class throws InvalidCastException.
            EncodeOperationData(tally, jTally);

            // Only running tallies can get the JobID material and product_type keys on each tube.
            EncodeTubesData(tubes, jTally, isTallyRunning: tally.Type == "tallys_running");

            return jTally.ToString(Formatting.None);
        }

        /// <summary>
        /// Assigns Operation fields to JSON tally
        /// </summary>
        private void EncodeOperationData(Tally tally, JObject jTally)
        {
            // For each type, the keys written here are the ones DecodeOperationData reads back for
            // that same type string. A "pipe_overview" tally, or any other type, falls to default
            // and only carries the header keys.
            switch (tally.Type)
            {
                case "tallys_in":
                    TallyIn tallyIn = (TallyIn)tally;

                    var jTransport = new JObject{
                        { "id", tallyIn.Transport.Id },
                        { "name", tallyIn.Transport.Name }
                    };

                    // transport is written both as a nested id/name object and as a separate
                    // transport_name string.
                    jTally.Add("transport", jTransport);
                    jTally.Add("transport_name", tallyIn.TransportName);
                    jTally.Add("final_location", tallyIn.FinalLocation);
                    break;
                case "tallys_out":
                    TallyOut tallyOut = (TallyOut)tally;

                    var jDestination = new JObject{
                        { "id", tallyOut.Destination.Id },
                        { "name", tallyOut.Destination.Name }
                    };

                    jTally.Add("destination", jDestination);
                    jTally.Add("destination_name", tallyOut.DestinationName);
                    jTally.Add("origin_location", tallyOut.OriginLocation);
                    jTally.Add("third_party_yard", tallyOut.ThirdPartyYard);
                    // The five SAP and shipment keys are only written for a third-party yard, but
                    // DecodeOperationData reads them for every "tallys_out" tally.
                    if (tallyOut.ThirdPartyYard)
                    {
                        jTally.Add("shipment_document", tallyOut.ShipmentDocument);
                        jTally.Add("sap_order", tallyOut.SapOrder);
                        jTally.Add("sap_order_item", tallyOut.SapOrderItem);
                        jTally.Add("truck_plate", tallyOut.TruckPlate);
                        jTally.Add("is_tally_on_sap", tallyOut.IsTallyOnSap);
                    }

                    break;
                case "tallys_inspection":
                    TallyInspection tallyInspection = (TallyInspection)tally;

                    jTally.Add("order_item", tallyInspection.OrderItem);
                    // Written under "commentTN" so it does not collide with the header key
                    // "comment". Decoding passes commentTN to the inspection constructor as its
                    // own argument.
                    jTally.Add("commentTN", tallyInspection.Comment);
                    break;
                case "tallys_running":
                    TallyRunning tallyRunning = (TallyRunning)tally;

                    jTally.Add("rig", tallyRunning.Rig);
                    jTally.Add("well", tallyRunning.Well);
                    jTally.Add("reference", tallyRunning.Reference);
                    jTally.Add("total_surplus", tallyRunning.TotalSurplus);
                    jTally.Add("initial_joint_number", tallyRunning.InitialJointNumber);
                    // The ascending flags are stored as the strings "True" or "False" from
                    // bool.ToString(); the decoder reads them back with Value<bool>.
                    jTally.Add("joint_number_ascending_numbering", tallyRunning.JointNumberAscendingNumbering.ToString());
                    jTally.Add("stand_number_ascending_numbering", tallyRunning.StandNumberAscendingNumbering.ToString());
                    jTally.Add("first_tube_information", tallyRunning.FirstTubeInformation);
                    jTally.Add("tubes_by_stand", tallyRunning.Tubes_by_Stand);
                    jTally.Add("customer", tallyRunning.Customer);

                    // Job keys are written only when a user is signed in and JobID is enabled.
                    // status is always "NEW", and createdbyUser is the current user's NAME. The
                    // decoder treats fise_job_id as optional.
                    if (FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled())
                    {
                        jTally.Add("fise_job_id", tallyRunning.FiseJobID);
                        jTally.Add("status", "NEW");
                        jTally.Add("createdbyUser", FirebaseUser.CurrentUser.NAME);
                    }

                    // The running type is nested as an id/name object, and the decoder
                    // deserializes it back into TallyRunningType.
                    var jTallyRunningType = new JObject{
                        { "id", tallyRunning.TallyRunningType.Id },
                        { "name", tallyRunning.TallyRunningType.Name }
                    };

                    jTally.Add("tally_running_type", jTallyRunningType);
                    break;
                case "tallys_marking":
                    
                    TallyMarking tallyMarking = (TallyMarking)tally;

                    var jOrderType = new JObject{
                        { "id", tallyMarking.OrderType.Id },
                        { "name", tallyMarking.OrderType.Name }
                    };

                    // The enum is stored as its integer value, and decoding casts that integer
                    // back to BaptizerOperationType.
                    jTally.Add("operation_type", (int)tallyMarking.OperationType);
                    jTally.Add("order_type", jOrderType);
                    jTally.Add("order", tallyMarking.Order);
                    jTally.Add("comments", tallyMarking.Comments);
                    // Product family
                    var jProductFamily = new JObject
                    {
                        { "code", tallyMarking.ProductFamilySelected.Code },
                        { "description", tallyMarking.ProductFamilySelected.Description }
                    };

                    jTally.Add("product_family", jProductFamily);

                    // Dynamic fields
                    var jDynamicFields = new JArray();
                    // Each dynamic field becomes an alias/value object, and decoding turns the
                    // array back into a List<DynamicField>.
                    tallyMarking.DynamicFields.ForEach((item) =>
                    {
                        JObject jDynamicField = new JObject
                        {
                            { "alias", item.Alias },
                            { "value", item.Value }
                        };

                        jDynamicFields.Add(jDynamicField);
                    });
                    jTally.Add("dynamic_fields", jDynamicFields);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Assigns Tube fields to JSON tally
        /// </summary>
        private void EncodeTubesData(List<Tube> tubes, JObject jTally, bool forDataGathering = false, bool isTallyRunning = false)
        {
            // Writes one JObject per tube, ordered by Sequential. Missing OD or length fields
            // become 0, and booleans are written as "True" or "False" strings. A material string
            // is added for JobID running tallies and replaced for subassemblies. Every tube gets
            // an "additional" array of cloud-added fields, converted to their units. The array is
            // stored as "pipes" for data gathering and as "tubes" otherwise, and DecodeTubesData
            // only reads "tubes".
            JArray jTubes = new JArray();
            // Evaluated once per call, with the same condition that EncodeOperationData uses for
            // the job keys.
            bool isJobIDActive = FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled();
            // OrderBy is stable and returns a new sequence, so tubes with equal Sequential keep
            // their list order and the caller's list is not reordered.
            foreach (Tube tube in tubes.OrderBy(x => x.Sequential))
            {
                // "manual" is later read with bool.TryParse, so only a "True" string, ignoring
                // case, sends a tube down the manual decode path.
                var jTube = new JObject{
                    { "codified_code", tube.Dataset },
                    { "manual", tube.Manual.ToString() },
                    { "unique_ref_code", tube.Id },
                    { "heat_number", tube.HeatNumber == null ? "" : tube.HeatNumber.ToString() },
                    { "od", tube.OD == null ? 0 : tube.OD.DblData },
                    { "length", tube.OverallLengthField == null ? 0 : tube.OverallLengthField.DblData },
                    { "running_length", tube.RunningLengthField == null ? 0 : tube.RunningLengthField.DblData },
                    { "latitude", tube.Latitude },
                    { "longitude", tube.Longitude },
                    { "sequential", tube.Sequential },
                    { "reference", tube.Reference },
                    { "former_code", tube.FormerCode },
                    { "is_surplus", tube.IsSurplus.ToString() },
                    { "order_surplus", tube.OrderSurplus.ToString() },
                    { "joint_number", tube.JointNumber },
                    { "stand_number", tube.StandNumber },
                    { "is_stand_header", tube.IsStandHeader.ToString() },
                    { "centralizers", tube.Code.Centralizers.OriginalData },
                    { "RunReadyNumber", tube.Code.RunReadyNumber.OriginalData },
                    { "is_subassembly", tube.IsSubAssembly.ToString() },
                    { "subassembly_id", tube.SubAssemblyId }
                };

                //Save material as String for JobID on Running tally
                if (isJobIDActive && isTallyRunning)
                {
                    // Called before the display properties below are read.
                    tube.CheckDifferences(tube, true);
                    // Joins five display values with hyphens; for example OD 7, mass 26, grade
                    // L80, connection BTC and process S give "7-26-L80-BTC-S".
                    jTube.Add("material", tube.ODDisplay + "-" + tube.MassDensityDisplay + "-" + tube.GradeDisplay +
                    "-" + tube.ConnectionDisplay + "-" + tube.ProcessofManufactureDisplay);

                    // Looks the field up by Name "Product Type", while the subassembly branch
                    // below matches Alias "ProductType".
                    CodeField field = tube.Details.Where(x => x.Name == "Product Type").FirstOrDefault();
                    if (field != null)
                    {
                        jTube.Add("product_type", field.ToString());
                    }
                }

                //Save material if its a subassembly
                if (tube.IsSubAssembly)
                {
                    // Each lookup may find nothing. A null in string interpolation prints as
                    // empty, so missing parts leave empty segments between the hyphens.
                    var codeEnd = tube.Details.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd"));
                    var connection = tube.Details.FirstOrDefault(x => x.Alias.Equals("Connection"));
                    var codeEnd2 = tube.Details.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd2"));
                    var connection2 = tube.Details.FirstOrDefault(x => x.Alias.Equals("Connection2"));
                    var productType = tube.Details.FirstOrDefault(x => x.Alias.Equals("ProductType"));
                    var subassemblyNumber = tube.SubAssemblyNumber;

                    // A material from the JobID branch is removed first because JObject.Add throws
                    // on a duplicate key; for subassemblies this value replaces it.
                    if (jTube.ContainsKey("material"))
                    {
                        jTube.Remove("material");
                    }

                    // If the two fields found print as P and BTC, the other three fields are
                    // missing and the subassembly number is 3, the result is "P-BTC----3".
                    jTube.Add("material", $"{codeEnd}-{connection}-{codeEnd2}-{connection2}-{productType}-{subassemblyNumber}");
                }

                // Only for info sent to web services
                if (forDataGathering)
                {
                    // The "O" format is the round-trip ISO 8601 form, which keeps the date's full
                    // precision and any offset or UTC marker it carries.
                    jTube.Add("date_read", tube.DateRead.ToString("O"));

                    // Only fields not added by the cloud. The name is the data label's Id when a
                    // label matches the field's text, otherwise the field's own name. The unit is
                    // the system unit's name or an empty string.
                    var fields = tube.Details.FindAll(o => o.IsAddedByCloud == false);
                    JArray jfields = new JArray();
                    foreach (CodeField cf in fields)
                    {
                        JObject jField = new JObject();
                        DataLabel dbDataLabel = DbAdapter.Instance.GetDataLabelByText(cf.Name);
                        jField.Add("name", dbDataLabel != null ? dbDataLabel.Id : cf.Name);
                        Unit u = GetUnit(cf);
                        jField.Add("unit", u != null ? u.Name : "");
                        jField.Add("value", cf.GetFormattedValue());
                        jfields.Add(jField);
                    }

                    jTube.Add("fields", jfields);
                }

                // FindAll returns a new list, so the removals below never touch tube.Details.
                var fieldsOmitted = tube.Details.FindAll(o => o.IsAddedByCloud == true);
                JArray jfieldsOmitted = new JArray();

                // Pipe End Group
                for (int i = 1; i <= 2; i++)
                {
                    var group = fieldsOmitted.FirstOrDefault(f => f.Name == $"Pipe End Group {i}");
                    var groupUom = fieldsOmitted.FirstOrDefault(f => f.Name == $"Pipe End Group {i} UOM");
                    if (group != null || groupUom != null)
                    {
                        jfieldsOmitted.Add(new JObject
                        {
                            { "name", $"pipe_end_group_{i}" },
                            { "unit", groupUom?.OriginalData },
                            { "value", group?.OriginalData }
                        });

                        // Both halves are taken out of the list so the generic loop below does not
                        // write them a second time.
                        fieldsOmitted.RemoveAll(f => f == group);
                        fieldsOmitted.RemoveAll(f => f == groupUom);
                    }
                }

                // Remaining cloud fields use the data label id as their name when one exists, and
                // CodeFieldToJObject applies the unit factor.
                foreach (CodeField cf in fieldsOmitted)
                {
                    DataLabel dbDataLabel = DbAdapter.Instance.GetDataLabelByText(cf.Name);
                    string dbName = dbDataLabel != null ? dbDataLabel.Id : cf.Name;
                    var jField = CodeFieldToJObject(cf, dbName);
                    jfieldsOmitted.Add(jField);
                }

                // A cloud field with alias origin_urc is added under the fixed name ORIGIN_URC,
                // wrapped in a FieldRaw.
                var fieldOriginURC = tube.Code.CloudFields.Where(c => c.AliasName.Equals("origin_urc")).FirstOrDefault();
                if (fieldOriginURC != null)
                {
                    var jField = CodeFieldToJObject(new FieldRaw("Origin URC", fieldOriginURC?.AliasValue), "ORIGIN_URC");
                    jfieldsOmitted.Add(jField);
                }

                // The overall length goes into "additional" when the cloud added or changed it. It
                // uses its Alias as its name, and the ?. checks cover a tube with no length field.
                if (tube.OverallLengthField?.IsAddedByCloud == true || tube.OverallLengthField?.IsModifiedByCloud == true)
                {
                    var jField = CodeFieldToJObject(tube.OverallLengthField, tube.OverallLengthField.Alias);
                    jfieldsOmitted.Add(jField);
                }

                // "additional" is written for every tube, even when empty, and DecodeTubesData
                // expects it on every tube.
                jTube.Add("additional", jfieldsOmitted);
                jTubes.Add(jTube);
            }

            // Only the "tubes" name is read back by DecodeTubesData.
            if (forDataGathering)
                jTally.Add("pipes", jTubes);
            else
                jTally.Add("tubes", jTubes);
        }

        /// <summary>
        /// Writes name, unit and value for one field. When a system unit is found, OriginalData is
        /// parsed with invariant culture, multiplied by unit.Factor, and formatted with at most
        /// three decimals. For example "10" with a factor of 3.28084 becomes "32.808". Without a
        /// unit, the raw OriginalData is written with an empty unit. When a unit is found,
        /// OriginalData must be numeric: a parse failure throws and ends the whole encoding.
        /// </summary>
        private static JObject CodeFieldToJObject(CodeField cf, string fieldName)
        {
            JObject jField = new JObject
            {
                { "name", fieldName }
            };

            string value = cf.OriginalData;
            var unit = GetUnit(cf);
            if (unit != null)
            {
                jField.Add("unit", unit.Name);
                value = (double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) * unit.Factor). ToString("############.##0", System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                jField.Add("unit", "");
            }

            jField.Add("value", value);
            return jField;
        }

        /// <summary>
        /// Any exception from cf.GetUnit() or the system unit lookup is swallowed and returned as
        /// null, which callers treat as "no unit".
        /// </summary>
        private static Unit GetUnit(CodeField cf)
        {
            try
            {
                return UnitsSystems.Instance.GetSystemUnit(cf.GetUnit().Id);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region JSON decoding

        /// <summary>
        /// Creates a C# object from a JSON-typed string
        /// </summary>
        /// <param name="json">JSON string to be parsed</param>
        /// <returns>Tally with the JSON information</returns>
        public Tally DecodeTally(string json, bool isRestore)
        {
            // Parses the whole string first; malformed JSON throws from JsonConvert.
            JObject jTally = JsonConvert.DeserializeObject<JObject>(json);

            // A new tally gets the current time. A restored tally instead takes its date from the
            // timestamp embedded in its name.
            DateTime currentDate = DateTime.Now;
            if (isRestore)
            {
                currentDate = GetTallyDateFromName(jTally.Value<string>("name"));
            }

            // Returns null for a type it does not recognise. DecodeTubesData then reads tally.Id,
            // which throws, so an unknown type ends in an exception rather than a null result.
            Tally tally = DecodeOperationData(jTally, currentDate);

            DecodeTubesData(jTally, tally, currentDate);

            return tally;
        }

        private Tally DecodeOperationData(JObject jTally, DateTime currentDate)
        {
            // The stored start_user_sequential is raised to Tally.MIN_USER_SEQUENTIAL when it is
            // lower. Text that does not parse leaves 0 from TryParse, which is then raised too if
            // the minimum is above 0. A missing key keeps the minimum.
            string tallyType = jTally.Value<string>("type");
            int startUserSequential = Tally.MIN_USER_SEQUENTIAL;
            if (jTally.TryGetValue("start_user_sequential", out var sequential))
            {
                int.TryParse(sequential.ToString(), out var startUserSequentialRestored);
                startUserSequential = startUserSequentialRestored < Tally.MIN_USER_SEQUENTIAL ? Tally.MIN_USER_SEQUENTIAL : startUserSequentialRestored;
            }
            Tally tally = null;
            // The JSON carries no tally id, so every decode gets a fresh Guid, and decoding the
            // same text twice gives two distinct tallies.
            string id = Guid.NewGuid().ToString();
            string smartTally = string.Empty;

            switch (tallyType)
            {
                case "tallys_out":
                    // currentDate is passed for both date arguments. The nested "destination"
                    // object must be present, because GetValue returns null for a missing key and
                    // the ToString() call on it then throws.
                    tally = new TallyOut(id,
                                        jTally.Value<string>("name"),
                                        currentDate,
                                        1,
                                        JsonConvert.DeserializeObject<Destination>(jTally.GetValue("destination").ToString()),
                                        jTally.Value<string>("destination_name"),
                                        jTally.Value<string>("origin_location"),
                                        currentDate,
                                        startUserSequential,
                                        smartTally,
                                        jTally.Value<int>("version"),
                                        jTally.Value<string>("comment"),
                                        string.Empty,
                                        0,
                                        jTally.Value<string>("shipment_document"),
                                        jTally.Value<int>("sap_order"),
                                        jTally.Value<int>("sap_order_item"),
                                        jTally.Value<string>("truck_plate"),
                                        jTally.Value<bool>("third_party_yard"),
                                        jTally.Value<bool?>("isTallyOnCloud"),
                                        jTally.Value<bool>("is_tally_on_sap"));
                    break;
                case "tallys_in":
                    // Mirrors the "tallys_in" keys written by EncodeOperationData, including the
                    // nested transport object.
                    tally = new TallyIn(id,
                                        jTally.Value<string>("name"),
                                        currentDate,
                                        1,
                                        JsonConvert.DeserializeObject<Transport>(jTally.GetValue("transport").ToString()),
                                        jTally.Value<string>("transport_name"),
                                        jTally.Value<string>("final_location"),
                                        currentDate,
                                        startUserSequential,
                                        smartTally,
                                        jTally.Value<int>("version"),
                                        jTally.Value<string>("comment"),
                                        string.Empty,
                                        0,
                                        jTally.Value<bool?>("isTallyOnCloud"));
                    break;
                case "tallys_inspection":
                    tally = new TallyInspection(id,
                                                jTally.Value<string>("name"),
                                                currentDate,
                                                1,
                                                jTally.Value<string>("order_item"),
                                                jTally.Value<string>("commentTN"),
                                                currentDate,
                                                startUserSequential,
                                                smartTally,
                                                jTally.Value<int>("version"),
                                                jTally.Value<string>("comment"),
                                                string.Empty,
                                                0,
                                                jTally.Value<bool?>("isTallyOnCloud"));
                    break;
                case "pipe_overview":
                    // A pipe overview has no type-specific keys, matching the encoder, which
                    // writes only the header for it.
                    tally = new TallyPipeOverview(id,
                                                  jTally.Value<string>("name"),
                                                  currentDate,
                                                  1,
                                                  currentDate,
                                                  startUserSequential,
                                                  smartTally,
                                                  jTally.Value<int>("version"),
                                                  jTally.Value<string>("comment"),
                                                  jTally.Value<bool?>("isTallyOnCloud"));
                    break;
                case "tallys_running":
                    // fise_job_id is written only when JobID was active during encoding, so it
                    // falls back to an empty string here.
                    string fiseJobID = jTally.ContainsKey("fise_job_id") ? jTally.Value<string>("fise_job_id") : "";
                    tally = new TallyRunning(id,
                                            jTally.Value<string>("name"),
                                            currentDate,
                                            1,
                                            jTally.Value<string>("rig"),
                                            jTally.Value<string>("well"),
                                            jTally.Value<string>("reference"),
                                            jTally.Value<string>("customer"),
                                            string.Empty,
                                            0,
                                            JsonConvert.DeserializeObject<TallyRunningType>(jTally.GetValue("tally_running_type").ToString()),
                                            jTally.Value<int>("total_surplus"),
                                            jTally.Value<int>("initial_joint_number"),
                                            jTally.Value<bool>("joint_number_ascending_numbering"),
                                            jTally.Value<bool>("stand_number_ascending_numbering"),
                                            jTally.Value<string>("first_tube_information"),
                                            jTally.Value<int>("tubes_by_stand"),
                                            currentDate,
                                            startUserSequential,
                                            smartTally,
                                            jTally.Value<int>("version"),
                                            jTally.Value<string>("comment"),
                                            fiseJobID,
                                            jTally.Value<bool?>("isTallyOnCloud"));
                    break;
                case "tallys_marking":
                    
                    // Argument order differs from the other types: order, order type and product
                    // family come before name and dates. The order_type, product_family and
                    // dynamic_fields keys must all be present.
                    tally = new TallyMarking(id,
                                             jTally.Value<string>("order"),
                                             JsonConvert.DeserializeObject<OrderType>(jTally.GetValue("order_type").ToString()),
                                             string.Empty,
                                             jTally.Value<string>("comments"),
                                             JsonConvert.DeserializeObject<ProductFamily>(jTally.GetValue("product_family").ToString()),
                                             (BaptizerOperationType)jTally.Value<int>("operation_type"),
                                             jTally.Value<string>("name"),
                                             currentDate,
                                             1,
                                             currentDate,
                                             startUserSequential,
                                             smartTally,
                                             jTally.Value<int>("version"),
                                             jTally.Value<string>("comment"),
                                             JsonConvert.DeserializeObject<List<DynamicField>>(jTally.GetValue("dynamic_fields").ToString()),
                                             jTally.Value<bool?>("isTallyOnCloud"));
                    break;
                
                // Any other type string leaves tally null.
                default:
                    break;
            }

            return tally;
        }

        /// <summary>
        /// Rebuilds each tube in array order and numbers them 1, 2, 3 by position, ignoring the
        /// stored "sequential"; the encoder sorted by Sequential, so the relative order survives.
        /// Manual tubes get a Code built from the stored OD, heat number and lengths. Others get
        /// empty reference and former code and call CreateCode() after construction. Cloud fields
        /// from "additional" are attached with SetDetails before the tube is added to the tally.
        /// </summary>
        private void DecodeTubesData(JObject jTally, Tally tally, DateTime currentDate)
        {
            try
            {
                // A missing "tubes" key, for example in a data gathering document that uses
                // "pipes", leaves jTubes null, and the Count check below throws.
                JArray jTubes = jTally.Value<JArray>("tubes");

                int seqTube = 0;
                for (int i = 0; i < jTubes.Count; i++)
                {
                    JObject jTube = (JObject)jTubes[i];
                    seqTube++;

                    string id = jTube.Value<string>("unique_ref_code");
                    Tube tube;
                    // A missing or unparsable "manual" leaves isManual false and takes the
                    // non-manual path.
                    bool.TryParse(jTube.Value<string>("manual"), out var isManual);
                    if (isManual)
                    {
                        tube = new Tube(tally.Id,
                                        jTube.Value<string>("codified_code"),
                                        currentDate,
                                        jTube.Value<double>("latitude"),
                                        jTube.Value<double>("longitude"),
                                        seqTube,
                                        jTube.Value<string>("reference"),
                                        jTube.Value<string>("former_code"),
                                        Code.CreateCode(tally.Id,
                                                        id,
                                                        jTube.Value<double>("od"),
                                                        jTube.Value<string>("heat_number"),
                                                        jTube.Value<double>("length"),
                                                        jTube.Value<string>("former_code"),
                                                        jTube.Value<double>("running_length")),
                                        jTube.Value<bool>("is_surplus"),
                                        jTube.Value<int>("order_surplus"),
                                        jTube.Value<int>("joint_number"),
                                        jTube.Value<int>("stand_number"),
                                        jTube.Value<bool>("is_stand_header"),
                                        false,
                                        jTube.Value<bool>("is_subassembly"),
                                        jTube.Value<string>("subassembly_id"),
                                        "",
                                        "",
                                        "",
                                        "");
                    }
                    else
                    {
                        // Reference and former code from the JSON are not used on this path, and
                        // null is passed for the code, which CreateCode() supplies below.
                        tube = new Tube(tally.Id,
                                        jTube.Value<string>("codified_code"),
                                        currentDate,
                                        jTube.Value<double>("latitude"),
                                        jTube.Value<double>("longitude"),
                                        seqTube,
                                        "", // reference
                                        "", // former_code
                                        null,
                                        jTube.Value<bool>("is_surplus"),
                                        jTube.Value<int>("order_surplus"),
                                        jTube.Value<int>("joint_number"),
                                        jTube.Value<int>("stand_number"),
                                        jTube.Value<bool>("is_stand_header"),
                                        false,
                                        jTube.Value<bool>("is_subassembly"),
                                        jTube.Value<string>("subassembly_id"),
                                        "",
                                        "",
                                        "",
                                        "");
                        tube.CreateCode();

                    }

                    // Values here are the ones CodeFieldToJObject wrote, already multiplied by the
                    // unit factor and named by data label id where one was found. Type is left
                    // unset.
                    List<CodeFieldModified> detailsAdded = new List<CodeFieldModified>();
                    // "additional" must exist on every tube; a missing array is null and
                    // enumerating it throws.
                    foreach (var detail in jTube.Value<JArray>("additional"))
                    {
                        detailsAdded.Add(new CodeFieldModified()
                        {
                            AliasName   = detail.Value<string>("name"),
                            AliasUom    = detail.Value<string>("unit"),
                            AliasValue  = detail.Value<string>("value")
                        });
                    }

                    // Details are set before AddTube, so the tube is complete when the tally
                    // receives it.
                    tube.SetDetails(detailsAdded);

                    tally.AddTube(tube);
                }
            }
            catch (Exception e)
            {
                // Every failure goes to the caller, so DecodeTally never returns a partly decoded
                // tally.
                throw e;
            }
        }

        #endregion

        #region Auxiliar functions

        /// <summary>
        /// Reads the 14 characters starting at index 4 of the name as yyyyMMddHHmmss, using the
        /// current culture because the provider is null. A name shorter than 18 characters throws
        /// ArgumentOutOfRangeException, and characters that do not fit the pattern throw
        /// FormatException.
        /// </summary>
        private DateTime GetTallyDateFromName(string tallyName)
        {
            return DateTime.ParseExact(tallyName.Substring(4,14), "yyyyMMddHHmmss", null);
        }

        #endregion
    }
}
