/*
 * String key-value configuration store: put and get one key, remove one or many keys, and read a
 * configuration file by name.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Interfaces
{
    public interface IConfigStorage
    {
        string GetConfigurationFile(string fileName);

        string GetString(string key);

        void Put(string key, string value);

        void RemoveAll(List<string> keys);

        void Remove(string key);
    }
}
