using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PipeTracer.Utilities;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using PipeTracerShared;
using PipeTracerShared.Model;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Printers;
using Prism.Navigation;
using PipeTracer.Globalization;
using Prism.AppModel;
using ZXing.Net.Mobile.Forms;
using Xamarin.Essentials;
using System.Net.Http;
using Prism.Services;
using Application = Xamarin.Forms.Application;
using Plugin.FirebaseCrashlytics;
using PipeTracer.Views;

#if __IOS__ || __ANDROID__
using Plugin.Printing;
#endif

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel: ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
	{
#if REPEATED_MEMBER // built once: the full TubesList property in TallyPageViewModel.cs
		public TubeGroup TubesList { get; set; }
#endif
		private async Task<bool> HasCorrectDataset()
		{
			foreach (Tube tube in TubesList)
			{
				if (String.IsNullOrWhiteSpace(tube.Dataset))
				{
					return false;
				}
				else
				{
					if (Guid.TryParse(tube.Dataset, out Guid guidValue))
					{
						await RefreshCloudData();
						return TubesList.All(t => !String.IsNullOrWhiteSpace(t.Dataset) && !IsGuid(t.Dataset));
					}
				}
			}
			return true;
		}

		private bool IsGuid(string value){
			if (string.IsNullOrWhiteSpace(value))
			{
				return false;
			}
			Guid x;
			return Guid.TryParse(value, out x);
		}

		private static SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);
		private static readonly object syncLock = new object();
		public static bool SendToWellView = false;

		private async Task AddManualTubeToTally(List<Tube> tubes)
		{
			try
			{
				if (Tally.Type == "tallys_marking" && ((TallyMarking)Tally).IsSubAssemblies && !tubes.FirstOrDefault().IsNonQuadebex)
				{
					var dataSetData = await Tally.GetCloudAttributes_Azure(tubes, true);
					var tubesIds = TubeUtils.GetTubeIds(tubes);
					foreach (var urcItem in tubesIds)
					{
						string subaAssemblyTag = dataSetData?.dataModel?.FirstOrDefault(x => x.urc == urcItem)?.dataSet_merge;
						if(subaAssemblyTag != null && Code.GetCodeVersion(subaAssemblyTag) == "014")
						{
							await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Label_urc_already_subassembly);
							return;
						}
						var itemData = dataSetData?.dataModel?.FirstOrDefault(x => x.urc.Equals(urcItem));
						var value = itemData?.additionalData?.FirstOrDefault(x => x.additionalDataName == "suba_id")?.additionalDataValue;

						if (!String.IsNullOrEmpty(value))
						{
							await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, String.Format(URC_BELONGS_SUBA, value));
							return;
						}
					}
				}

				await Tally.FillTubesWithCloudData_Azure(tubes, true);

				foreach (Tube x in tubes.Where(x => !string.IsNullOrEmpty(x.FormerCode)))
				{
					x.Code.GetCodefieldByAlias("FormerCode").SetData(x.FormerCode);
				}

				var tube = tubes.FirstOrDefault();

				// Limpiar factor de escaneo masivo.
				ClearRecentReadMarks();

				if(IsThirdPartyYard())
				{
					string message = ValidateAttributesSAP(tube, _dynamicFields);
					if (message != "OK")
					{
						await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, message);
						return;
					}
				}

				if (ReferenceTube == null && (TubesList.Count.Equals(0) && (tube.CanBuildMaterialReference() || tube.IsSubAssembly)) && (!(IsThirdPartyYard() || IsRepairAndRethreading())))
				{
					await BuildMaterialReference(_dialogService, String.Empty, tube);
				}

				// Construir SubAssembly si aplica
				if (tube.IsSubAssembly)
				{
					if (!await BuildSubAssembly(tubes)) return;
				}
				else
				{
					for (int i = 0; i < tubes.Count; i++)
					{
						// Agregue el tubo a la lista.
						await ProcessSingleTube(tubes[i], true, true, ReferenceTube, IsTallyRunningNumberingStandNumberEnabled, false, false, false);
					}

				}

				FinishProcessTubes();

				//Set tags if SubAssemblies selected
				if (Tally.Type == "tallys_marking" && ((TallyMarking)Tally).IsSubAssemblies)
				{
					this.SetTagsToSubaComponents(this.TubesList);
				}

				// Create StandControl y Stand Editor
				if (this.StandsEnable)
				{
					//Marcar si debajo del numero maximo.
					if (!this.HasReachedMaximumSelectedTubesToCreateStand() && !IsTubeAlreadyInStand(tube.Id))
					{
						// Marcar el tubo.
						tube.IsMarked = true;
					}

					if (HasToShowCreateStandWindow())
					{
						ValidateIfOpenCreateStand(null);
					}
				}

				// Verificar si el tubo tiene omision.
				if(!tube.IsSubAssembly && this._jointNumberAscendingNumbering)
				{
					CheckJoint = await CheckJointSkip();
					if (AutoAdjust && !CheckJoint) AutoOpenEditLength("");
				}
				
			}
			catch (Exception ex)
			{
				Logger.Error("TallyPageViewModel", "AddManualTubeToTally");
				CrossFirebaseCrashlytics.Current.RecordException(ex);
			}
		}


	}
}
