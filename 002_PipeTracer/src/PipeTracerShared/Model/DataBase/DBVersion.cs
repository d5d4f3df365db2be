/*
 * Holds one row of the database version record and splits its dotted version text into the three
 * integers that DBUpgrader compares with script names. Two instances are equal when their version
 * text is identical.
 */
using System;
using System.Linq;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model.DataBase
{
    public class DBVersion
    {
        public string Version { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string Reason { get; set; }
        public int MayorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int ReleaseVersion { get; set; }


        public DBVersion(string version, string updatedBy, DateTime updatedOn, string reason)
        {
            this.Version = version;
            this.UpdatedBy = updatedBy;
            this.UpdatedOn = updatedOn;
            this.Reason = reason;

            FillDetailVersionProperties(version);
        }
        
        /// <summary>
        /// Needs exactly three dot-separated numbers: "2.3.1" gives 2, 3 and 1. "2.3" throws the
        /// exception below, and "2.x.1" throws a FormatException from int.Parse.
        /// </summary>
        private void FillDetailVersionProperties(string version)
        {
            var valuesAsArray = version.Split('.');

            if(valuesAsArray.Count() != 3)
                throw new Exception("The DBVersion stored in database is invalid. Please check the upgrade scripts.");

            this.MayorVersion = int.Parse(valuesAsArray.ElementAt(0));
            this.MinorVersion = int.Parse(valuesAsArray.ElementAt(1));
            this.ReleaseVersion = int.Parse(valuesAsArray.ElementAt(2));
        }

        /// <summary>
        /// Compares only the Version text, so "2.3.1" and "02.3.1" are unequal although their
        /// numbers match. An instance of a subclass is never equal to a DBVersion.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj == null)
                return false;
            
            if(obj.GetType() != typeof(DBVersion))
                return false;

            if(Version == ((DBVersion)obj).Version)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes the same Version text that Equals compares, which keeps the two methods
        /// consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return Version.GetHashCode();
        }

        public override string ToString()
        {
            return Version;
        }
    }
}
