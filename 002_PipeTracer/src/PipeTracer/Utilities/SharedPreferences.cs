/*
 * Acts as the app's config storage. It reads and decrypts configuration files embedded in this
 * assembly, and it keeps small string settings in the Xamarin.Forms application property
 * dictionary under keys chosen by the caller.
 */
using PipeTracerShared.Interfaces;
using PipeTracerShared.Local;
using PipeTracerShared.Utilities;
using Prism;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Reflection;
using Xamarin.Forms;

namespace PipeTracer.Utilities
{
    public class SharedPreferences : IConfigStorage
    {
        /// <summary>
        /// Method to get configuration file regarding with text file added to project.
        /// Encrypted text file embedded in Resources/Config folder on project where are diferent configurations.
        /// </summary>
        public string GetConfigurationFile(string fileName)
        {
            try
            {
                var path = $"Resources.Config.{fileName}";
                var assembly = typeof(SharedPreferences).GetTypeInfo().Assembly;

                // Resource names take the form "<assembly name>.Resources.Config.<fileName>", so
                // fileName must match the embedded name exactly, including its extension.
                using (var stream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.{path}"))
                {
                    var result = Encryptor.Decrypt(FileSystem.ReadToEnd(stream));
                    stream.Close();

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any failure in locating, reading or decrypting is logged under the file name and
                // returned as an empty string, so callers cannot tell a failure from an empty
                // file.
                Logger.Error(fileName, ex.Message);
                return "";
            }
        }

        public string GetString(string key)
        {
            string value = string.Empty;

            // A missing key gives an empty string, while a stored value that is not a string gives
            // null through the as cast.
            if (global::Xamarin.Forms.Application.Current.Properties.ContainsKey(key))
                value = Application.Current.Properties[key] as String;

            return value;
        }

        public void Put(string key, string value)
        {
            Application.Current.Properties[key] = value;
        }

        public void Remove(string key)
        {
            // Removing a key that is not present does nothing.
            Application.Current.Properties.Remove(key);
        }

        public void RemoveAll(List<string> keys)
        {
            keys.ForEach(key => Remove(key));
        }

    }
}
