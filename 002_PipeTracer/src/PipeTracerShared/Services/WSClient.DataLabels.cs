/*
 * Replaces the stored data labels with the set fetched from remote config, but only with internet
 * access and a non-empty result. The fetch URL is the first '|'-separated entry of
 * SETTINGS_FIREBASE that contains "DataLabels".
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracerShared.Services
{
	public partial class WSClient : HttpClient
	{
		public static async Task SyncDataLabels()
		{
			
				ViewData viewData = null;
				//check if network is connected to sync
				if (Connectivity.NetworkAccess == NetworkAccess.Internet)
				{
					var firebaseSettings = PipeTracerShared.Utilities.Settings.GetString("SETTINGS_FIREBASE").Split('|');
					var webUrl = firebaseSettings.Where(d => d.Contains("DataLabels")).FirstOrDefault();
					viewData = await DependencyService.Get<IFirebaseRemoteConfigServices>().GetDataLabels(webUrl);
				}

				if(viewData != null && viewData?.EventData?.Any() == true)
				{
					//if everything goes right then delete all data and insert news,
					DbAdapter.Instance.DeleteDataLabels();
					DataLabel datalabel = null;
					// Index is the label's position; it advances only after a successful save, so
					// if the second of three fails, the third gets index 1.
					int index = 0;
					foreach (var alias in viewData.EventData)
					{
						try
						{
							datalabel = new DataLabel(alias.AliasName, alias.AliasValue, index);
							PipeTracerShared.Utilities.Logger.Info("SyncDataLabels " + datalabel.Id, DbAdapter.Instance.UpdateDataLabel(datalabel).ToString());
							index++;
						}
						catch (Exception e)
						{
							Logger.Error("SyncDataLabels", e.ToString());
						}
					}
				}
		}
	}
}
