/*
 * Lists the string forms of pipe IDs, keeping the input order.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PipeTracer.Utilities
{
    public static class TubeUtils
    {
        public static List<string> GetTubeIds(List<Tube> tubes)
        {
            try
            {
                // Pipes whose Id renders as an empty string, or that are flagged IsNonQuadebex, are
                // left out. Any exception, such as one from a null list, is logged and gives an
                // empty list.
                return tubes.Where(x => x.Id.ToString() != string.Empty && !x.IsNonQuadebex).Select(x => x.Id.ToString()).ToList();
            }
            catch (Exception ex)
            {
                Logger.Error($"GetTubeIds", ex.Message);
                return new List<string>();
            }
        }
    }
}
