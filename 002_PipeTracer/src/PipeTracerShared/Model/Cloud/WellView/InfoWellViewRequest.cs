/*
 * Request body made of three flat lists whose records link by id rather than by nesting. Each
 * Wvcascomp names its Wvcas through idrecparent, each Wvcascomptally names its Wvcascomp the same
 * way, and every record repeats idwell.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud.WellView
{
    public class InfoWellViewRequest
    {
        [JsonProperty("wvcas")]
        public List<Wvcas> Wvcas { get; set; }

        [JsonProperty("wvcascomp")]
        public List<Wvcascomp> Wvcascomp { get; set; }

        [JsonProperty("wvcascomptally")]
        public List<Wvcascomptally> Wvcascomptally { get; set; }
    }

    /// <summary>
    /// Top record of the hierarchy; it has no parent id field.
    /// </summary>
    public class Wvcas
    {
        [JsonProperty("idwell")]
        public string Idwell { get; set; }

        [JsonProperty("idrec")]
        public string Idrec { get; set; }

        [JsonProperty("des")]
        public string Des { get; set; }

        [JsonProperty("depthbtm")]
        public double Depthbtm { get; set; }

        [JsonProperty("dttmrun")]
        public string Dttmrun { get; set; }

        [JsonProperty("systag")]
        public string Systag { get; set; }        
    }

    /// <summary>
    /// In WellViewModel, joints and length are running totals of the tally rows that point at this
    /// record, and sysseq is its position number.
    /// </summary>
    public class Wvcascomp
    {
        [JsonProperty("idwell")]
        public string Idwell { get; set; }

        [JsonProperty("idrecparent")]
        public string Idrecparent { get; set; }

        [JsonProperty("idrec")]
        public string Idrec { get; set; }

        [JsonProperty("des")]
        public string Des { get; set; }

        [JsonProperty("iconname")]
        public string Iconname { get; set; }

        /// <summary>
        /// Numeric fields are doubles or longs, so they are written as JSON numbers rather than
        /// strings.
        /// </summary>
        [JsonProperty("szodnom")]
        public double Szodnom { get; set; }

        [JsonProperty("wtperlength")]
        public double Wtperlength { get; set; }

        [JsonProperty("grade")]
        public string Grade { get; set; }

        [JsonProperty("connthrdtop")]
        public string Connthrdtop { get; set; }

        [JsonProperty("compsubtyp")]
        public string Compsubtyp { get; set; }

        [JsonProperty("joints")]
        public long Joints { get; set; }

        [JsonProperty("length")]
        public double Length { get; set; }

        [JsonProperty("systag")]
        public string Systag { get; set; }

        [JsonProperty("sysseq")]
        public long Sysseq { get; set; }
    }

    /// <summary>
    /// One row per exported joint; refid and refno carry reference values taken from the source
    /// row.
    /// </summary>
    public class Wvcascomptally
    {
        [JsonProperty("idwell")]
        public string Idwell { get; set; }

        [JsonProperty("idrecparent")]
        public string Idrecparent { get; set; }

        [JsonProperty("idrec")]
        public string Idrec { get; set; }

        [JsonProperty("length")]
        public double Length { get; set; }

        [JsonProperty("jointrun")]
        public long Jointrun { get; set; }

        [JsonProperty("refid")]
        public string Refid { get; set; }

        [JsonProperty("refno")]
        public long Refno { get; set; }

        [JsonProperty("systag")]
        public string Systag { get; set; }

        [JsonProperty("sysseq")]
        public long Sysseq { get; set; }
    }
}
