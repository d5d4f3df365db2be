/*
 * Links subassembly headers to their component tubes within a tally and dissolves stands that
 * would mix those tubes in. RefreshSubAssemblies runs in fixed stages. It marks components and
 * works out each header's joint number. It clears conflicting stands and records their errors.
 * When allowed, it pushes deletions and additions through the tally. It then renumbers every tube
 * from the end of the list and builds a user message about newly attached components. The tubes
 * list and the tube objects in it are modified in place, and tubesById shares those same
 * references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PipeTracer.Utilities;
using PipeTracerShared.Model;

namespace PipeTracerShared.Utilities
{
    public static class SubassemblyUtils
    {
        /// <summary>
        /// Returns an empty result when the tally is not flagged for update or the list holds no
        /// subassembly. The second early return leaves TubesNeedUpdate set, so the next call
        /// retries. On success the flag is cleared and the result carries the message and any stand
        /// errors.
        /// </summary>
        public static async Task<RefreshSubAssembliesResult> RefreshSubAssemblies(Tally tally, List<Tube> tubes,
            bool isRnLengthPrimaryType = false, bool modifyDB = true)
        {
            try
            {
                if (!tally.TubesNeedUpdate)
                {
                    return new RefreshSubAssembliesResult();
                }

                var errorList = new List<string[]>();
                // Duplicate non-empty Ids make ToDictionary throw. Tubes with no Id are left out,
                // so they can never be found as components.
                var tubesById = tubes
                    .Where(t => !string.IsNullOrEmpty(t.Id))
                    .ToDictionary(t => t.Id, t => t);
                var subassemblies = tubes.Where(x => x.IsSubAssembly).ToList();

                if (!subassemblies.Any())
                {
                    return new RefreshSubAssembliesResult();
                }

                var processedSubAssemblies = new List<(string subaHeaderId, int jointNo, int sequential, List<string> components)>();

                foreach (var item in subassemblies)
                {
                    if (!item.IsBrokenSuba)
                    {
                        var isSurplus = item.IsSurplus;
                        var componentsProcessed = new List<string>();
                        var subaDataset = item.AdditionalData
                            .Where(ad => ad.additionalDataName == "Dataset" && !string.IsNullOrEmpty(ad.additionalDataValue))
                            .ToList();

                        // Keyed by the unit field, which the component loop below looks up by the
                        // dataset entry's unit. A repeated unit value makes ToDictionary throw.
                        var subaComponentDescriptions = item.AdditionalData
                            .Where(ad => ad.additionalDataName == "ComponentDescription" && !string.IsNullOrEmpty(ad.additionalDataUM))
                            .ToDictionary(ad => ad.additionalDataUM, ad => ad.additionalDataValue);

                        var componentList = new List<(Tube componentTube, bool isNonQuadebex, string componentDesc, int datasetIndex)>();

                        // Walks the dataset backwards but keeps each entry's original index. That
                        // index and the dataset count are later handed to the stand-position
                        // helper.
                        for (int i = subaDataset.Count - 1; i >= 0; i--)
                        {
                            var componentQr = subaDataset[i].additionalDataValue;
                            var componentDesc = subaDataset[i].additionalDataUM;
                            // The first three characters are only tested for the "015" prefix. The
                            // next twelve are the tube Id, so a value shorter than 15 characters
                            // throws here.
                            var isNonQuadebex = componentQr.StartsWith("015");
                            var componentId = componentQr.Substring(3, 12);

                            var componentTube = tubesById.TryGetValue(componentId, out var ct) ? ct : null;

                            if (componentTube != null)
                            {
                                componentList.Add((componentTube, isNonQuadebex, componentDesc, i));
                                if (componentTube.IsSurplus)
                                {
                                    isSurplus = true;
                                }

                                // Only components that were never synced and not yet attached to
                                // any subassembly count as newly processed for the message.
                                if (string.IsNullOrEmpty(componentTube.SyncStatus) && string.IsNullOrEmpty(componentTube.SubAssemblyId))
                                {
                                    componentsProcessed.Add(componentTube.Id);
                                }
                            }
                        }

                        // An "Added" header starts from extreme sentinels, so any qualifying
                        // component wins. Otherwise the header's own position is the value to
                        // beat.
                        int jointSeq = item.SyncStatus == "Added" ? int.MaxValue : item.Sequential;
                        int jointSurplusSeq = item.SyncStatus == "Added" ? int.MinValue : item.OrderSurplus;
                        int jointNumber = item.JointNumber;
                        int jointSurplusNumber = item.JointNumber;

                        foreach (var (componentTube, isNonQuadebex, componentDesc, datasetIndex) in componentList)
                        {
                            // Keeps the joint number of the unsynced component with the lowest
                            // Sequential. For example, with a header at Sequential 10 and
                            // components at 7 (joint 5) and 12 (joint 9), jointNumber becomes 5.
                            // This must read JointNumber before the line below resets it to 0.
                            if (string.IsNullOrEmpty(componentTube.SyncStatus) && componentTube.Sequential < jointSeq && componentTube.JointNumber > 0)
                            {
                                jointSeq = componentTube.Sequential;
                                jointNumber = componentTube.JointNumber;
                            }

                            // The surplus path keeps the joint of the component with the highest
                            // OrderSurplus instead.
                            if (string.IsNullOrEmpty(componentTube.SyncStatus) && componentTube.OrderSurplus > jointSurplusSeq && componentTube.JointNumber > 0)
                            {
                                jointSurplusSeq = componentTube.OrderSurplus;
                                jointSurplusNumber = componentTube.JointNumber;
                            }
                            
                            componentTube.SubAssemblyId = item.Id;
                            componentTube.IsVisible = false;
                            componentTube.IsNonQuadebex = isNonQuadebex;
                            componentTube.JointNumber = 0;
                            // Each component takes the subassembly's surplus flag. The flag is
                            // true if the header or any found component was surplus.
                            componentTube.IsSurplus = isSurplus;
                            componentTube.ShowDataInRunningLength = isRnLengthPrimaryType;
                            componentTube.IsTopStand = componentTube.IsMiddleStand = componentTube.IsBottomStand = false;
                            ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrderSubAssembly(datasetIndex, componentTube, subaDataset.Count);
                            if (isNonQuadebex)
                            {
                                componentTube.ComponentDescription = componentDesc != null && subaComponentDescriptions.TryGetValue(componentDesc, out var cd) ? cd : null;
                            }
                        }

                        item.IsSurplus = isSurplus;
                        item.ShowDataInRunningLength = isRnLengthPrimaryType;
                        item.SubAssemblyDetailIsVisible = false;
                        // A subassembly with no qualifying component keeps its own JointNumber,
                        // because both candidates start from it.
                        item.JointNumber = isSurplus ? jointSurplusNumber : jointNumber;

                        if (componentsProcessed.Count > 0)
                        {
                            processedSubAssemblies.Add((item.Id, item.JointNumber, item.Sequential, componentsProcessed));
                        }
                    }
                }

                // Stand members are grouped apart from their header, which is matched by
                // StandNumber below.
                var tubesByStandNumber = tubes.Where(t => t.StandNumber > 0 && !t.IsStandHeader)
                    .GroupBy(t => t.StandNumber).ToDictionary(g => g.Key, g => g.ToList());

                var standHeaders = tubes.Where(t => t.IsStandHeader).ToList();
                var standsToRemove = new HashSet<int>();
                foreach (var standHeader in standHeaders)
                {
                    var standNumber = standHeader.StandNumber;
                    if (tubesByStandNumber.ContainsKey(standNumber))
                    {
                        var tubesInStand = tubesByStandNumber[standNumber];
                        var duplicateTubes = tubesInStand
                            .Where(t => !string.IsNullOrEmpty(t.SubAssemblyId) || t.IsSubAssembly)
                            .ToList();
                        // One subassembly header or component in a stand dissolves the whole
                        // stand. Every member gets StandNumber 0, and each offending tube adds one
                        // error row.
                        if (duplicateTubes.Any())
                        {
                            foreach (var tube in tubesInStand)
                            {
                                tube.StandNumber = 0;
                                // Components keep the stand flags that were just set from their
                                // dataset position. Only plain tubes are cleared.
                                if (string.IsNullOrEmpty(tube.SubAssemblyId))
                                {
                                    tube.IsTopStand = tube.IsMiddleStand = tube.IsBottomStand = false;
                                }
                            }
                            standsToRemove.Add(standNumber);

                            foreach (var tube in duplicateTubes)
                            {
                                if (tube.IsSubAssembly)
                                {
                                    errorList.Add(new string[] { "subAHeaderInStand", standNumber.ToString(), tube.Id });
                                }
                                else
                                {
                                    errorList.Add(new string[] { "duplicateTubeInStand", standNumber.ToString(), tube.Id, tube.SubAssemblyId });
                                }
                            }
                        }
                    }
                }

                // Headers keep their StandNumber, so they can still be matched here. The list is
                // captured before RemoveAll drops them, so they can still be deleted in storage.
                List<Tube> headerTubesToDelete = tubes.Where(t => standsToRemove.Contains(t.StandNumber) && t.IsStandHeader).ToList();

                tubes.RemoveAll(t => standsToRemove.Contains(t.StandNumber) && t.IsStandHeader);

                // With modifyDB false, storage is untouched and "Added" tubes keep that status.
                if (modifyDB)
                {
                    foreach (var headerTube in headerTubesToDelete)
                    {
                        await tally.DeleteTube(headerTube);
                    }

                    var addedTubes = tubes.Where(t => t.SyncStatus == "Added").ToList();

                    foreach (var newTube in addedTubes)
                    {
                        await tally.AddTube(newTube);
                        newTube.SyncStatus = string.Empty;
                    }

                    var componentsToDelete = tubes.Where(t => t.SyncStatus == "RemoveComponents").ToList();
                    if (componentsToDelete.Any())
                    {
                        await tally.DeleteSubaComponents(componentsToDelete);
                    }
                }

                var sequence = 0;
                // Counts from the end, so the last non-null tube gets 1. For three non-surplus
                // tubes, indexes 2, 1 and 0 get 1, 2 and 3. A surplus tube takes its list index as
                // OrderSurplus instead, but still uses up a sequence number.
                for (var i = tubes.Count - 1; i >= 0; i--)
                {
                    var tube = tubes[i];

                    if (tube != null)
                    {
                        sequence++;

                        if (tube.IsSurplus)
                        {
                            if (tube.OrderSurplus != i)
                            {
                                tube.OrderSurplus = i;
                            }
                        }
                        else if (tube.Sequential != sequence)
                        {
                            tube.Sequential = sequence;
                        }
                    }
                }

                var message = string.Empty;
                if (processedSubAssemblies.Count > 0)
                {
                    // For tallies that are not run-based, the stored sequential is refreshed from
                    // the renumbered header. The tuple is a value copy, so it must be written back
                    // into the list.
                    var isRunBased = tally.Type == "tallys_running";
                    if (!isRunBased)
                    {
                        for (int i = 0; i < processedSubAssemblies.Count; i++)
                        {
                            var item = processedSubAssemblies[i];
                            if (tubesById.TryGetValue(item.subaHeaderId, out var subaHeader))
                            {
                                item.sequential = subaHeader.Sequential;
                                processedSubAssemblies[i] = item;
                            }
                        }
                    }

                    // Three or more newly filled subassemblies collapse into one generic label.
                    // Fewer get one formatted line each, joined by blank lines.
                    if (processedSubAssemblies.Count >= 3)
                    {
                        message = PipeTracer.Globalization.LenguageResource.LabelMultipleSubAssemblyAdded;
                    }
                    else
                    {
                        var messages = new List<string>();

                        foreach (var dou in processedSubAssemblies)
                        {
                            // One component gives "X is". Several are joined with " and " and take
                            // "are".
                            var components = dou.components.Count == 1
                                ? $"{dou.components[0]} is"
                                : $"{string.Join(" and ", dou.components)} are";

                            var jointNoOrSequence = isRunBased ? dou.jointNo : dou.sequential;
                            var tempMessage = string.Format(PipeTracer.Globalization.LenguageResource.LabelSubAssemblyAdded,
                                components, dou.subaHeaderId, jointNoOrSequence);

                            messages.Add(tempMessage);
                        }

                        message = string.Join("\n\n\n", messages);
                    }
                }

                tally.TubesNeedUpdate = false;

                return new RefreshSubAssembliesResult { Message = message, ErrorList = errorList };
            }
            catch (Exception ex)
            {
                // Logs the exception message and rethrows, so callers still see the failure.
                Logger.Error("Utils RefreshSubAssemblies", ex.Message);
                throw ex;
            }
        }
    }
}
