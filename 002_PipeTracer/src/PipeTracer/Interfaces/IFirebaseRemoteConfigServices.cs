/*
 * Reads remote configuration as tasks: the whole configuration through GetAsync, then
 * per-environment label formats, Excel formats, data labels, services to synchronise, repositories,
 * file metadata, and the platform versions and release notes. GetLogInConfigurations returns no value, so whatever it loads stays with the
 * implementation.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.Firebase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PipeTracer.Interfaces
{
    public interface IFirebaseRemoteConfigServices
    {
        Task<RemoteConfig> GetAsync();
        Task<List<ZPLformat>> GetZPLFormats(string enviroment);
        Task<List<ExcelFormat>> GetExcelFormats(string enviroment);
        Task<ViewData> GetDataLabels(string enviroment);
        Task GetLogInConfigurations();
        Task<EnviromentServices> GetCloud2Synchronize(string enviroment);
        Task<List<Repository>> GetRepositories(string enviroment);
        Task<List<ManagedFile>> GetFilesMetadata(string enviroment);
        Task<PlatformVersions> GetPlatformVersions(string enviroment);
        Task<ReleaseNotes> GetReleaseNotes(string enviroment);
    }
}
