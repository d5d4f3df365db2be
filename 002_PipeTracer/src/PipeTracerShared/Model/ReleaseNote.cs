/*
 * Per-platform release notes: a platform name and its version notes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class ReleaseNote
    {
        [JsonProperty("notes")]
        public List<Note> Notes { get; set; }

        [JsonProperty("platform")]
        public string Platform { get; set; }
    }
  
    public class Note
    {
        [JsonProperty("version")]
        public string Version { get; set; }

        /// <summary>
        /// The JSON key "notes" maps to Text here, unlike in ReleaseNote.
        /// </summary>
        [JsonProperty("notes")]
        public string Text { get; set; }
    }
}
