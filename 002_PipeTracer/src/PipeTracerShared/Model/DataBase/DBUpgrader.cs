/*
 * Upgrades the local database file in place. It copies the file to a backup, then reads every
 * script in the temporary scripts folder in sorted order. It keeps the scripts newer than the
 * version stored in the database, or all of them when no version table exists, decrypts them into
 * one text and passes that text to the adapter to run. If the run fails, the backup is copied back
 * over the database. The scripts folder is deleted after every attempt, so the scripts must be
 * placed there again before the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PipeTracerShared.Local;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model.DataBase
{
    public class DBUpgrader
    {
        public const string DbFileNameBackup = "digitaltally_backup.db3";
        public static string DbBackupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "digitaltally_backup.db3");
        public static string UpgradeScriptsFolderName = "DBUpgradeScripts";
        /// <summary>
        /// Every file in this folder is treated as an encrypted upgrade script whose file name
        /// begins with a major.minor.release version.
        /// </summary>
        public static string UpgradeScriptsTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), UpgradeScriptsFolderName);

        private static DBUpgrader _instance;
        /// <summary>
        /// Creates the single instance lazily under syncLock, so concurrent first calls still share
        /// one object.
        /// </summary>
        public static DBUpgrader Instance
        {
            get{
                lock(syncLock)
                {
                    if (_instance is null)
                        _instance = new DBUpgrader();
                    return _instance;
                }
            }
        }
        
        private DBUpgrader() { }

        /// <summary>
        /// Returns true when the scripts ran or when none were newer than the stored version.
        /// Returns false when the backup, a script-name parse, decryption or the run fails. Only a
        /// failed run restores the backup; other exceptions are just logged.
        /// </summary>
        public bool UpgradeDatabase()
        {
            Logger.Debug(nameof(UpgradeDatabase), "Upgrade database: Started.");

            try
            {
                if (!BackupDatabase())
                    return false;
                
                List<string> sortedScriptsPath = Directory.GetFiles(UpgradeScriptsTempPath).ToList();
                // This orders the scripts by the numeric version at the start of the file name,
                // and that is the order in which they are joined and run.
                sortedScriptsPath.Sort(CompareScriptPaths);

                IList<string> filteredScriptsPath;

                // Without a version table no script has been recorded as applied, so every script
                // is used.
                if (!DbAdapter.Instance.ExistsDBVersionTable())
                {
                    //New Database
                    filteredScriptsPath = sortedScriptsPath;
                }
                else
                {
                    //Database exists
                    DBVersion currentDBVersion = DbAdapter.Instance.GetDBVersion();
                    
                    filteredScriptsPath = FilterScriptFiles(sortedScriptsPath, currentDBVersion);
                }

                string unifiedScripts = RetrieveScriptsContent(filteredScriptsPath);

                // An empty result, meaning there are no newer scripts, skips the run and still
                // counts as success.
                if (!string.IsNullOrEmpty(unifiedScripts))
                {
                    if (!DbAdapter.Instance.UpgradeDatase(unifiedScripts))
                    {
                        RestoreDatabaseBackup();
                        return false;
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(UpgradeDatabase), ex.Message);
                return false;
            }
            finally
            {
                FileSystem.DeleteDirectory(UpgradeScriptsTempPath);
                
                Logger.Debug(nameof(UpgradeDatabase), "Upgrade database: Finished.");
            }
        }

        /// <summary>
        /// Keeps the scripts whose version is greater than the current one. "-UnifiedScript" is
        /// removed before splitting on dots, so a name like 2.3.2-UnifiedScript.ext gives 2, 3 and
        /// 2. With the database at 2.3.1, scripts 2.3.2 and 3.0.0 are kept. Script 2.2.9 fails the
        /// minor check, 2.3.1 fails the release check and 1.9.9 fails the major check. A name with
        /// fewer than three parts, or with non-numeric parts, throws.
        /// </summary>
        private IList<string> FilterScriptFiles(List<string> upgradeScriptsPath, DBVersion currentDBVersion)
        {
            List<string> filteredScriptsBasedOnCurrentDBVersion = new List<string>();
            

            foreach (string scriptPath in upgradeScriptsPath)
            {                
                string[] nameFileParts = Path.GetFileName(scriptPath.Replace("-UnifiedScript", "")).Split('.');

                int scriptMayorVersion = int.Parse(nameFileParts.ElementAt(0));
                int scriptMinorVersion = int.Parse(nameFileParts.ElementAt(1));
                int scriptReleaseVersion = int.Parse(nameFileParts.ElementAt(2));

                if (currentDBVersion.MayorVersion <= scriptMayorVersion)
                {
                    if (currentDBVersion.MayorVersion == scriptMayorVersion && currentDBVersion.MinorVersion > scriptMinorVersion)
                        continue;

                    if (currentDBVersion.MayorVersion == scriptMayorVersion && currentDBVersion.MinorVersion == scriptMinorVersion && currentDBVersion.ReleaseVersion >= scriptReleaseVersion)
                        continue;

                    Logger.Debug(nameof(FilterScriptFiles), $"Script to be apply: {scriptPath}");
                    filteredScriptsBasedOnCurrentDBVersion.Add(scriptPath);
                }
            }
            
            return filteredScriptsBasedOnCurrentDBVersion;
        }

        /// <summary>
        /// Decrypts each file in list order and joins the texts with line breaks. An empty list
        /// gives an empty string, and read or decryption errors propagate to the caller.
        /// </summary>
        public string RetrieveScriptsContent(IList<string> upgradeScriptsPath)
        {
            //Unified Scripts
            Logger.Debug(nameof(RetrieveScriptsContent), "Retrieve scripts content: started.");
            
            StringBuilder builderScripts = new StringBuilder();

            foreach (string scriptFullPath in upgradeScriptsPath)
            {
                builderScripts.AppendLine(Encryptor.Decrypt(File.ReadAllBytes(scriptFullPath)));
            }

            Logger.Debug(nameof(RetrieveScriptsContent), "Retrieve scripts content: finished.");
            return builderScripts.ToString();
        }

        /// <summary>
        /// Copies the live database file to DbBackupPath. A missing database file, or any copy
        /// error, is logged and returns false instead of throwing, so no upgrade starts without a
        /// backup.
        /// </summary>
        public bool BackupDatabase()
        {
            try
            {
                Logger.Debug(nameof(BackupDatabase), $@"Backup database: started.");

                if (!File.Exists(DbAdapter.DbPath))
                    throw new FileNotFoundException("Database file not found");
                
                FileSystem.CopyFile(DbAdapter.DbPath, DbBackupPath);
                
                Logger.Debug(nameof(BackupDatabase), $@"Backup database: finished.");
                return true;
            }
            catch(Exception ex)
            {
                Logger.Error(nameof(BackupDatabase), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the backup over the database file. Errors here are only logged, so
        /// UpgradeDatabase returns false whether or not the restore succeeded.
        /// </summary>
        private void RestoreDatabaseBackup()
        {
            try
            {
                Logger.Debug(nameof(RestoreDatabaseBackup), $@"Restore database: started.");

                if (!File.Exists(DbAdapter.DbPath))
                    FileSystem.DeleteFile(DbAdapter.DbPath);

                FileSystem.CopyFile(DbBackupPath, DbAdapter.DbPath);
                
                Logger.Debug(nameof(RestoreDatabaseBackup), $@"Restore database: false.");
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(RestoreDatabaseBackup), ex.Message);
            }
        }

        private static int CompareScriptPaths(string first, string second)
        {
            string[] firstParts = Path.GetFileName(first.Replace("-UnifiedScript", "")).Split('.');
            string[] secondParts = Path.GetFileName(second.Replace("-UnifiedScript", "")).Split('.');

            for (int i = 0; i < 3 && i < firstParts.Length && i < secondParts.Length; i++)
            {
                if (!int.TryParse(firstParts[i], out int firstValue) || !int.TryParse(secondParts[i], out int secondValue))
                    break;

                if (firstValue != secondValue)
                    return firstValue.CompareTo(secondValue);
            }

            return string.Compare(first, second);
        }

        private static readonly object syncLock = new object();
    }
}
