/*
 * Turns a tally's exported rows into a casing import request for a well and sends it to the web
 * service, yielding true when the reply lists the new casing. Each call creates one casing record,
 * groups consecutive rows into casing components, and adds one tally record per row, linking
 * records by parent id. After grouping, sequence numbers are assigned and the request is posted
 * through WSClient. The request lives in a field that each call replaces.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PipeTracerShared.Services;

namespace PipeTracerShared.Model.Cloud.WellView
{
    public class WellViewModel
    {
        /// <summary>
        /// Id of the export format whose rows feed the request.
        /// </summary>
        private const string FORMAT_WELLVIEW = "wellviewv1_V3";

        /// <summary>
        /// Replaced with a fresh request on every call to PrepareInfoWellView.
        /// </summary>
        private InfoWellViewRequest request;

        /// <summary>
        /// Used to parse dateRun with the exact pattern MM/dd/yyyy.
        /// </summary>
        private CultureInfo dutchCultureInfo = CultureInfo.CreateSpecificCulture("en-US");

        public Task<bool> PrepareInfoWellView(string idWell, string description, double depth, string dateRun, Tally tally, List<Tube> tubes, string deviceId)
        {
            try
            {
                return Task.Run(() =>
                {
                    var task = new TaskCompletionSource<bool>();

                    // The first exported row is discarded; each remaining row is matched back to
                    // its tube through the id in column 22.
                    var details = ExportFormats.Instance.Formats.FirstOrDefault(f => f.Id.Equals(FORMAT_WELLVIEW)).Export(tally, tubes, deviceId);
                    details.RemoveAt(0);

                    // The same tag goes on every casing, component and tally record of this
                    // import.
                    var tag = "Import From Quadebex PipeTracer " + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    request = new InfoWellViewRequest() { Wvcas = new List<Wvcas>(), Wvcascomp = new List<Wvcascomp>(), Wvcascomptally = new List<Wvcascomptally>() };

                    // Dttmrun reformats dateRun, so "03/15/2020" becomes "03/15/2020 00:00:00";
                    // any other input format makes ParseExact throw.
                    var casing = new Wvcas()
                    {
                        Idwell = idWell,
                        Idrec = GenerateNewGuid(),
                        Des = description,
                        Depthbtm = depth,
                        Dttmrun = DateTime.ParseExact(dateRun, "MM/dd/yyyy", dutchCultureInfo).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                        Systag = tag
                    };

                    request.Wvcas.Add(casing);

                    var message = string.Empty;
                    // The previous row's tube, kept so the next row's diameter and density can be
                    // compared with it.
                    Tube anteriorTube = null;
                    details.ForEach(row =>
                    {
                        var t = tubes.FirstOrDefault(tube => tube.Id.Equals(row[22].Value));
                        var diameter = t.Code.GetCodefieldByAlias("OverallDiameter");
                        // Text columns are cut to fixed maximum lengths: 100 for the description,
                        // 20 for grade and thread, and 255 for the icon name.
                        var modelName = row[4].Value?.Length > 100 ? row[4].Value.Substring(0, 100) : row[4].Value;
                        // Scales the raw diameter by 0.00001, so a raw 17780 becomes 0.1778.
                        var odNom = (diameter.DblData * 0.01) * 0.001;
                        // A tube without a mass density field counts as density 0.
                        var wtDensity = ((t.MassDensityField == null ? 0 : t.MassDensityField.DblData) * 0.01);
                        var grade = row[7].Value?.Length > 20 ? row[7].Value.Substring(0, 20) : row[7].Value;
                        var connThrdTop = row[9].Value?.Length > 20 ? row[9].Value.Substring(0, 20) : row[9].Value;
                        var iconName = row[10].Value?.Length > 255 ? row[10].Value.Substring(0, 255) : row[10].Value;
                        var compSubTyp = row[11].Value;

                        var lastWvcascomp = request.Wvcascomp.LastOrDefault();

                        // The first row always starts a new component. Later rows start one when
                        // the raw diameter differs from the previous tube's by more than 40 or the
                        // raw density by more than 60; for example, 17780 against 17830 differs by
                        // 50.
                        var newRowSelected = true;
                        if (lastWvcascomp != null && anteriorTube != null)
                        {
                            newRowSelected = Math.Abs(diameter.DblData - anteriorTube.Code.GetCodefieldByAlias("OverallDiameter").DblData) > 40 ||
                                   Math.Abs((t.MassDensityField == null ? 0 : t.MassDensityField.DblData) - (anteriorTube.MassDensityField == null ? 0 : anteriorTube.MassDensityField.DblData)) > 60;
                        }

                        anteriorTube = t;
                        Wvcascomp WvcascompRow;
                        // A row joins the last component only if it was not split off above and
                        // all five text fields are equal.
                        if (!newRowSelected && lastWvcascomp.Des == modelName &&
                            lastWvcascomp.Grade == grade && lastWvcascomp.Connthrdtop == connThrdTop &&
                            lastWvcascomp.Iconname == iconName && lastWvcascomp.Compsubtyp == compSubTyp)
                        {
                            WvcascompRow = lastWvcascomp;
                        }
                        else
                        {
                            WvcascompRow = new Wvcascomp
                            {
                                Idwell = idWell,
                                Idrecparent = casing.Idrec,
                                Idrec = GenerateNewGuid(),
                                Des = modelName,
                                Szodnom = odNom,
                                Wtperlength = Math.Round(wtDensity, 3),
                                Grade = grade,
                                Connthrdtop = connThrdTop,
                                Iconname = iconName,
                                Compsubtyp = compSubTyp,
                                Systag = tag
                            };

                            request.Wvcascomp.Add(WvcascompRow);
                            message += $"Well: {idWell}{Environment.NewLine}CS: {casing.Idrec}{Environment.NewLine}CC: {WvcascompRow.Idrec}{Environment.NewLine}{Environment.NewLine}";
                        }

                        // Length is scaled by 0.001 and rounded to three places. An empty row
                        // number becomes 0, and non-numeric text makes long.Parse throw.
                        var wvcasCompTally = new Wvcascomptally
                        {
                            Idwell = idWell,
                            Idrecparent = WvcascompRow.Idrec,
                            Idrec = GenerateNewGuid(),
                            Length = Math.Round((t.RunningLengthField == null ? 0 : t.RunningLengthField.DblData) * 0.001, 3),
                            Jointrun = 1,
                            Refid = row[22].Value,
                            Refno = long.Parse(string.IsNullOrEmpty(row[1].Value) ? "0" : row[1].Value),
                            Systag = tag
                        };

                        request.Wvcascomptally.Add(wvcasCompTally);
                        // The component's joint count and total length grow with every tally row
                        // attached to it.
                        request.Wvcascomp.Where(cc => cc.Idrec.Equals(WvcascompRow.Idrec)).FirstOrDefault().Joints += 1;
                        request.Wvcascomp.Where(cc => cc.Idrec.Equals(WvcascompRow.Idrec)).FirstOrDefault().Length += wvcasCompTally.Length;
                    });

                    // Components are numbered in descending order of creation, so three components
                    // get 3, 2 and 1.
                    var seqWvcascomp = request.Wvcascomp.Count();
                    request.Wvcascomp.ForEach(item =>
                    {
                        item.Length = Math.Round(item.Length, 3);
                        item.Sysseq = seqWvcascomp--;

                        var seqWvcascompTally = 1;
                        // Within a component, tally rows are numbered from 1, starting with the
                        // last one added.
                        request.Wvcascomptally.Where(t => t.Idrecparent == item.Idrec).Reverse().ToList().ForEach(tube =>
                        {
                            tube.Sysseq = seqWvcascompTally++;
                        });
                    });

                    // Success is judged by whether the returned casing list contains the id
                    // generated for this casing. Any error reports false.
                    WSClient.ImportInfoWellView(request, success =>
                    {
                        var casingStrings = JsonConvert.DeserializeObject<List<CasingStringResponse>>(success);
                        task.TrySetResult(casingStrings.Any(c => c.IdRec == casing.Idrec));
                    }, error => task.TrySetResult(false));

                    // Task.Run unwraps this inner task, so the caller's task completes only when
                    // the service callback fires.
                    return task.Task;
                });
            }
            catch (Exception)
            {
                var taskEx = new TaskCompletionSource<bool>();
                taskEx.TrySetResult(true);
                return taskEx.Task;
            }
        }

        /// <summary>
        /// Produces 32 uppercase hexadecimal characters with no dashes.
        /// </summary>
        private string GenerateNewGuid()
        {
            return Guid.NewGuid().ToString().ToUpper().Replace("-", "");
        }
    }
}
