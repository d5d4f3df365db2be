/*
 * Collects an incident report about a pipe and hands it to the device mail composer. The pipe id
 * comes from a scan, and the user adds selected problems, up to five resized photos, SAP order and
 * item, comments and a pipe count. Sending validates the input, builds a JSON string and writes it
 * to a file next to the photos. It zips that file and the photos, then opens an email whose body
 * is rebuilt from the same JSON. One report id and creation time are fixed per view model instance
 * and shared by the photo names, the JSON file, the zip name and the JSON content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracer.Views;
using PipeTracer.Views.Cognex;
using PipeTracerShared.Local;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using IntelliAbb.Xamarin.Controls;
using Location = Xamarin.Essentials.Location;
using FileSystem = PipeTracerShared.Local.FileSystem;

namespace PipeTracer.ViewModels
{
	public class IncidenReportPageViewModel : ViewModelBase
	{
		public INavigationService _navigationService;
		private IDialogService _dialogService;

		/// <summary>
		/// Pixel heights that CalculateListHeigth multiplies by item counts to size the two lists.
		/// </summary>
		private int RowHeigth = 30;
		private int HeaderRowHeigth = 40;
		/// <summary>
		/// Upper bound on TakenImages, checked by CanAddMorePhotos before each capture.
		/// </summary>
		readonly int maxImagesAllowed = 5;
		/// <summary>
		/// Suffix for photo file names; CreateImagePath advances it on every capture attempt, so
		/// cancelled captures still use up a number and names stay distinct within one report.
		/// </summary>
		private int imageCounter;

		private const string ATTACHMENT_FILE_NAME_TEMPLATE = "IR_{0}.zip";

		/// <summary>
		/// A new GUID as 32 characters without dashes, used in photo names, the JSON file name, the
		/// zip name and the JSON "id".
		/// </summary>
		private readonly string reportId = Guid.NewGuid().ToString().Replace("-", "");
		/// <summary>
		/// UTC time taken when the view model is built, not when the report is sent; FFF drops
		/// trailing zero fractions and the Z is literal text.
		/// </summary>
		private readonly string reportCreated = String.Format("{0:yyyy-MM-ddTHH:mm:ss.FFFZ}", DateTime.UtcNow);

		/// <summary>
		/// Keys of the JSON payload; BuildBodyMessage reads the same keys back, so a renamed key
		/// here changes both the file and the mail body.
		/// </summary>
		private const string LATITUDE_PROPERTY = "latitude";
		private const string LONGITUDE_PROPERTY = "longitude";
		private const string LOCATION_NAME_PROPERTY = "location_name";
		private const string PIPE_WITH_PROBLEM_PROPERTY = "pipe";
		private const string DATASET_PROPERTY = "dataset";
		private const string SAP_ORDER_PROPERTY = "sap_order";
		private const string SAP_ITEM_PROPERTY = "sap_item";
		private const string COMMENTS_PROPERTY = "comments";
		private const string CAN_READ_PIPE_WITH_PROBLEM_PROPERTY = "can_read_pipe_with_problem";
		private const string PIPES_WITH_PROBLEMS_PROPERTY = "pipes_with_problems";
		private const string ID_PROPERTY = "id";
		private const string CREATED_PROPERTY = "created";
		private const string PROBLEMS_PROPERTY = "problems";
		private const string IMAGES_PROPERTY = "images";
		private const string IMEI_PROPERTY = "imei";
		private const string APP_VERSION_PROPERTY = "app_version";
		private const string DB_VERSION_PROPERTY = "db_version";
		private const string GROUP_ID_PROPERTY = "group_id";
		private const string GROUP_NAME_PROPERTY = "group_name";
		private const string EMAIL_PROPERTY = "email";

		private string _tubeUrc;
		public string TubeUrc
		{
			get => _tubeUrc;
			set
			{
				if (String.Equals(_tubeUrc, value, StringComparison.Ordinal)) return;
				_tubeUrc = value;
				RaisePropertyChanged(nameof(TubeUrc));
			}
		}

		/// <summary>
		/// Set together with TubeUrc from a scan result; it has no change notification and is only
		/// read when the JSON and the body are built.
		/// </summary>
		private string TubeDataset = string.Empty;

		private List<IncidentReportProblem> _problemsList;
		public List<IncidentReportProblem> ProblemsList
		{
			get => _problemsList;
			set
			{
				// Equals on lists compares references, so assigning a new list instance always
				// raises the notification.
				if (Equals(ProblemsList, value)) return;
				_problemsList = value;
				OnPropertyChanged(nameof(ProblemsList));
			}
		}

		int _pipeWithProblems;
		public int PipeWithProblems
		{
			get => _pipeWithProblems;
			set
			{
				if (_pipeWithProblems == value) return;
				_pipeWithProblems = value;
				// Only the exact values 0 and 21 are adjusted, which keeps single steps from
				// ModifyPipeWithProblems within 1 to 20: stepping down from 1 gives 0 and is reset
				// to 1, stepping up from 20 gives 21 and is reset to 20.
				if (_pipeWithProblems == 0) _pipeWithProblems = 1;
				if (_pipeWithProblems == 21) _pipeWithProblems = 20;
				RaisePropertyChanged(nameof(PipeWithProblems));
			}
		}


		private List<IncidentReportImage> _takenImages;
		public List<IncidentReportImage> TakenImages
		{
			get => _takenImages;
			set
			{
				// Reference comparison as well; AddImageToList and DeleteImage rely on this by
				// assigning a copy after changing the list in place.
				if (Equals(TakenImages, value))	return;
				_takenImages = value;
				RaisePropertyChanged(nameof(TakenImages));
			}
		}

		int _imageListHeigth;
		public int ImageListHeigth
		{
			get => _imageListHeigth;
			set
			{
				if (_imageListHeigth == value) return;
				_imageListHeigth = value;
				OnPropertyChanged(nameof(ImageListHeigth));
			}
		}

		int _problemsListHeigth;
		public int ProblemsListHeigth
		{
			get => _problemsListHeigth;
			set
			{
				if (_problemsListHeigth == value) return;
				_problemsListHeigth = value;
				OnPropertyChanged(nameof(ProblemsListHeigth));
			}
		}

		string _locationText;
		public string LocationText
		{
			get => _locationText;
			set
			{
				if (string.Equals(_locationText, value, StringComparison.Ordinal)) return;
				_locationText = value;
				OnPropertyChanged(nameof(LocationText));
			}
		}

		/// <summary>
		/// Its value is written to the JSON under location_name, while LocationText holds the
		/// coordinate text.
		/// </summary>
		string _talratoText;
		public string TalratoText
		{
			get => _talratoText;
			set
			{
				if (string.Equals(_talratoText, value, StringComparison.Ordinal)) return;
				_talratoText = value;
				OnPropertyChanged(nameof(TalratoText));
			}
		}


		string _commentsText;
		public string CommentsText
		{
			get => _commentsText;
			set
			{
				if (string.Equals(_commentsText, value, StringComparison.Ordinal)) return;
				_commentsText = value;
				OnPropertyChanged(nameof(CommentsText));
			}
		}

		/// <summary>
		/// Serialized under can_read_pipe_with_problem as "True" or "False".
		/// </summary>
		bool _cantReadPipe;
		public bool CantReadPipe
		{
			get => _cantReadPipe;
			set
			{
				if (_cantReadPipe == value) return;
				_cantReadPipe = value;
				OnPropertyChanged(nameof(CantReadPipe));
			}
		}

		string _sapOrer;
		public string SapOrer
		{
			get => _sapOrer;
			set
			{
				if (String.Equals(_sapOrer, value, StringComparison.Ordinal)) return;
				_sapOrer = value;
				OnPropertyChanged(nameof(SapOrer));
			}
		}

		string _sapItem;
		public string SapItem
		{
			get => _sapItem;
			set
			{
				if (String.Equals(_sapItem, value, StringComparison.Ordinal)) return;
				_sapItem = value;
				OnPropertyChanged(nameof(SapItem));
			}
		}

		bool _isImageListExpanded;
		public bool IsImageListExpanded
		{
			get => _isImageListExpanded;
			set
			{
				if (_isImageListExpanded == value) return;
				_isImageListExpanded = value;
				OnPropertyChanged(nameof(IsImageListExpanded));
			}
		}

		private Command openScannCommand;
		public Command OpenScannCommand
		{
			get => openScannCommand;
			set
			{
				if (object.Equals(openScannCommand, value)) return;
				openScannCommand = value;
				OnPropertyChanged(nameof(OpenScannCommand));
			}
		}

		private Command<string> modifyPipeWithProblemsCommand;
		public Command<string> ModifyPipeWithProblemsCommand
		{
			get => modifyPipeWithProblemsCommand;
			set
			{
				if (object.Equals(ModifyPipeWithProblemsCommand, value)) return;
				modifyPipeWithProblemsCommand = value;
				OnPropertyChanged(nameof(ModifyPipeWithProblemsCommand));
			}
		}

		private Command takePhotoCommand;
		public Command TakePhotoCommand
		{
			get => takePhotoCommand;
			set
			{
				if (object.Equals(takePhotoCommand, value)) return;
				takePhotoCommand = value;
				OnPropertyChanged(nameof(TakePhotoCommand));
			}
		}

		private Command<IncidentReportImage> deleteImageCommand;
		public Command<IncidentReportImage> DeleteImageCommand
		{
			get => deleteImageCommand;
			set
			{
				if (object.Equals(DeleteImageCommand, value)) return;
				deleteImageCommand = value;
				OnPropertyChanged(nameof(DeleteImageCommand));
			}
		}

		private Command<IncidentReportImage> openImageCommand;
		public Command<IncidentReportImage> OpenImageCommand
		{
			get => openImageCommand;
			set
			{
				if (object.Equals(OpenImageCommand, value))	return;
				openImageCommand = value;
				OnPropertyChanged(nameof(OpenImageCommand));
			}
		}

		private Command sendReportCommand;
		public Command SendReportCommand
		{
			get => sendReportCommand;
			set
			{
				if (object.Equals(sendReportCommand, value)) return;
				sendReportCommand = value;
				OnPropertyChanged(nameof(SendReportCommand));
			}
		}

		/// <summary>
		/// The order matters: commands exist before the view binds, ProblemsList and TakenImages
		/// are set before any height calculation reads their counts, and the folder is created
		/// before any photo, JSON or zip is written there.
		/// </summary>
		public IncidenReportPageViewModel(INavigationService navigationService,
										  IStyleManager styleManager,
									      IDialogService dialogService) :base(navigationService, styleManager)
		{
			_navigationService = navigationService;
			_dialogService = dialogService;
			RegisterCommands();
			ProblemsList = LoadProblems();
			TakenImages = new List<IncidentReportImage>();
			// The field starts at 0, so assigning 1 passes the equality check and notifies the
			// view.
			PipeWithProblems = 1;
			// Not awaited; LocationText is filled in once the location permission request
			// finishes.
			RefreshLocationField();
			CreateDirectoryForFiles();
		}

		private void RegisterCommands()
		{
			// Runs OpenScann through Execute and is only enabled while IsBusy is false.
			OpenScannCommand = new Command( async () => await Execute(OpenScann), () => !IsBusy);
			ModifyPipeWithProblemsCommand = new Command<string>(ModifyPipeWithProblems);
			// Enabled by CanNavigate; TakePhoto also clears and restores that flag itself to block
			// a second tap during a capture.
			TakePhotoCommand = new Command(TakePhoto, (x) => CanNavigate);
			DeleteImageCommand = new Command<IncidentReportImage>(DeleteImage);
			OpenImageCommand = new Command<IncidentReportImage>(OpenImage);
			SendReportCommand = new Command(SendReport);
		}


		/// <summary>
		/// A ScanResult parameter means the page is returning from a scanner page; heights are only
		/// recalculated on navigations without one.
		/// </summary>
		public override async void OnNavigatedTo(INavigationParameters parameters)
		{
			base.OnNavigatedTo(parameters);
			if (parameters.ContainsKey("ScanResult"))
			{
				string result = (string)parameters["ScanResult"];
				// The scanner reports a failed read as "NO READ"; in that case the current pipe
				// stays unchanged.
				if (result.Equals("NO READ")) return;
				Tube scannedTube = await ProccessSingleTube(result, true);
				TubeUrc = scannedTube.Id;
				TubeDataset = scannedTube.Dataset;
			}
			else
			{
				CalculateListHeigth();
			}
				
		}

		static List<IncidentReportProblem> LoadProblems()
		{
			return DbAdapter.Instance.GetIncidentReportProblems();

		}

		private void CalculateListHeigth()
		{
			// For example, 4 problems give 30 * 4 + 40 = 160, and an empty image list gives 40,
			// just the header row.
			ProblemsListHeigth = RowHeigth * ProblemsList.Count + HeaderRowHeigth;
			ImageListHeigth = RowHeigth * TakenImages.Count + HeaderRowHeigth;
		}

		async Task OpenScann()
		{
			var permissionsManager = new PermisionsManager(_dialogService);
			// Permission is requested first and then checked through PermisionsManager; a denial
			// ends the method without navigating.
			await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
			if (!await permissionsManager.IsCameraPermissionGranted()) return;
			var navigationParameters = new NavigationParameters()
				{
					{ "IsTallyView", false }
				};


			// The ICognex service is registered before being resolved; a return of 0 from
			// CognexIsReady selects the Cognex camera page, any other value the general camera
			// scanner page, both with IsTallyView false.
			DependencyService.Register<ICognex>();
			if (DependencyService.Get<ICognex>().CognexIsReady() == 0)
			{
				await _navigationService.NavigateAsync(nameof(CameraCognexPage), navigationParameters);
			}
			else
			{
				await _navigationService.NavigateAsync(nameof(CammeraScannerPage), navigationParameters);
			}

		}
		/// <summary>
		/// Second way scan data arrives, through a result callback; the request and result codes
		/// are not used, and the data is processed like a ScanResult parameter.
		/// </summary>
		public override async void GetResultData(int requestCode, int resultCode, string data)
		{
			Tube scannedTube = await ProccessSingleTube(data, true);
			TubeUrc = scannedTube.Id;
			TubeDataset = scannedTube.Dataset;
		}

		private async void RefreshLocationField()
		{
			await RequestLocationPermisions("IncidentReport");
			// Shown as "(latitude,longitude)" using the Latitude and Longitude values read after
			// the request completes.
			LocationText = $"({Latitude},{Longitude})";
		}

		void ModifyPipeWithProblems(string operation)
		{
			// Any operation other than "+" decrements; the PipeWithProblems setter applies the 1
			// to 20 adjustment.
			if (operation == "+") PipeWithProblems += 1;
			else PipeWithProblems -= 1;
		}



		private async Task<bool> CanAddMorePhotos()
		{
			if (TakenImages.Count() < maxImagesAllowed) return true;
			// At the limit the user is told and no camera opens.
			await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Texl_incident_report_max_images_reached);
			return false;
		}
		private async void TakePhoto(object obj)
		{
			// CanNavigate acts as a busy flag; each branch below sets it back to true before
			// returning.
			if (!CanNavigate) return;
			CanNavigate = false;
			var permissionsManager = new PermisionsManager(_dialogService);
			await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();


			if (await permissionsManager.IsCameraPermissionGranted())
			{
				if (!await CanAddMorePhotos())
				{
					CanNavigate = true;
					return;
				}
				// The target path is reserved before capture; only its file name is passed to the
				// camera, which writes the raw photo to its own path, and the resized copy is
				// written to this path afterwards.
				string resultImagePath = CreateImagePath();

				var fullImagePath = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
				{
					DefaultCamera = CameraDevice.Rear,
					Directory = "PipeTracer",
					Name = Path.GetFileName(resultImagePath),
					PhotoSize = PhotoSize.Medium
				});
				CanNavigate = true;

				// No media file means no photo was returned, and nothing is added.
				if (fullImagePath == null) return;
				var path = fullImagePath.Path;

				// A null stream from a failed resize means the photo is not added to the list.
				var fileStream = ResizeImage(path);
				if (fileStream != null)
				{
					// The image enters the list only if the resized copy was written to disk.
					if (CopyImage(fileStream, resultImagePath))
						AddImageToList(resultImagePath);
					fileStream.Dispose();
				}

				// The raw capture is always deleted once a file was returned, whether or not the
				// copy succeeded, so only the resized copy remains.
				fullImagePath.Dispose();
				FileSystem.DeleteFile(path);
			}
			else
			{
				CanNavigate = true;
				await _dialogService.ShowOkDialogAsync("Camera permissions", "Camera permissions were not granted.");
			}
		}

		void AddImageToList(string filePath)
		{
			TakenImages.Add(new IncidentReportImage()
				{
					ImagePath = filePath
				});

			// Replacing the list with a copy makes the setter see a new reference and notify the
			// view; the heights are then recalculated from the new count.
			TakenImages = new List<IncidentReportImage>(TakenImages);
			CalculateListHeigth();
		}

		private string CreateImagePath()
		{
			// With counter 0 this gives "<reportId>_0.jpg", then "<reportId>_1.jpg" on the next
			// capture.
			string file = string.Concat(reportId, "_", imageCounter++, ".jpg");
			return  Path.Combine(FileSystem.AppIncidentReportFolderPath, file);
		}

		Stream ResizeImage(string filePath)
		{
			try
			{
				// The IBitmap service is registered before being resolved; any exception is logged
				// and turns into a null stream.
				DependencyService.Register<IBitmap>();
				return DependencyService.Get<IBitmap>().GetResizedImage(filePath);
			}
			catch (Exception ex)
			{
				Logger.Error("ResizeImage", ex.Message);
				return null;
			}
		}

		bool CopyImage(Stream fileStream, string filePath)
		{
			try
			{
				FileSystem.CopyFile(fileStream, filePath);
				return true;
			}
			catch (Exception ex)
			{
				Logger.Error("CopyImage", ex.Message + ". Path: " + filePath);
				return false;
			}
		}

		/// <summary>
		/// Removes the entry only from the list; the JSON and the zip are built from the list, so
		/// the photo no longer goes into the report.
		/// </summary>
		void DeleteImage(IncidentReportImage image)
		{
			TakenImages.Remove(image);
			var newList = TakenImages;
			TakenImages = new List<IncidentReportImage>(newList);
			CalculateListHeigth();
		}

		async void OpenImage(IncidentReportImage image)
		{
			// Hands the stored JPEG to the platform's default viewer.
			await Launcher.OpenAsync(new OpenFileRequest
			{
				File = new ReadOnlyFile(image.ImagePath)
			});

		}


		/// <summary>
		/// Steps run in order: validation dialogs stop the send, the location text is stored, and
		/// the page closes only if the mail composer opened.
		/// </summary>
		private async void SendReport()
		{
			if (!IsDataValid()) return;
			SaveLocationName();
			if (await SendEmail())
				await _navigationService.GoBackAsync();
		}

		private bool IsDataValid()
		{
			if (!IsValidURCOrSAPOrderAndItem()) return false;
			if (!IsValidProblemOrComment()) return false;
			return true;
		}

		/// <summary>
		/// A scanned or typed URC is enough on its own; without it both SAP order and SAP item must
		/// be non-blank.
		/// </summary>
		private bool IsValidURCOrSAPOrderAndItem()
		{
			if (!String.IsNullOrWhiteSpace(TubeUrc))
			return true;

			if ((!String.IsNullOrWhiteSpace(SapOrer))
				&& (!String.IsNullOrWhiteSpace(SapItem)))
				return true;

			// The dialog call is not awaited, so false is returned while the dialog is still
			// showing.
			_dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_incident_report_validation_failed);
			return false;

		}

		/// <summary>
		/// Passes with a non-blank comment or at least one selected problem.
		/// </summary>
		private bool IsValidProblemOrComment()
		{
			if (!String.IsNullOrWhiteSpace(CommentsText))
				return true;

			if (ProblemsList.Where(x => x.IsSelected).Any())
				return true;

			_dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_incident_report_validation_comments);
			return false;
		}

		private void SaveLocationName()
		{
			// Stores the coordinate text under a settings key so it outlives this page.
			Settings.Put("INCIDENT_REPORT_LAST_LOCATION_NAME", LocationText);
		}




		async Task<bool> SendEmail()
		{
			var attachmentFilePath = string.Empty;

			try
			{
				// Attachment order is the photos in list order, then the JSON file last.
				var files = TakenImages.Select(x => x.ImagePath).ToList();

				var json = BuildJsonContentFile();
				var jsonFilePath = SaveJsonFile(json);
				files.Add(jsonFilePath);

				// An empty path means zipping failed and was already logged; the send stops
				// without a dialog.
				attachmentFilePath = ZipAttachments(files, FileSystem.AppIncidentReportFolderPath, String.Format(ATTACHMENT_FILE_NAME_TEMPLATE, reportId));

				if (string.IsNullOrEmpty(attachmentFilePath)) return false;


				// The single recipient is read from settings.
				var recipients = new List<string>() { Settings.GetString("!INCIDENT_REPORT_EMAIL") };
				var message = new EmailMessage
				{
					To = recipients,
					Subject = BuildSubjectMessage(),
					Body = BuildBodyMessage(json)
				};

				message.Attachments.Add(new EmailAttachment(attachmentFilePath));

				// Returns after the composer opens; whether the user actually sends the mail is
				// not known here.
				await Email.ComposeAsync(message);
				return true;
			}
			catch (FeatureNotSupportedException fbsEx)
			{
				await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);
				Logger.Error("SendEmail", fbsEx.Message);
				return false;
			}
			catch (Exception e)
			{
				Logger.Error("SendEmail", e.Message);
				await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
				return false;
			}
		}

		private string BuildSubjectMessage()
		{
			// Uses local time, while the JSON "created" value is UTC.
			return String.Format("{0} - {1}", LenguageResource.Text_incident_report_mail_subject, DateTime.Now.ToString("yyyy MMM dd HH:mm:ss"));
		}

		private string BuildBodyMessage(string json)
		{
			// Most values are read back from the JSON string, so this must run on the output of
			// BuildJsonContentFile; dataset, report id, created time and photo count come from
			// fields instead.
			JObject o = JObject.Parse(json);
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(LenguageResource.Text_incident_report_mail_body);
			sb.AppendLine();
			sb.AppendLine(string.Format("{0} ({1},{2}) - {3}", LenguageResource.LabelWhereAmI, o.GetValue(LATITUDE_PROPERTY), o.GetValue(LONGITUDE_PROPERTY), o.GetValue(LOCATION_NAME_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelPipeWithProblems, o.GetValue(PIPE_WITH_PROBLEM_PROPERTY)));
			sb.AppendLine(string.Format("{0}: {1}", "Dataset", TubeDataset));
			// The stored "True" or "False" text is cast back to bool to print Yes or No.
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelIcantReadPipe, ((bool)o.GetValue(CAN_READ_PIPE_WITH_PROBLEM_PROPERTY) == true) ? "Yes" : "No"));
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelPipeWithProblems, o.GetValue(PIPES_WITH_PROBLEMS_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}: {1} - {2}", LenguageResource.LabelSapOrder, o.GetValue(SAP_ORDER_PROPERTY), o.GetValue(SAP_ITEM_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelComments, o.GetValue(COMMENTS_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(LenguageResource.LabelSelectProblems);
			// Each selected problem is printed through its ToString.
			ProblemsList.Where(x => x.IsSelected == true).ToList().ForEach(problem =>
			{
				sb.AppendLine("* " + problem?.ToString());
			});
			sb.AppendLine();
			sb.AppendLine(string.Format("{0} ({1})", LenguageResource.LabelPictures, TakenImages.Count.ToString()));
			sb.AppendLine();
			sb.AppendLine(String.Format("{0}: {1} ({2})", LenguageResource.LabelGroup, o.GetValue(GROUP_NAME_PROPERTY), o.GetValue(GROUP_ID_PROPERTY)));
			sb.AppendLine(String.Format("{0}: {1}", LenguageResource.LabelEmail, o.GetValue(EMAIL_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelApplicationVersion, o.GetValue(APP_VERSION_PROPERTY)));
			sb.AppendLine(string.Format("{0}: {1}", LenguageResource.LabelDatabase, o.GetValue(DB_VERSION_PROPERTY)));
			sb.AppendLine();
			sb.AppendLine(string.Format("{0}: {1}", "Report Id", reportId));
			sb.AppendLine(string.Format("{0}: {1}", "Created", reportCreated));
			return sb.ToString();

		}

		string BuildJsonContentFile()
		{
			string ptsUrc = TubeUrc;
			string commentsText = CommentsText;
			string sapOrder = SapOrer;
			string sapItem = SapItem;
			bool retarda = CantReadPipe;
			int pipesInProb = PipeWithProblems;

			// Problems and image names are serialized to JSON text first and then stored as string
			// values, so they appear in the payload as escaped strings rather than nested arrays;
			// images hold file names only, matching the entries in the zip.
			var problemas = JsonConvert.SerializeObject(ProblemsList.Where(x => x.IsSelected).ToArray());
			var images = JsonConvert.SerializeObject(TakenImages.Select(x => Path.GetFileName(x.ImagePath)).ToArray());
			DBVersion dbVersion = DbAdapter.Instance.GetDBVersion();
			string strDBVersion = dbVersion != null ? dbVersion.Version : "";

			// The group list is cached JSON in settings; the user's group is the first whose
			// GROUPID equals the user's GROUP_ASSIGNED, and no match leaves group id and name
			// null.
			var cachedGroups = JsonConvert.DeserializeObject<Group[]>(Settings.GetString("FIREBASE_GROUP_CONFIGURATION"));
			var userGroup = cachedGroups.Where(x => x.GROUPID == FirebaseUser.CurrentUser?.GROUP_ASSIGNED).FirstOrDefault();

			var email = FirebaseUser.CurrentUser.EMAIL;
			var groupId = userGroup?.GROUPID;
			var groupName = userGroup?.GROUPNAME;

			// Every value is a string; coordinates use the invariant culture so the decimal
			// separator is always "." whatever the device language.
			var json = new Dictionary<string, string>
			{
				{ LATITUDE_PROPERTY, Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},
				{ LONGITUDE_PROPERTY, Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},
				{ LOCATION_NAME_PROPERTY, TalratoText},
				{ PIPE_WITH_PROBLEM_PROPERTY, ptsUrc},
				{ DATASET_PROPERTY, TubeDataset},
				{ SAP_ORDER_PROPERTY, sapOrder},
				{ SAP_ITEM_PROPERTY, sapItem},
				{ COMMENTS_PROPERTY, commentsText},
				{ CAN_READ_PIPE_WITH_PROBLEM_PROPERTY, retarda.ToString() },
				{ PIPES_WITH_PROBLEMS_PROPERTY, pipesInProb.ToString()},
				{ ID_PROPERTY, reportId},
				{ CREATED_PROPERTY, reportCreated},
				{ PROBLEMS_PROPERTY, problemas},
				{ IMAGES_PROPERTY, images},
				{ IMEI_PROPERTY, DeviceId},
				{ APP_VERSION_PROPERTY, AppInfo.VersionString},
				{ DB_VERSION_PROPERTY, strDBVersion},
				{ GROUP_ID_PROPERTY, groupId},
				{ GROUP_NAME_PROPERTY, groupName},
				{ EMAIL_PROPERTY, email}
			};

			return JsonConvert.SerializeObject(json);
		}

		string SaveJsonFile(string json)
		{
			// Named "<reportId>.json" in the incident report folder, next to the photos.
			string jsonFilePath = Path.Combine(FileSystem.AppIncidentReportFolderPath, String.Format("{0}.json", reportId));
			try
			{
				File.WriteAllText(jsonFilePath, json);
			}
			catch (Exception ex)
			{
				Logger.Error("SaveJsonFile", ex.Message);
				// Rethrown so SendEmail's general catch stops the send and shows the error.
				throw;
			}

			return jsonFilePath;
		}

		/// <summary>
		/// Failures are logged and become an empty string, which SendEmail treats as a stopped
		/// send.
		/// </summary>
		string ZipAttachments(List<string> files, string folderPath, string fileName)
		{
			try
			{
				string attachment = Path.Combine(folderPath, fileName);
				ZipFiles.Zip(files, attachment);
				return attachment;
			}
			catch (Exception e)
			{
				Logger.Error("SendEmail", e.Message);
				return string.Empty;
			}
		}

		/// <summary>
		/// Called from the constructor so the folder exists before the first photo path is used.
		/// </summary>
		private void CreateDirectoryForFiles()
		{
			FileSystem.CreateDirectory(FileSystem.AppIncidentReportFolderPath);
		}
	}
}
