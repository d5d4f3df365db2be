/*
 * Saves the open tally: checks it, sends it to the cloud, then either archives it or only applies
 * the changes, writes the file to send and reports the result. SaveTally runs the checks in a
 * fixed order: repeated URCs, mixed items, out-of-length tubes. It then chooses a path from the
 * Archived and Version values. Every path first awaits SaveOnCloudAsync, whose true result lets
 * ArchiveTally or ApplyChanges write the file with IFileWriter. SaveResult then logs the outcome
 * and, on the main thread, offers to mail or share the path it keeps in ViewModelBase._filePath.
 * Tally, TubesList, SurplusList and the dialog and navigation services are shared by every step.
 */
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Plugin.DeviceInfo;
using PipeTracerShared.Services;
using PipeTracerShared.Model.Cloud.TallyRequest;
using PipeTracerShared.Model.Cloud;
using System.Threading;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
#pragma warning disable 1591

    public partial class TallyPageViewModel : ViewModelBase, Prism.AppModel.IApplicationLifecycleAware, PipeTracerShared.Printers.Zebra.IZebraStatusListener, Prism.Navigation.IDestructible
    {
        /// <summary>
        /// Each check can end the save early with a plain return, and later checks run only once
        /// the earlier ones pass. Archived tallies at version 0 are sent again and only have their
        /// changes applied. Archived tallies at a later version first ask for a version comment.
        /// Tallies that are not archived are sent and then archived.
        /// </summary>
        private async Task SaveTally()
        {
            // Each list is grouped on its own, so only a URC repeated inside TubesList or inside
            // SurplusList triggers this block; one code found once in each list does not.
            if (TubesList.GroupBy(t => t.GetURCinAllVariables()).Any(g => g.Count() > 1) || SurplusList.GroupBy(t => t.GetURCinAllVariables()).Any(g => g.Count() > 1))
            {
                // Repeated groups from both lists are joined, flattened and grouped again, keeping
                // one tube per code; tubes A, A, B and surplus C, C give tubes for A and C.
                List<Tube> repeatedTubes = TubesList.GroupBy(t => t.GetURCinAllVariables()).Where(g => g.Count() > 1).Concat(SurplusList.GroupBy(t => t.GetURCinAllVariables()).Where(g => g.Count() > 1)).SelectMany(g => g).ToList().GroupBy(t => t.GetURCinAllVariables()).Select(g => g.First()).ToList();
                // If any repeated code is null or empty, no warning is shown and the save goes on,
                // even when non-empty codes also repeat.
                if (!repeatedTubes.Any(t => string.IsNullOrEmpty(t.GetURCinAllVariables())))
                {
                    string repeatedURCs = string.Join(", ", repeatedTubes.Select(t => t.GetURCinAllVariables()));
                    FirebaseLogger.SendUrcRepeatedInTally(repeatedURCs, Tally.Name);
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_urc_repeated + " " + repeatedURCs);
                    return;
                }
            }
            // The mixed-items confirmation covers every tally type except marking tallies with
            // IsSubAssemblies set; stand headers and sub-assembly rows are not counted as
            // different.
            if (Tally.Type != "tallys_marking" || (Tally.Type == "tallys_marking" && !((TallyMarking)Tally).IsSubAssemblies))
            {
                if (TubesList.Any(x => x.IsDifferent && !x.IsStandHeader && !x.IsSubAssembly) )
                {
                    var confirmDifferentesMessage = await _dialogService.ShowConfirmationDialogAsync(
                        LenguageResource.TitleConfirmation, LenguageResource.Text_confirm_save_tally_wity_multiple_items, LenguageResource.LabelYes, LenguageResource.LabelNo);
                    if (!confirmDifferentesMessage)
                        return;
                }
            }

            // TubesOutOfLengthDialog returns false when the user cancels over tubes out of length.
            if (!await TubesOutOfLengthDialog())
                return;

            if (Tally.Archived)
            {
                if(Tally.Version == 0)
                {
                    var confirmArchiveMessage = await _dialogService.ShowConfirmationDialogAsync(
                        LenguageResource.TitleConfirmation, LenguageResource.Text_confirm_save_archived, LenguageResource.LabelYes, LenguageResource.LabelNo);

                    if (confirmArchiveMessage)
                    {
                        try
                        {
                            var isSaved = await SaveOnCloudAsync();

                            if (isSaved)
                                _ = ThreadPool.QueueUserWorkItem(o =>
                                {
                                    ApplyChanges(false);
                                });
                        }
                        catch (SendTallyCloudException ex)
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.TallyErrorSendingCloud);
                        }
                    }
                }
                else
                {
                    // Saving is handed to the comment page; SaveTallyVersion takes the entered
                    // comment and runs the upload and archive.
                    ShowTallyVersionCommentView();
                }
            }
            else
            {
                var confirmArchiveMessage = await _dialogService.ShowConfirmationDialogAsync(
                    LenguageResource.TitleConfirmation, LenguageResource.Text_confirm_archive, LenguageResource.LabelYes, LenguageResource.LabelNo);

                if (confirmArchiveMessage)
                {
                    // Upload and archive are posted to the main thread, so SaveTally returns
                    // before they finish and any exception they raise never reaches its caller.
                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            var isSaved = await SaveOnCloudAsync();
                            if (isSaved)
                                await ArchiveTally();
                        }
                        catch (SendTallyCloudException ex)
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.TallyErrorSendingCloud);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// A true result tells the caller to go on and archive or apply the tally; false stops it.
        /// Tallies that are not running, or running tallies with no FiseJobID, skip the job upload
        /// and only go through SendTallyToCloud. Otherwise a signed-in user and JobIDEnabled are
        /// needed. If either is missing, or both lists are empty, the method returns false without
        /// uploading.
        /// </summary>
        private async Task<bool> SaveOnCloudAsync()
        {
            if (Tally.Type != "tallys_running" || (Tally.Type == "tallys_running" && string.IsNullOrEmpty(((TallyRunning)Tally).FiseJobID)))
            {
                await SendTallyToCloud();
                return true;
            }

            if (FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled())
            {
                if (TubesList.Count > 0 || SurplusList.Count > 0)
                {
                    // Joint number 0 blocks the upload only for rows with no SubAssemblyId;
                    // sub-assembly rows may keep 0.
                    if (TubesList.Where(t => string.IsNullOrEmpty(t.SubAssemblyId)).Any(t => t.JointNumber == 0) || SurplusList.Where(t => string.IsNullOrEmpty(t.SubAssemblyId)).Any(s => s.JointNumber == 0))
                    {
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_JointNumber0);
                        return false;
                    }

                    var confirmMessage = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_confirm_SentToCloud,
                        LenguageResource.LabelYes, LenguageResource.LabelNo);

                    // Declining the upload still returns true, so the tally is archived locally
                    // without the job upload or SendTallyToCloud.
                    if (confirmMessage)
                    {
                        // The tubes are loaded again from the tally's store, not from TubesList,
                        // so the repeat check below works on what is actually encoded. It only
                        // warns, and the upload goes on.
                        List<Tube> tubes = await Tally.LoadTubes(Tally.GetTubes());

                        string jsonTally = JsonParser.Instance.EncodeTally(Tally, tubes);

                        string repeatedURCs = CheckRepeatedURCS(jsonTally);
                        if (!string.IsNullOrEmpty(repeatedURCs))
                        {
                            FirebaseLogger.SendUrcRepeatedInTally(repeatedURCs, Tally.Name);
                            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_urc_repeated + " " + repeatedURCs);
                        }

                        // The body is built by string joins, with jsonTally placed raw as the
                        // tallyHeader object and over_write_data set to false on this first try.
                        ZennozaResponse<object> response = await WSClient.UploadPTRService("{\"over_write_data\": false, \"tallyHeader\": " + jsonTally + " }");

                        if (response.StatusCode == 200 || response.StatusCode == 201)
                        {
                            await SendTallyToCloud();
                            return true;
                        }
                        else if (response.StatusCode == 101)
                        {
                            var usrDecision = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_override_fisejob,
                                                LenguageResource.LabelYes, LenguageResource.LabelNo);

                            if (usrDecision)
                            {
                                ZennozaResponse<object> overWriteResponse = await WSClient.UploadPTRService("{\"over_write_data\": true, \"tallyHeader\": " + jsonTally + " }");
                                if (overWriteResponse.StatusCode == 200 || overWriteResponse.StatusCode == 201)
                                {
                                    await SendTallyToCloud();
                                    return true;
                                }
                            }
                            else
                            {
                                Tally.IsTallyOnCloud = false;
                                DbAdapter.Instance.UpdateIsTallyOnCloud(Tally);
                                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
                            }
                            return false;
                        } else if (response.StatusCode == 102)
                        {
                            await _dialogService.ShowDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_fise_job_id_executed, "Ok");
                            Tally.IsTallyOnCloud = false;
                            return true;
                        }

                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// IsTallyOnCloud is cleared first and set again only after a 200 or 201 reply. With
        /// CONNECTION_SETTINGS other than 2, or no internet access, the method returns without
        /// sending and the flag stays false. Any exception, including the one thrown for another
        /// status, is logged and rethrown as SendTallyCloudException, which is the one type callers
        /// catch.
        /// </summary>
        private async Task SendTallyToCloud()
        {
            try
            {
                Tally.IsTallyOnCloud = false;
                if (Settings.GetInt("CONNECTION_SETTINGS") == 2 && Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet)
                {

                    // Encoding and upload run on a pool thread; awaiting the task lets its
                    // exceptions reach the catch below.
                    await System.Threading.Tasks.Task.Run(async () =>
                    {
                        var response = await PipeTracerShared.Services.WSClient.UploadPTRServiceTDP(await GenerateTallyToSendCloud());

                        if (response.StatusCode == 200 || response.StatusCode == 201)
                        {
                            Tally.IsTallyOnCloud = true;
                            // Only out tallies with SendToSapEnabled that are not read-only get
                            // UpdateIsTallyOnSap after a successful upload.
                            if (Tally.Type == "tallys_out" && SendToSapEnabled)
                            {
                                if (!IsReadOnlyTally)
                                {
                                    DbAdapter.Instance.UpdateIsTallyOnSap(Tally, true);
                                }
                            }

                        }
                        else
                        {
                            throw new SendTallyCloudException();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.Error("SendTallyToCloud", ex.Message);
                throw new SendTallyCloudException();
            }
        }
        /// <summary>
        /// Builds the upload envelope: user fields from FirebaseUser.CurrentUser, read with no null
        /// check, so a signed-in user is a precondition here. Device and app version come from
        /// CrossDeviceInfo and AppInfo, and integrationflag is SendToSapEnabled as "True" or
        /// "False".
        /// </summary>
        private async Task<TallySendRequest> GenerateTallyToSendCloud()
        {
            TallySendRequest tallySend = new TallySendRequest();
            tallySend.user_id = FirebaseUser.CurrentUser.FirebaseUserID;
            tallySend.user_email = FirebaseUser.CurrentUser.EMAIL;
            tallySend.user_name = FirebaseUser.CurrentUser.NAME;
            tallySend.createdbyUser = FirebaseUser.CurrentUser.EMAIL;
            tallySend.user_group = FirebaseUser.CurrentUser.GROUP_ASSIGNED;
            tallySend.user_country = FirebaseUser.CurrentUser.COUNTRY;
            tallySend.device_id = CrossDeviceInfo.Current.Id;
            tallySend.device_model = CrossDeviceInfo.Current.Model;
            tallySend.os_type = CrossDeviceInfo.Current.Platform.ToString();
            tallySend.os_version = CrossDeviceInfo.Current.Version;
            tallySend.pipetracer_version = AppInfo.VersionString;
            tallySend.integrationflag = SendToSapEnabled.ToString();

            // Both stamps are local times with no zone offset, and HH gives 24-hour hours.
            tallySend.created = Tally.DateCreated.ToString("yyyy-MM-ddTHH:mm:ss");
            tallySend.lastUpdatedDateTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

            // The order fields are read by casting Tally to TallyOut, which throws unless a
            // third-party yard tally is an out tally.
            if (IsThirdPartyYard())
            {
                tallySend.reference_order = ((TallyOut)Tally).SapOrder.ToString();
                tallySend.reference_order_item = ((TallyOut)Tally).SapOrderItem.ToString();
                tallySend.freight_order = ((TallyOut)Tally).ShipmentDocument;
            }

            // PTR holds the same encoding that SaveOnCloudAsync sends in its job upload.
            List<Tube> tubes = await Tally.LoadTubes(Tally.GetTubes());

            string jsonTally = JsonParser.Instance.EncodeTally(Tally, tubes);

            tallySend.PTR = jsonTally;
            return tallySend;
        }


        /// <summary>
        /// The encoded tally is parsed back into jTubes and each UniqueRefCode is collected. Codes
        /// that repeat come back once each, joined with ", "; for A, B, A, C, C the result is "A,
        /// C". The result is null when nothing repeats, or when any repeated code is null or empty.
        /// </summary>
        private string CheckRepeatedURCS(string jtally)
        {
            ArchivedTalliesPageViewModel.jTubes tubesInTally = Newtonsoft.Json.JsonConvert.DeserializeObject<ArchivedTalliesPageViewModel.jTubes>(jtally);
            List<string> urcs = new List<string>();
            foreach(ArchivedTalliesPageViewModel.jTube tube in tubesInTally.Tubes)
            {
                urcs.Add(tube.UniqueRefCode);
            }
            if (urcs.GroupBy(t => t).Any(g => g.Count() > 1))
            {
                List<string> repeatedURCS = urcs.GroupBy(t => t).Where(g => g.Count() > 1).SelectMany(g => g).ToList().GroupBy(t => t).Select(g => g.First()).ToList();
                if (!repeatedURCS.Any(t => string.IsNullOrEmpty(t)))
                {
                    string repeatedURCs = string.Join(", ", repeatedURCS);
                    return repeatedURCs;
                }
            }
            return null;
        }
        /// <summary>
        /// RequestId 2 marks the reply from SingleTextEnterPage, and Field fills it with the
        /// current comment. The navigation is not awaited.
        /// </summary>
        private void ShowTallyVersionCommentView()
        {
            var navigationParams = new NavigationParameters
            {
                { "Title", LenguageResource.TitleTallyVersionComment },
                { "Field", Tally.Comment },
                { "RequestId", 2 }
            };

            _navigationService.NavigateAsync("SingleTextEnterPage", navigationParams);
        }

        /// <summary>
        /// The comment is set before the upload so the encoded tally carries it. The async lambda
        /// runs as fire-and-forget work, so the catch inside it is the only handler for
        /// SendTallyCloudException.
        /// </summary>
        private void SaveTallyVersion(string comment)
        {
            Tally.Comment = comment;

            _ = ThreadPool.QueueUserWorkItem(async o =>
            {
                try
                {
                    var isSaved = await SaveOnCloudAsync();

                    if (isSaved)
                        await ArchiveTally();
                }
                catch (SendTallyCloudException)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.TallyErrorSendingCloud);
                }
            });
        }


        /// <summary>
        /// Saves without archiving: it updates the running tally's first-tube data, applies changes
        /// and writes the file. Any exception from the writer becomes an error result carrying its
        /// message, and finish is passed on unchanged.
        /// </summary>
        private async void ApplyChanges(bool finish)
        {
            UpdateTallyRunningFirstTubeInformation();

            Tally.ApplyChanges(false);

            try
            {
                var result = await DependencyService.Get<IFileWriter>().CreateFileToSend(Tally, DeviceId);

                ApplyChangesResult(result, false, finish);
            }
            catch (Exception ex)
            {
                ApplyChangesResult(ex.Message, true, finish);
            }
        }

        private void ApplyChangesResult(string result, bool error, bool finish)
        {
            SaveResult(result, error, true, finish);
        }

        /// <summary>
        /// IsBusy is cleared on the calling thread; logging, dialogs and navigation run on the main
        /// thread. The archive event is logged with the tube count even while the activity is
        /// paused, but dialogs are then skipped. On success the file path is kept in
        /// ViewModelBase._filePath for the send step.
        /// </summary>
        private void SaveResult(string result, bool error, bool setResult, bool finish)
        {
            IsBusy = false;

            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (error)
                {
                    FirebaseLogger.SendArchiveTallyEvent("Error " + result, Tally.Type, TubesList.ToList().Count.ToString(), Tally.Name);
                    if (!_activityIsPaused)
                    {
                        await Task.Delay(100);

                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, result);
                    }
                }
                else
                {
                    FirebaseLogger.SendArchiveTallyEvent("Success", Tally.Type, TubesList.ToList().Count.ToString(), Tally.Name);
                    ViewModelBase._filePath = result;
                    if (!_activityIsPaused)
                    {
                        // Running tallies with IsAuthWellView set go to SelectSendType instead of
                        // the send prompt below.
                        if(Tally is TallyRunning && Settings.GetBool("IsAuthWellView"))
                        {
                            await SelectSendType();
                            
                        }
                        else
                        {
                            UrRegisterMessages();
                            // Marking tallies with IsSubAssemblies set skip the send prompt and go
                            // straight home.
                            if (Tally.Type != "tallys_marking" || (Tally.Type == "tallys_marking" && !((TallyMarking)Tally).IsSubAssemblies))
                            {
                                var sendConfirm = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_ask_to_send, LenguageResource.LabelYes, LenguageResource.LabelNo);
                                // The send answer is asked first and used only after this check. A
                                // tally created more than 24 hours ago, say 30 hours, gets an
                                // extra warning. It shows Rig and Well from ContextData, or only
                                // the date if either is empty. Declining returns before
                                // navigation, so nothing is sent even after a yes above.
                                if(Tally.DateCreated < DateTime.Now.AddDays(-1))
                                {
                                    var oldTallyMessage = LenguageResource.LabelTallyCreateDateOld;
                                    var rig = Tally.ContextData.Where(c => c.Name == "Rig").Select(c => c.Value).FirstOrDefault();
                                    var well = Tally.ContextData.Where(c => c.Name == "Well").Select(c => c.Value).FirstOrDefault();
                                    var description = $"Rig: {rig}\nWell: {well}\nDate: {Tally.DateCreated}";
                                    if(string.IsNullOrEmpty(rig) || string.IsNullOrEmpty(well))
                                        description = $"Date: {Tally.DateCreated}";
                                    oldTallyMessage += " " + description;
                                    var oldTallyMessageConfirm = await _dialogService.ShowConfirmationDialogAsyncTwo(LenguageResource.TitleAttention, oldTallyMessage, LenguageResource.LabelYes, LenguageResource.LabelNo);
                                    if(!oldTallyMessageConfirm)
                                        return;
                                }
                                // Navigation home comes before sending, so the mail composer or
                                // share sheet opens over the home page.
                                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
                                if (sendConfirm)
                                {
                                    string subjetMail = BuildEmailSubjet();

                                    // On iOS, ALWAYS_SEND_BY_MAIL chooses between the mail
                                    // composer and the share sheet. Android always uses mail, and
                                    // other platforms send nothing.
                                    if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
                                    {
                                        if (Settings.GetBool("ALWAYS_SEND_BY_MAIL"))
                                        {
                                            try
                                            {
                                                // Addresses are split on commas without trimming, so
                                                // spaces after a comma stay inside the recipient
                                                // entries.
                                                var recipients = new List<string>(Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS").Split(','));
                                                var message = new EmailMessage
                                                {
                                                    To = recipients,
                                                    Subject = subjetMail
                                                };
                                                message.Attachments.Add(new EmailAttachment(ViewModelBase._filePath));
                                                FirebaseLogger.SendSendTallyEvent();
                                                // ComposeAsync throws FeatureNotSupportedException
                                                // where mail is not available, which gets its own
                                                // message; every other failure shows the general
                                                // mail error.
                                                await Email.ComposeAsync(message);
                                            }
                                            catch (FeatureNotSupportedException fbsEx)
                                            {
                                                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);
                                                Logger.Error("SendEmail", fbsEx.Message);
                                            }
                                            catch (Exception ex)
                                            {
                                                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);
                                                Logger.Error("SendEmail", ex.Message);
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                await Share.RequestAsync(new ShareFileRequest
                                                {
                                                    Title = "Share Files Quadebex Pipe Tracer",
                                                    File = new ShareFile(ViewModelBase._filePath, "/")
                                                });
                                            }
                                            catch (Exception exception)
                                            {
                                                // Share failures are only logged; no dialog is
                                                // shown.
                                                Logger.Error("ShareFile", exception.Message);
                                            }
                                        }
                                    }
                                    else if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                                    {
                                        try
                                        {
                                            var recipients = new List<string>(Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS").Split(','));
                                            var message = new Xamarin.Essentials.EmailMessage
                                            {
                                                To = recipients,
                                                Subject = subjetMail
                                            };
                                            message.Attachments.Add(new Xamarin.Essentials.EmailAttachment(ViewModelBase._filePath));
                                            FirebaseLogger.SendSendTallyEvent();
                                            await Email.ComposeAsync(message);
                                        }
                                        catch (FeatureNotSupportedException fbsEx)
                                        {
                                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);
                                            Logger.Error("SendEmail", fbsEx.Message);
                                        }
                                        catch (Exception ex)
                                        {
                                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);
                                            Logger.Error("SendEmail", ex.Message);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Pending changes are applied before archiving so the archived state and the written file
        /// include them. Failures from Archive or from the writer become an error result with the
        /// exception message, and finish is always true.
        /// </summary>
        private async Task ArchiveTally()
        {
            if (Tally.PendingChanges)
            {
                UpdateTallyRunningFirstTubeInformation();

                Tally.ApplyChanges(false);
            }

            try
            {
                Tally.Archive();

                var result = await DependencyService.Get<IFileWriter>().CreateFileToSend(Tally, DeviceId);

                ArchiveTallyResult(result, false);
            }
            catch (Exception ex)
            {
                ArchiveTallyResult(ex.Message, true);
            }
        }

        private void ArchiveTallyResult(string result, bool error)
        {
            SaveResult(result, error, false, true);
        }

        /// <summary>
        /// Scans TubesList from the last row back to the first, skipping stand headers, until
        /// SetFirstTubeInformation accepts a tube. The tally is then updated once and the scan
        /// stops. For rows H, T1, T2 where T2 is accepted, T1 is never offered. Tallies that are
        /// not running are left untouched.
        /// </summary>
        private void UpdateTallyRunningFirstTubeInformation()
        {
            if (Tally is TallyRunning)
            {
                for (int i = TubesList.Count - 1; i >= 0; i--)
                {
                    var tube = TubesList[i];
                    if (!tube.IsStandHeader && ((TallyRunning)Tally).SetFirstTubeInformation(tube))
                    {
                        Tally.Update();

                        break;
                    }
                }
            }
        }
    }

#pragma warning restore 1591
}
