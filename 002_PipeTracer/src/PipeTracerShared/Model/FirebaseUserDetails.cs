/*
 * Holds a user's profile and access record entirely as strings, including requested and assigned
 * group and profile values, status and timestamps, with no validation or conversion. The
 * parameterless constructor leaves every property null; the other sets all but FirebaseUserUID and
 * FirebaseUserID, which callers must set separately.
 */
namespace PipeTracerShared.Model
{
    public class FirebaseUserDetails
    {
        public FirebaseUserDetails()
        {

        }
        /// <summary>
        /// Arguments are assigned in order to the upper-case properties of matching meaning;
        /// groupAsigned fills GROUP_ASSIGNED.
        /// </summary>
        public FirebaseUserDetails(string name, string company, string email, string country, string status, string usingFor, string groupRequested, string groupAsigned, string advanceProfileRequired, string advanceProfileAssigned, string quadebexRefMail, string quadebexAuthorizer, string updateDate, string lastAccess, string validEmail)
        {
            NAME = name;
            COMPANY = company;
            EMAIL = email;
            COUNTRY = country;
            STATUS = status;
            USING_FOR = usingFor;
            GROUP_REQUESTED = groupRequested;
            GROUP_ASSIGNED = groupAsigned;
            ADVANCE_PROFILE_REQUIRED = advanceProfileRequired;
            ADVANCE_PROFILE_ASSIGNED = advanceProfileAssigned;
            QUADEBEX_REF_MAIL = quadebexRefMail;
            QUADEBEX_AUTHORIZER = quadebexAuthorizer;
            UPDATE_DATE = updateDate;
            LAST_ACCESS = lastAccess;
            VALID_EMAIL = validEmail;
        }
        public string FirebaseUserUID { get; set; }
        public string FirebaseUserID { get; set; }
        public string QUADEBEX_AUTHORIZER { get; set; }
        public string NAME { get; set; }
        public string COMPANY { get; set; }
        public string EMAIL { get; set; }
        public string COUNTRY { get; set; }
        public string STATUS { get; set; }
        public string USING_FOR { get; set; }
        public string GROUP_REQUESTED { get; set; }
        public string GROUP_ASSIGNED { get; set; }
        public string ADVANCE_PROFILE_REQUIRED { get; set; }
        public string ADVANCE_PROFILE_ASSIGNED { get; set; }
        public string QUADEBEX_REF_MAIL { get; set; }
        public string UPDATE_DATE { get; set; }
        public string LAST_ACCESS { get; set; }
        public string VALID_EMAIL { get; set; }
    }
}
