/*
 * Adds to a list of read tubes the tube of a read code that the list does not hold yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;

namespace PipeTracer.Utilities
{
    public static class TubeListExtensions
    {
        public static void AddIfNotExists(this List<Tube> tubes, string readCode)
        {
            if (tubes.Any(tube => tube.ReadCode == readCode))
                return;

            var newTube = new Tube(TallyPageViewModel.Tally?.Id, readCode, DateTime.Now, 0, 0, -1);
            newTube.CreateCode();
            tubes.Add(newTube);
        }
    }
}
